using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.KnotesForePlanList
{
	/// <summary>
	/// 类名 : TBrKnotesForePlanListOrder
	/// 类说明 : 环节计划业务对象字段排序值
	/// 
	/// 字段排序的优先次序如下 :
	/// 强制字段排序(OrderField)
	///	-- 字段名(FieldName)
	///	-- 排序方式(OrderType)
	/// </summary>
	[Serializable()]
	public class TBrKnotesForePlanListOrder : TBoFieldOrder<BrKnotesForePlanListField>
	{

		#region 构造方法
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrKnotesForePlanListOrder() :
			base()
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">字段名</param>
		/// <param name="order">字段排序方式</param>
		public TBrKnotesForePlanListOrder(BrKnotesForePlanListField field, BoOrderEnum order)
		{
			// OrderField is assigned before OrderType; the base constructor is the implicit
			// parameterless one, so no other setup runs first.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// 赋值构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrKnotesForePlanListOrder(TBrKnotesForePlanListOrder reference) :
			this()
		{
			// A null reference yields an order with the default values from the parameterless
			// constructor rather than throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		#endregion

		#region 序列化构造函数
		/// <summary>
		/// 序列化需要的构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流序列化上下文</param>
		protected TBrKnotesForePlanListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{

		}
		#endregion

		#region Clone事件
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
			// Copies through the copy constructor, so a clone carries only OrderField and
			// OrderType.
			return new TBrKnotesForePlanListOrder(this);
		}
		#endregion

	}
}
