using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.WSCCFunction
{
	/// <summary>
	/// BrWSCCFunction字段顺序集合类
	/// </summary>	
	public class TBrWSCCFunctionOrders : TBoFieldOrders<BrWSCCFunctionField, TBrWSCCFunctionOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCFunctionOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">BrWSCCFunction字段顺序数组</param>
		public TBrWSCCFunctionOrders(params TBrWSCCFunctionOrder[] orders)
			: this()
		{
			// A null params array leaves the order list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					// The orders are added as they are, without cloning, so the caller keeps
					// shared references to them.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCFunctionOrders(TBrWSCCFunctionOrders reference)
			: this()
		{
			// A null reference gives an empty order list rather than an exception.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each order is cloned, so the copy and the source never share order objects,
				// unlike the params constructor.
				this.Add((TBrWSCCFunctionOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		public TBrWSCCFunctionOrders(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// 拷贝对象
		/// </summary>
		/// <returns>拷贝对象</returns>
		public override object Clone()
		{
			// Clone returns a deep copy built through the copy constructor.
			return (TBrWSCCFunctionOrders)(new TBrWSCCFunctionOrders(this));
		}
	}
}
