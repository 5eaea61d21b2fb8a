/*
 * Holds a set of BrAssetsPurchaceApplicationField values on top of TBoFields. A set can start
 * empty, from a params array, or from another set. Clone goes through the copy constructor, so a
 * clone holds the same elements in the same order as its source.
 */
using System;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
	using Galnolor.CoBusiness;

    /// <summary>
	/// 资产采购申请表[BrAssetsPurchaceApplication]字段集。
	/// </summary>
	public class TBrAssetsPurchaceApplicationFields
		: TBoFields<BrAssetsPurchaceApplicationField>
	{
        /// <summary>
		/// 初始化此对象的新实例。
		/// </summary>
		public TBrAssetsPurchaceApplicationFields()
            : base()
        {
        }

        /// <summary>
		/// 依指定的参数初始化此对象的新实例。
		/// </summary>
		/// <param name="fields">需新增的字段对象的数组。</param>
		public TBrAssetsPurchaceApplicationFields(params BrAssetsPurchaceApplicationField[] fields)
            : this()
        {
            // Passing null explicitly for the params array is skipped and leaves the set empty.
            // Calling with no arguments gives an empty array, so the loop runs zero times.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Elements are added in array order, index 0 first, so the set keeps the
                    // caller's order.
                    base.Add(fields[i]);
                }
            }
        }
        
        /// <summary>
		/// 依指定的参数初始化此对象的新实例。
		/// </summary>
		/// <param name="reference">需继承参考的字段集对象。</param>
		public TBrAssetsPurchaceApplicationFields(TBrAssetsPurchaceApplicationFields reference)
            : this()
        {
            // A null reference yields an empty set instead of an exception.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is added as it is, without calling Clone on it, unlike the
                    // order sets, which clone each entry.
                    base.Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 使用指定的 System.Runtime.Serialization.SerializationInfo 和 System.Runtime.Serialization.StreamingContext 初始化此对象的新实例。
        /// </summary>
        /// <param name="info">包含序列化此 System.Object 序列化所需的数据。</param>
        /// <param name="context">已序列化的此 System.Object 的源和目标。</param>
        protected TBrAssetsPurchaceApplicationFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        // methods

        /// <summary>
        /// 建立目前物件的一个复制（从泛型基类继承）。
        /// </summary>
        /// <returns> 目前物件的复制。</returns>
        public override object Clone()
        {
            // Returns the copy typed as object, so callers must cast it back to
            // TBrAssetsPurchaceApplicationFields.
            return new TBrAssetsPurchaceApplicationFields(this);
        }
	}
}
