/*
 * Keeps a serializable TBoRecordSet of exam import registration records. Copying clones each
 * record in the source, and Clone goes through the copy constructor, so edits to the copy's
 * records leave the original's records unchanged.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamImportRegist
{
    /// <summary>
    /// 业务记录集(TBrExamImportRegistSet)。
    /// </summary>
    [Serializable]
    public class TBrExamImportRegistSet : TBoRecordSet<TBrExamImportRegist>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportRegistSet() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportRegistSet(TBrExamImportRegistSet reference)
        {
            // A null reference leaves the new set empty; the implicit base constructor runs
            // instead of this().
            if (reference != null)
            {
                // Records are cloned and cast back to TBrExamImportRegist in index order, so three
                // source records become three new ones.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrExamImportRegist)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrExamImportRegistSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回业务集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamImportRegistSet(this);
        }
        #endregion
    }
}
