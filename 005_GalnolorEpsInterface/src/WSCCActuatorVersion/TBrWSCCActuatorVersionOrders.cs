/*
 * Keeps TBrWSCCActuatorVersionOrder entries in sequence for TBoFieldOrders typed on
 * BrWSCCActuatorVersionField. A collection can be built empty, from a params list of orders, from
 * clones of another collection's entries, or via serialization. Clone uses the copy constructor,
 * so it keeps the entry order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCActuatorVersion
{
	/// <summary>
	/// Order集合
	/// </summary>
	public class TBrWSCCActuatorVersionOrders : TBoFieldOrders<BrWSCCActuatorVersionField,TBrWSCCActuatorVersionOrder>
	{
		/// <summary>
		/// Orders对象
		/// </summary>
		public TBrWSCCActuatorVersionOrders() : base()
		{
		}
		/// <summary>
		/// Orders初始化(单一顺序，按照提供的第一个来，如果提供的Order重复的话)
		/// </summary>
		/// <param name="orders">订单列表</param>
		public TBrWSCCActuatorVersionOrders( params TBrWSCCActuatorVersionOrder[] orders ) : this()
		{
			if (null != orders)
			{
				for(int index=0;index<orders.Length;index ++)
				{
					// The given order objects are appended unchanged, in array order. A null array
					// is ignored.
					Add(orders[index]);
				}
			}
		}
		/// <summary>
		/// 它表示的是根据TBrWSCCActuatorVersionOrder的先后进行排序的方法。
		/// </summary>
		/// <param name="reference">复制对象</param>
		public TBrWSCCActuatorVersionOrders( TBrWSCCActuatorVersionOrders reference ) : this()
		{
			if (null != reference)
			{
				for(int index=0;index<reference.Count;index ++)
				{
					// Each source entry goes through Clone and a cast before Add, unlike the
					// params path, which stores the original objects. A null reference gives an
					// empty collection.
					this.Add( (TBrWSCCActuatorVersionOrder)reference[index].Clone() );
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">元数据结构</param>
		/// <param name="context">XML上下文</param>
		public TBrWSCCActuatorVersionOrders( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info,context)
		{
		}
		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// The result is typed object, so callers cast it to TBrWSCCActuatorVersionOrders.
			return new TBrWSCCActuatorVersionOrders(this);
		}
	}
}
