/*
 * Lists the fields of exam report registration, in the order added. The list can start empty, take
 * fields as arguments, or copy another list. Clone builds a new list through the copy constructor
 * with the same field values, and the serialization constructor passes everything to the base
 * class.
 */
namespace Galnolor.EpsInterface.ExamReportRegist
{
    #region TBrExamReportRegistFields

    /// <summary>
    /// 考试情况上报登记的字段集合
    /// </summary>
    public class TBrExamReportRegistFields : Galnolor.CoBusiness.TBoFields<BrExamReportRegistField>
    {
        public TBrExamReportRegistFields() { }

        /// <summary>
        /// Each field is appended in the order given, and no duplicate check is made here. A null
        /// array leaves the list empty.
        /// </summary>
        public TBrExamReportRegistFields(params BrExamReportRegistField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; ++i)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// Field values are added unchanged rather than cloned. A null reference yields an empty
        /// list.
        /// </summary>
        public TBrExamReportRegistFields(TBrExamReportRegistFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; ++i)
                    this.Add(reference[i]);
            }
        }

        protected TBrExamReportRegistFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrExamReportRegistFields(this);
        }
    }

    #endregion
}
