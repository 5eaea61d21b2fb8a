/*
 * Holds a list of platform video config records for resources and makes copies of it. Clone hands
 * the set to the copy constructor, which clones every element in index order and adds each clone.
 * The new set has the same count and order as the source but holds clones of its elements.
 */
namespace Galnolor.EpsInterface.ResourcePlatformVideoConfig
{
    using System.Data.Common;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;

    /// <summary>
    /// 服务平台资源视频配置信息(br_resource_platform_video_config)记录集
    /// </summary>
    [System.Serializable]
    public class TBrResourcePlatformVideoConfigSet : TBoRecordSet<TBrResourcePlatformVideoConfig>
    {
        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrResourcePlatformVideoConfigSet() : base()
        {
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">参考对象</param>
        public TBrResourcePlatformVideoConfigSet(TBrResourcePlatformVideoConfigSet reference)
        {
            // With a null reference the loop is skipped and the set stays empty.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The element is cast to TCoExchangeable to reach its Clone, and the result is
                // cast back to TBrResourcePlatformVideoConfig; either cast throws
                // InvalidCastException if the type does not match.
                this.Add((TBrResourcePlatformVideoConfig)((TCoExchangeable)reference[i]).Clone());
            }
        }
        /// <summary>
        /// 序列化数据构造函数
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">上下文</param>
        protected TBrResourcePlatformVideoConfigSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion 构造函数

        #region ICloneable 成员

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            return new TBrResourcePlatformVideoConfigSet(this);
        }

        #endregion ICloneable 成员

    }
}
