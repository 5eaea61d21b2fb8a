/*
 * Keeps an ordered list of homework-submission sort conditions. The list can start empty, from a
 * params array, from another such list or from serialized data, and Clone goes through the copy
 * constructor. Items join in array or index order, so the first condition given stays first.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.HomeWorkSubmit
{
	/// <summary>
	/// 作业提交排序条件组TBrHomeWorkSubmitOrders是作业提交排序条件组类，它用以顺序保存多标作业提交排序条件，
	/// 一般用于排序条件保存。它直接继承自TBoFieldOrders泛型类。
	/// </summary>
	public class TBrHomeWorkSubmitOrders : TBoFieldOrders <BrHomeWorkSubmitField, TBrHomeWorkSubmitOrder>
	{
		/// <summary>
		/// 默认缺省构建函数
		/// </summary>
		public TBrHomeWorkSubmitOrders() : base()
		{

		}

		/// <summary>
		/// List数量可变参构建函数
		/// </summary>
		public TBrHomeWorkSubmitOrders(params TBrHomeWorkSubmitOrder[] orders) : this()
		{
			if (null != orders)
			{
				for (int index = 0; index < orders.Length; index++) base.Add(orders[index]);
			}
		}

		/// <summary>
		/// 拷贝构建函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrHomeWorkSubmitOrders(TBrHomeWorkSubmitOrders reference) : this()
		{
			if (null != reference)
			{
				// Each source order is added as its own Clone, cast back from Object, not as the
				// reference the source list holds. A null source leaves this list empty.
				for (int index = 0; index < reference.Count; index++) base.Add((TBrHomeWorkSubmitOrder)reference[index].Clone());
			}
		}

		/// <summary>
		/// 序列化构建函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">环境上下文</param>
		public TBrHomeWorkSubmitOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{

		}

		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override Object Clone()
		{
			return new TBrHomeWorkSubmitOrders(this);
		}
	}
}
