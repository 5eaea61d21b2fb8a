using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 转机构职工工资信息排序对象
	/// </summary>
	public class TBrWageChangeInstitutionsOrder : TBoFieldOrder<BrWageChangeInstitutionsField>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrWageChangeInstitutionsOrder()
			: base()
		{
		}
		
		/// <summary>
		/// 初始化排序类型的构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序类型</param>
		public TBrWageChangeInstitutionsOrder(BrWageChangeInstitutionsField field, BoOrderEnum order)
		{
			// This constructor does not chain to this(), so it relies on the base default
			// constructor for any other state.
			OrderField = field;
			OrderType = order;
		}
		
		/// <summary>
		/// 复制指定排序对象的构造函数
		/// </summary>
		/// <param name="reference">排序对象</param>
		public TBrWageChangeInstitutionsOrder(TBrWageChangeInstitutionsOrder reference)
			: this()
		{
			// A null reference leaves field and type at the defaults set by the base constructor.
			if (reference != null)
			{
				// Both values are copied directly, so the copy shares no mutable state with the
				// source.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// 用序列化信息初始化对象的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列上下文环境</param>
		protected TBrWageChangeInstitutionsOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so both values are copied.
			return new TBrWageChangeInstitutionsOrder(this);
		}
		#endregion
	}
}
