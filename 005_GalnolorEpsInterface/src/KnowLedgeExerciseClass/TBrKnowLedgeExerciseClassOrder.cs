using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
	/// <summary>
	/// 知识点练习课实例排序条件TBrKnowLedgeExerciseClassOrder类，主要用于存储单知识点练习课实例排序条件。
	/// 它直接继承自TBoFieldOrder类。
	/// </summary>
	public class TBrKnowLedgeExerciseClassOrder : TBoFieldOrder <BrKnowLedgeExerciseClassField>
	{
		#region 构造函数和析构函数

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrKnowLedgeExerciseClassOrder() : base()
		{

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">指定的排序字段</param>
		/// <param name="order">排序类型</param>
		public TBrKnowLedgeExerciseClassOrder( BrKnowLedgeExerciseClassField field, BoOrderEnum order) : base()
		{
			// Both the field and the sort direction are set, so an order built here is complete
			// without further setup.
			this.OrderField = field;
			this.OrderType  = order;
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrKnowLedgeExerciseClassOrder(TBrKnowLedgeExerciseClassOrder reference) : this()
		{
			if (null != reference)
			{
				// Only the field and direction are copied. A null reference leaves the base
				// defaults in place.
				this.OrderField = reference.OrderField;
				this.OrderType  = reference.OrderType;
			}
		}

		/// <summary>
		/// 序列化构建函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">环境上下文</param>
		protected TBrKnowLedgeExerciseClassOrder( SerializationInfo info, StreamingContext context ) : base(info, context)
		{

		}

		#endregion

		#region 虚函数

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override Object Clone()
		{
			// The clone is independent of this order because it is built through the copy
			// constructor.
			return new TBrKnowLedgeExerciseClassOrder(this);
		}

		#endregion
	}
}
