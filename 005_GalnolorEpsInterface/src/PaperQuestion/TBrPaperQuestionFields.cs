namespace Galnolor.EpsInterface.PaperQuestion
{
    /// <summary>
    /// 브랜드문제 필드 컬렉션
    /// </summary>
    public  class TBrPaperQuestionFields : Galnolor.CoBusiness.TBoFields<BrPaperQuestionField>
    {
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public TBrPaperQuestionFields() 
        { }

        /// <summary>
        /// 파라메터가 있는 생성자
        /// </summary>
        public TBrPaperQuestionFields(params BrPaperQuestionField[] fields) 
            : this()
        { 
            // A null array, as when a single null is passed to the params argument, gives an empty
            // collection instead of an exception.
            if (fields == null) return;
            
            // Fields are added in the given order, and duplicates go to Add as they come.
            for (int i = 0; i < fields.Length; ++i)
               this.Add(fields[i]); 
        }

        /// <summary>
        /// Clone용 생성자
        /// </summary>
        public TBrPaperQuestionFields(TBrPaperQuestionFields reference) 
            : this()
        { 
            // Cloning from null gives an empty collection, so callers never need a null check.
            if (reference == null) return;

            // Copies by index into a new collection, so later changes to either list don't affect
            // the other.
            for (int i = 0; i < reference.Count; ++i)
                this.Add(reference[i]);
        }

        /// <summary>
        /// ** 원격 통신을 위한 Serialization 생성자 ** 
        /// </summary>
        protected TBrPaperQuestionFields(System.Runtime.Serialization.SerializationInfo info, 
                          System.Runtime.Serialization.StreamingContext context)
                                     : base(info, context) 
        { }  

        /// <summary>
        /// 객체 복제
        /// </summary>
        public override object Clone() 
        {  return new TBrPaperQuestionFields(this); }
    }
}
