/*
 * A typed collection of BrMediaAssetResourceInfoField values on TBoFields, filled from a params
 * array or copied from another instance, with Clone built on that copy constructor and a protected
 * constructor that hands serialization data to the base.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    using Galnolor.CoBusiness;

    /// <summary>
    /// 媒资检索表集合。
    /// </summary>
    public class TBrMediaAssetResourceInfoFields : TBoFields<BrMediaAssetResourceInfoField>
    {
        /// <summary>
        /// 构建一个<see cref="TBrMediaAssetResourceInfoFields"/>实体对象。
        /// </summary>
        public TBrMediaAssetResourceInfoFields()
            : base()
        { }
        /// <summary>
        /// 以制定的<see cref="BrMediaAssetResourceInfoField"/>构建一个<see cref="TBrMediaAssetResourceInfoFields"/>对象。
        /// </summary>
        /// <param name="fields">指定字段集合</param>
        public TBrMediaAssetResourceInfoFields(params BrMediaAssetResourceInfoField[] fields)
            : this()
        {
            // Skips a null array; otherwise adds the entries one by one in index order, so
            // fields[0] is added first.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
        }

        /// <summary>
        /// 以TBrMediaAssetResourceInfoFields克隆初始化一个<see cref="TBrMediaAssetResourceInfoFields"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrMediaAssetResourceInfoFields对象。</param>
        public TBrMediaAssetResourceInfoFields(TBrMediaAssetResourceInfoFields reference)
            : this()
        {
            // A null reference leaves the new collection empty, as built by this().
            if (reference != null)
            {
                // Entries are passed to Add as returned by the indexer, with no per-item Clone.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrMediaAssetResourceInfoFields"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        protected TBrMediaAssetResourceInfoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrMediaAssetResourceInfoFields"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrMediaAssetResourceInfoFields"/>对象。</returns>
        public override object Clone()
        {
            // The clone has the same Count and entry order as this collection, since the copy
            // constructor walks i from 0 to Count - 1.
            return new TBrMediaAssetResourceInfoFields(this);
        }
    }
}
