/*
 * A TBoFields collection of BrSecrecyLevelField values. It can start empty, take values from a
 * params array, or copy another collection item by item. None of these paths clone the items, and
 * Clone returns a new collection filled through the copying constructor.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SecrecyLevel
{
	/// <summary>
	/// 密级类字段集合，
	/// 创建日期:2019/6/14 17:30:33
	/// 说    明：记录当前登陆的设备是否可以根据密级可以查看题目信息；<br>
	/// 支持范围：支持管理终端<br>
	/// </summary>
	public class TBrSecrecyLevelFields : TBoFields<BrSecrecyLevelField>
	{
	
        /// <summary>
        /// 初始化密级类字段集合实例。
        /// </summary>
        public TBrSecrecyLevelFields() : base()
        {
        }
		/// <summary>
		///  使用特定的字段数组初始化密级字段集合实例。
		/// </summary> 
		/// <param name="fields">
		/// 密级字段数组；
		/// </param>
        public TBrSecrecyLevelFields(params BrSecrecyLevelField[] fields) : this()
        {
            // A null array leaves the collection empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }
        }
		/// <summary>
		///  使用特定的字段集合初始化密级类字段集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 密级类字段集合；
		/// </param>
        public TBrSecrecyLevelFields(TBrSecrecyLevelFields reference) : this()
        {
            if (reference != null)
            {
                // foreach over the source adds each field value directly, in enumeration order.
                foreach (BrSecrecyLevelField item in reference)
                    base.Add(item);
            }
        }
		
		/// <summary>
		/// Deserialization is left wholly to TBoFields.
		/// </summary>
		protected TBrSecrecyLevelFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override Object Clone()
		{
			return new TBrSecrecyLevelFields(this);
		}
	}
}
