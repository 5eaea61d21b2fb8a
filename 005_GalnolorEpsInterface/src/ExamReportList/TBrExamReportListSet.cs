/*
 * Keeps a serializable TBoRecordSet of exam report list records. The copy constructor adds a clone
 * of every source record, and Clone reuses it, so the new set shares no record objects with the
 * original.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamReportList
{
    /// <summary>
    /// 业务记录集(TBrExamReportListSet)。
    /// </summary>
    [Serializable]
    public class TBrExamReportListSet : TBoRecordSet<TBrExamReportList>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamReportListSet() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamReportListSet(TBrExamReportListSet reference)
        {
            // A null reference gives an empty set; the implicit base constructor runs here, not
            // this().
            if (reference != null)
            {
                // Records are cloned in index order, so a source of two records yields two new
                // records in the same order.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrExamReportList)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrExamReportListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamReportListSet(this);
        }
        #endregion
    }
}
