/*
 * A TBoFields collection of BrSchoolTermField values. It can be filled from a params array or from
 * another collection. In both cases the items are added as they are, with no cloning, and Clone
 * returns a new collection filled through the copying path.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SchoolTerm
{
	/// <summary>
	/// 学期类字段集合，
	/// 创建日期:2019/1/16 15:04:21
	/// 说    明：学期、期中、期末、暑假、寒假等边界控制参数;<br>
	/// 支持范围：支持state状态，开关暑假，开关寒假，最高分<br>
	/// </summary>
	public class TBrSchoolTermFields : TBoFields<BrSchoolTermField>
	{
	
        /// <summary>
        /// 初始化学期类字段集合实例。
        /// </summary>
        public TBrSchoolTermFields() : base()
        {
        }
		/// <summary>
		///  使用特定的字段数组初始化学期字段集合实例。
		/// </summary> 
		/// <param name="fields">
		/// 学期字段数组；
		/// </param>
        public TBrSchoolTermFields(params BrSchoolTermField[] fields) : this()
        {
            // A null array gives an empty collection.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    base.Add(fields[i]);
            }
        }
		/// <summary>
		///  使用特定的字段集合初始化学期类字段集合实例。
		/// </summary> 
		/// <param name="reference">
		/// 学期类字段集合；
		/// </param>
        public TBrSchoolTermFields(TBrSchoolTermFields reference) : this()
        {
            if (reference != null)
            {
                // Items are enumerated with foreach and added directly, in enumeration order; no
                // Clone is called on them.
                foreach (BrSchoolTermField item in reference)
                    base.Add(item);
            }
        }
		
		protected TBrSchoolTermFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The returned collection is a new object, so adding or removing fields on it does not
		/// change this one.
		/// </summary>
		public override Object Clone()
		{
			return new TBrSchoolTermFields(this);
		}
	}
}
