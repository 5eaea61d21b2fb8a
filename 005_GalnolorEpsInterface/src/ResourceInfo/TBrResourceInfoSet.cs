/*
 * Holds a list of resource info records and makes copies of it: Clone passes the set to the copy
 * constructor, which clones each element in index order and adds the clones, so the copy has the
 * same count and order but holds clones rather than the original elements.
 */
namespace Galnolor.EpsInterface.ResourceInfo
{
    using System.Data.Common;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;

    /// <summary>
    /// 资源信息(br_resource_info)记录集
    /// </summary>
    [System.Serializable]
    public class TBrResourceInfoSet : TBoRecordSet<TBrResourceInfo>
    {
        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrResourceInfoSet() : base()
        {
        }
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">参考对象</param>
        public TBrResourceInfoSet(TBrResourceInfoSet reference)
        {
            // A null reference leaves the set empty instead of throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cloned through TCoExchangeable and cast back to TBrResourceInfo;
                // either cast throws InvalidCastException if the type does not match.
                this.Add((TBrResourceInfo)((TCoExchangeable)reference[i]).Clone());
            }
        }
        /// <summary>
        /// 序列化数据构造函数
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">上下文</param>
        protected TBrResourceInfoSet(SerializationInfo info, StreamingContext context)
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
            return new TBrResourceInfoSet(this);
        }

        #endregion ICloneable 成员

    }
}
