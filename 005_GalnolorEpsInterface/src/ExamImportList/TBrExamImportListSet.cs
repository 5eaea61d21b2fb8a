/*
 * Keeps a serializable TBoRecordSet of exam import list records. The copy constructor clones each
 * record from the source, and Clone goes through that constructor, so the returned set owns
 * separate record objects.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamImportList
{
    /// <summary>
    /// 业务记录集(TBrExamImportListSet)。
    /// </summary>
    [Serializable]
    public class TBrExamImportListSet : TBoRecordSet<TBrExamImportList>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListSet() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListSet(TBrExamImportListSet reference)
        {
            // A null reference yields an empty set; the implicit base constructor runs here, not
            // this().
            if (reference != null)
            {
                // A source of two records gives two cloned records added in the same index order.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrExamImportList)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrExamImportListSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamImportListSet(this);
        }
        #endregion
    }
}
