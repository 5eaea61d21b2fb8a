using System;

using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestLevel
{
    /// <summary>
    /// 竞赛级别主键记录集(TBrContestLevel)
    /// <para>Table_Remark : 竞赛级别主键。</para>
    /// </summary>
    [global::System.Serializable]
    public class TBrContestLevelSet : TBoRecordSet<TBrContestLevel>
    {
        #region Initialize
        /// <summary>
        /// 构造默认竞赛级别主键记录集的新实例。
        /// </summary>
        public TBrContestLevelSet()
        {
        }
        /// <summary>
        /// 从指定的竞赛级别主键记录集复制初始化
        /// 竞赛级别主键记录集的新实例。
        /// </summary>
        public TBrContestLevelSet(TBrContestLevelSet reference)
        {
            // A null reference gives an empty set rather than an exception; callers need no null
            // check before copying.
            if (reference == null) return;
            // Records are cloned one by one in source order, so the copy and the original never
            // share a record and changes to one do not show in the other.
            for (int i = 0; i < reference.Count; i++) this.Add((TBrContestLevel)reference[i].Clone());
        }
        /// <summary>
        /// 使用指定的 SerializationInfo 和 StreamingContext，初始化
        /// TBrContestLevelSet 类的新实例。
        /// </summary>
        /// <param name="info">
        /// 要填充数据的 SerializationInfo。
        /// </param>
        /// <param name="context">
        /// 此序列化的目标。
        /// </param>
        protected TBrContestLevelSet(SerializationInfo info, StreamingContext context)
            : base((info), (context))
        {
        }
        #endregion
        #region Interface
        /// <summary>
        /// Clone delegates to the copy constructor, giving a deep copy whose runtime type is this
        /// level set.
        /// </summary>
        public override object Clone()
        { return new TBrContestLevelSet(this); }
        #endregion
    }
}
