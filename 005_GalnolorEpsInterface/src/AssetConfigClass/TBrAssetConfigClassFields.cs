/*
 * Collects BrAssetConfigClassField items on top of TBoFields and can be built empty, from an
 * argument list, from another collection or from serialized data. Clone goes through the copy
 * constructor, so a clone holds the same items in the same order as its source.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetConfigClass
{
	/// <summary>
	/// TBrAssetConfigClassFields 的摘要说明。
	/// </summary>
	public class TBrAssetConfigClassFields : TBoFields<BrAssetConfigClassField>
	{
        #region ========== 构造函数 ==========
        /// <summary>
		/// 公共构造函数。
		/// </summary>
        public TBrAssetConfigClassFields() : base()
		{
		}
        /// <summary>
        /// 使用参数初始化的公共构造函数。
        /// </summary>
        /// <param name="fields">加入集合的字段</param>
        public TBrAssetConfigClassFields(params BrAssetConfigClassField[] fields)
            : this()
        {
            // A null array gives an empty collection, and calling with no arguments passes an
            // empty array with the same result. Otherwise the items are added one by one in array
            // order.
            if (fields != null)
            {
                for (int index = 0; index < fields.Length; index++)
                    Add(fields[index]);
            }
        }
        /// <summary>
        /// 使用参照对象初始化的公共构造函数。
        /// </summary>
        /// <param name="reference">用于初始化的参照对象。</param>
        public TBrAssetConfigClassFields(TBrAssetConfigClassFields reference)
            : this()
        {
            if (reference != null)
            {
                // Items of reference are passed to Add directly, without calling Clone on them, in
                // index order. A null reference leaves the collection empty.
                for (int index = 0; index < reference.Count; index++)
                    Add(reference[index]);
            }
        }
        /// <summary>
        /// 从序列化数据中初始化。
        /// </summary>
        protected TBrAssetConfigClassFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// 由接口 ICloneable 派生的深层复制方法。
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetConfigClassFields(this);
        }

        #endregion
    }
}
