using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestGoodWorks
{
    /// <summary>
    /// 竞赛优秀作品表主键记录集(TBrContestGoodWorks)
    /// <para>Table_Remark : 竞赛优秀作品表主键。</para>
    /// </summary>
    [global::System.Serializable]
    public class TBrContestGoodWorksSet : TBoRecordSet<TBrContestGoodWorks>
    {
        #region Initialize
        /// <summary>
        /// 构造默认竞赛优秀作品表主键记录集的新实例。
        /// </summary>
        public TBrContestGoodWorksSet()
        {
        }
        /// <summary>
        /// 从指定的竞赛优秀作品表主键记录集复制初始化
        /// 竞赛优秀作品表主键记录集的新实例。
        /// </summary>
        public TBrContestGoodWorksSet(TBrContestGoodWorksSet reference)
        {
            // With a null reference the constructor returns early and the new set stays empty,
            // matching the default constructor.
            if (reference == null) return;
            // Every record is cloned and added in source order, so indexes match the source and no
            // record instance is shared between the two sets.
            for (int i = 0; i < reference.Count; i++) this.Add((TBrContestGoodWorks)reference[i].Clone());
        }
        /// <summary>
        /// 使用指定的 SerializationInfo 和 StreamingContext，初始化
        /// TBrContestGoodWorksSet 类的新实例。
        /// </summary>
        /// <param name="info">
        /// 要填充数据的 SerializationInfo。
        /// </param>
        /// <param name="context">
        /// 此序列化的目标。
        /// </param>
        protected TBrContestGoodWorksSet(SerializationInfo info, StreamingContext context)
            : base((info), (context))
        {
        }
        #endregion
        #region Interface
        /// <summary>
        /// Returns a deep copy through the copy constructor; the result is typed as this works set,
        /// so a cast back to it succeeds.
        /// </summary>
        public override object Clone()
        { return new TBrContestGoodWorksSet(this); }
        #endregion
    }
}
