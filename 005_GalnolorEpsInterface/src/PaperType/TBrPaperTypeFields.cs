namespace Galnolor.EpsInterface.PaperType
{
    /// <summary>
    /// 브랜드시험지구분 필드 컬렉션
    /// </summary>
    public  class TBrPaperTypeFields : Galnolor.CoBusiness.TBoFields<BrPaperTypeField>
    {
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public TBrPaperTypeFields() 
        { }

        /// <summary>
        /// 파라메터가 있는 생성자
        /// </summary>
        public TBrPaperTypeFields(params BrPaperTypeField[] fields) 
            : this()
        { 
            // A null array, as when a single null is passed to the params argument, yields an
            // empty collection instead of throwing.
            if (fields == null) return;
            
            // Fields are added in the given order, and duplicates are passed to Add as they come.
            for (int i = 0; i < fields.Length; ++i)
               this.Add(fields[i]); 
        }

        /// <summary>
        /// Clone용 생성자
        /// </summary>
        public TBrPaperTypeFields(TBrPaperTypeFields reference) 
            : this()
        { 
            // Cloning from null gives an empty collection, so Clone callers never need a null
            // check.
            if (reference == null) return;

            // Copies by index into a new collection, so later changes to either list don't affect
            // the other.
            for (int i = 0; i < reference.Count; ++i)
                this.Add(reference[i]);
        }

        /// <summary>
        /// ** 원격 통신을 위한 Serialization 생성자 ** 
        /// </summary>
        protected TBrPaperTypeFields(System.Runtime.Serialization.SerializationInfo info, 
                          System.Runtime.Serialization.StreamingContext context)
                                     : base(info, context) 
        { }  

        /// <summary>
        /// 객체 복제
        /// </summary>
        public override object Clone() 
        {  return new TBrPaperTypeFields(this); }
    }
}
