using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestAwards
{
    /// <summary>
    /// 竞赛获奖情况主键记录集(TBrContestAwards)
    /// <para>Table_Remark : 竞赛获奖情况主键。</para>
    /// </summary>
    [global::System.Serializable]
    public class TBrContestAwardsSet : TBoRecordSet<TBrContestAwards>
    {
        #region Initialize
        /// <summary>
        /// 构造默认竞赛获奖情况主键记录集的新实例。
        /// </summary>
        public TBrContestAwardsSet()
        {
        }
        /// <summary>
        /// 从指定的竞赛获奖情况主键记录集复制初始化
        /// 竞赛获奖情况主键记录集的新实例。
        /// </summary>
        public TBrContestAwardsSet(TBrContestAwardsSet reference)
        {
            // A null reference leaves the set empty instead of throwing, so copying from null acts
            // like default construction.
            if (reference == null) return;
            // Cloning each record keeps the copy independent of the source; index order is
            // preserved, so the first award stays first.
            for (int i = 0; i < reference.Count; i++) this.Add((TBrContestAwards)reference[i].Clone());
        }
        /// <summary>
        /// 使用指定的 SerializationInfo 和 StreamingContext，初始化
        /// TBrContestAwardsSet 类的新实例。
        /// </summary>
        /// <param name="info">
        /// 要填充数据的 SerializationInfo。
        /// </param>
        /// <param name="context">
        /// 此序列化的目标。
        /// </param>
        protected TBrContestAwardsSet(SerializationInfo info, StreamingContext context)
            : base((info), (context))
        {
        }
        #endregion
        #region Interface
        /// <summary>
        /// Clone uses the copy constructor, so the copy is deep and of this awards set type.
        /// </summary>
        public override object Clone()
        { return new TBrContestAwardsSet(this); }
        #endregion
    }
}
