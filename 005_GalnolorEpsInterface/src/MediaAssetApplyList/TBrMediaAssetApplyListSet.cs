/*
 * Holds a serializable set of media asset application records on top of TBoRecordSet. Clone builds
 * a new set through the copy constructor, which clones every record, so the copy holds separate
 * record objects rather than shared ones. Restoring from serialized data is left to the base class
 * through the protected constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Galnolor.EpsInterface.MediaAssetApplyList
{
    /// <summary>
    /// 媒体资产申请列表表数据集
    /// 创建于2020/11/25 11:37:25
    /// </summary>
    [Serializable()]
    public class TBrMediaAssetApplyListSet : TBoRecordSet<TBrMediaAssetApplyList>
    {
        #region 构造函数
        /// <summary>
        /// 创建媒体资产申请列表表数据集实例
        /// </summary>
        public TBrMediaAssetApplyListSet()
        {
        }

        /// <summary>
        /// 创建媒体资产申请列表表数据集实例
        /// </summary>
        /// <param name="reference">复制自的数据实体</param>
        public TBrMediaAssetApplyListSet(TBrMediaAssetApplyListSet reference)
        {
            // If no source is given, the set stays empty.
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each record's own Clone result is added in index order; the as cast turns a
                // clone of any other type into a null entry.
                this.Add(reference[i].Clone() as TBrMediaAssetApplyList);
            }
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化场景</param>
        protected TBrMediaAssetApplyListSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region ICoExchangeable 成员
        /// <summary>
        /// 克隆:创建当前数据实体副本
        /// </summary>
        /// <returns>返回当前数据集副本</returns>
        public override object Clone()
        {
            return new TBrMediaAssetApplyListSet(this);
        }
        #endregion
    }
}
