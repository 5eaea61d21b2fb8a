using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    /// <summary>
    /// Class: TBrMediaAssetResourceInfoSet
    /// Purpose: 流媒体资源信息集。
    /// </summary>
    [Serializable]
    public class TBrMediaAssetResourceInfoSet : TBoRecordSet<TBrMediaAssetResourceInfo>
    {
        /// <summary>
        /// public: 构造函数。
        /// 空构造函数.
        /// </summary>
        public TBrMediaAssetResourceInfoSet()
        {
        }
        /// <summary>
        /// public: 构造函数。
        /// 复制构造函数.
        /// </summary>
        /// param  <.reference><源集合引用。></param>
        public TBrMediaAssetResourceInfoSet(TBrMediaAssetResourceInfoSet reference)
        {
            // A null source yields an empty set instead of throwing, so callers may copy an
            // optional set directly.
            if (reference == null)
            {
                return;
            }
            for (int index = 0; index < reference.Count; index++)
            {
                // Each record is cloned through TCoExchangeable rather than shared, so later edits
                // to this set's records leave the source set untouched; the cast back fails if
                // Clone returns another type.
                Add((TBrMediaAssetResourceInfo)((TCoExchangeable)reference[index]).Clone());
            }
        }
        /// <summary>
        /// protected:  构造函数。
        /// 序列化构造函数.
        /// </summary>
        /// param  <.info><序列化的数据.>
        /// param  <.context><序列化上下文.>
        protected TBrMediaAssetResourceInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// public: Clone函数。
        /// 复制对象.
        /// </summary>
        /// return <返回复制的流媒体资源信息集对象。>
        public override Object Clone()
        {
            // Goes through the copy constructor, so the result holds cloned records, never the
            // same instances.
            return new TBrMediaAssetResourceInfoSet(this);
        }
    }
}
