/*
 * A typed collection of BrMediaAssetInterfaceField values built on TBoFields: the constructors
 * fill it from a params array or from another instance, the serialization constructor hands its
 * data to the base, and Clone makes a new instance through the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
    using Galnolor.CoBusiness;

    /// <summary>
    /// 媒资互动表集合。
    /// </summary>
    public class TBrMediaAssetInterfaceFields : TBoFields<BrMediaAssetInterfaceField>
    {
        /// <summary>
        /// 构建一个<see cref="TBrMediaAssetInterfaceFields"/>实体对象。
        /// </summary>
        public TBrMediaAssetInterfaceFields()
            : base()
        { }
        /// <summary>
        /// 以制定的<see cref="BrMediaAssetInterfaceField"/>构建一个<see cref="TBrMediaAssetInterfaceFields"/>对象。
        /// </summary>
        /// <param name="fields">指定字段集合</param>
        public TBrMediaAssetInterfaceFields(params BrMediaAssetInterfaceField[] fields)
            : this()
        {
            // A null array is skipped and leaves the collection empty; otherwise Add is called
            // with fields[0], fields[1], fields[2] and so on in array order, so three arguments
            // mean three Add calls.
            if (fields != null)
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
        }

        /// <summary>
        /// 以TBrMediaAssetInterfaceFields克隆初始化一个<see cref="TBrMediaAssetInterfaceFields"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrMediaAssetInterfaceFields对象。</param>
        public TBrMediaAssetInterfaceFields(TBrMediaAssetInterfaceFields reference)
            : this()
        {
            // A null reference yields the same empty collection as the default constructor.
            if (reference != null)
            {
                // Each element of reference goes to Add as the indexer returns it, with no Clone
                // call on it.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrMediaAssetInterfaceFields"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        protected TBrMediaAssetInterfaceFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrMediaAssetInterfaceFields"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrMediaAssetInterfaceFields"/>对象。</returns>
        public override object Clone()
        {
            // The result holds the same entries in the same order, because the copy constructor
            // walks i from 0 to Count - 1.
            return new TBrMediaAssetInterfaceFields(this);
        }
    }
}
