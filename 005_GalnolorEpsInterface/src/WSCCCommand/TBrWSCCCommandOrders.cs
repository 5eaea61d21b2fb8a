using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.WSCCCommand
{
	/// <summary>
	/// BrWSCCCommand字段顺序集合类
	/// </summary>	
	public class TBrWSCCCommandOrders : TBoFieldOrders<BrWSCCCommandField, TBrWSCCCommandOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWSCCCommandOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">BrWSCCCommand字段顺序数组</param>
		public TBrWSCCCommandOrders(params TBrWSCCCommandOrder[] orders)
			: this()
		{
			// A null params array leaves the list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					// The orders are added uncloned, so they remain shared with the caller.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrWSCCCommandOrders(TBrWSCCCommandOrders reference)
			: this()
		{
			// A null reference produces an empty order list.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each order is cloned, so the copy is independent of the source list.
				this.Add((TBrWSCCCommandOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		public TBrWSCCCommandOrders(SerializationInfo info, StreamingContext context)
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
			// Clone returns a deep copy through the copy constructor.
			return (TBrWSCCCommandOrders)(new TBrWSCCCommandOrders(this));
		}
	}
}
