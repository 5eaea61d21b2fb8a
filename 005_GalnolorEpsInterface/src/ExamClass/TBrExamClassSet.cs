/*
 * Holds exam class records. Clone goes through the copy constructor, which adds a clone of each
 * record, giving a set whose records are separate objects from the source.
 */
namespace Galnolor.EpsInterface.ExamClass
{
    #region TBrExamClassSet

    /// <summary>
    /// 考试班级的记录集合
    /// </summary>
    [System.Serializable]
    public class TBrExamClassSet : Galnolor.CoBusiness.TBoRecordSet<TBrExamClass>
    {
        public TBrExamClassSet() { }

        public TBrExamClassSet(TBrExamClassSet reference)
        {
            // With a null reference the set stays empty.
            if (reference == null)
                return;

            for (int i = 0; i < reference.Count; ++i)
            {
                // The cast expects each record's Clone to return a TBrExamClass.
                this.Add((TBrExamClass)reference[i].Clone());
            }
        }

        protected TBrExamClassSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrExamClassSet(this);
        }
    }

    #endregion
}
