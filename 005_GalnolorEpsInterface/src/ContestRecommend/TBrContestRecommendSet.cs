using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRecommend
{
    /// <summary>
    /// 竞赛推荐试题主键记录集(TBrContestRecommend)
    /// <para>Table_Remark : 竞赛推荐试题主键。</para>
    /// </summary>
    [global::System.Serializable]
    public class TBrContestRecommendSet : TBoRecordSet<TBrContestRecommend>
    {
        #region Initialize
        /// <summary>
        /// 构造默认竞赛推荐试题主键记录集的新实例。
        /// </summary>
        public TBrContestRecommendSet()
        {
        }
        /// <summary>
        /// 从指定的竞赛推荐试题主键记录集复制初始化
        /// 竞赛推荐试题主键记录集的新实例。
        /// </summary>
        public TBrContestRecommendSet(TBrContestRecommendSet reference)
        {
            // A null reference yields an empty set instead of throwing, so Clone and callers may
            // pass null safely without a guard.
            if (reference == null) return;
            // Each record is cloned, so the new set shares no records with the source; editing a
            // copy leaves the original unchanged. Order is kept: source index i lands at index i.
            for (int i = 0; i < reference.Count; i++) this.Add((TBrContestRecommend)reference[i].Clone());
        }
        /// <summary>
        /// 使用指定的 SerializationInfo 和 StreamingContext，初始化
        /// TBrContestRecommendSet 类的新实例。
        /// </summary>
        /// <param name="info">
        /// 要填充数据的 SerializationInfo。
        /// </param>
        /// <param name="context">
        /// 此序列化的目标。
        /// </param>
        protected TBrContestRecommendSet(SerializationInfo info, StreamingContext context)
            : base((info), (context))
        {
        }
        #endregion
        #region Interface
        /// <summary>
        /// Clone goes through the copy constructor, so it returns a deep copy typed as this set,
        /// not the base record set.
        /// </summary>
        public override object Clone()
        { return new TBrContestRecommendSet(this); }
        #endregion
    }
}
