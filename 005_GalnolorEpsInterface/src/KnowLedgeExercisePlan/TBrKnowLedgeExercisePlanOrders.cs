/*
 * Keeps an ordered list of knowledge-exercise-plan sort conditions. It can be built empty, from a
 * params array, from another list or from serialized data, and Clone goes through the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlan
{
	/// <summary>
	/// 知识点练习计划排序条件组TBrKnowLedgeExercisePlanOrders是知识点练习计划排序条件组类，它用以顺序保存多标知识点练习计划排序条件，
	/// 一般用于排序条件保存。它直接继承自TBoFieldOrders泛型类。
	/// </summary>
	public class TBrKnowLedgeExercisePlanOrders : TBoFieldOrders <BrKnowLedgeExercisePlanField, TBrKnowLedgeExercisePlanOrder>
	{
		/// <summary>
		/// 默认缺省构建函数
		/// </summary>
		public TBrKnowLedgeExercisePlanOrders() : base()
		{

		}

		/// <summary>
		/// List数量可变参构建函数
		/// </summary>
		public TBrKnowLedgeExercisePlanOrders(params TBrKnowLedgeExercisePlanOrder[] orders) : this()
		{
			if (null != orders)
			{
				// Orders from the array are handed to base.Add as given, in array order, so the
				// first one passed stays first. A null array adds nothing.
				for (int index = 0; index < orders.Length; index++) base.Add(orders[index]);
			}
		}

		/// <summary>
		/// 拷贝构建函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrKnowLedgeExercisePlanOrders(TBrKnowLedgeExercisePlanOrders reference) : this()
		{
			if (null != reference)
			{
				// Unlike the params path, the copy path adds a Clone of each source order, cast
				// back from Object, so the two lists do not hold the same order references. A null
				// source leaves this list empty.
				for (int index = 0; index < reference.Count; index++) base.Add((TBrKnowLedgeExercisePlanOrder)reference[index].Clone());
			}
		}

		/// <summary>
		/// 序列化构建函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">环境上下文</param>
		public TBrKnowLedgeExercisePlanOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override Object Clone()
		{
			return new TBrKnowLedgeExercisePlanOrders(this);
		}
	}
}
