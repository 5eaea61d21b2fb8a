namespace Galnolor.EpsInterface.EstablishmentLevel
{
	/// <summary>
	/// 类：层次在编信息清单
	/// 摘要：包含多个层次在编信息对象的集合。
	/// </summary>
	public class TBrEstablishmentLevelOrders : Galnolor.CoBusiness.TBoFieldOrders<BrEstablishmentLevelField, TBrEstablishmentLevelOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrEstablishmentLevelOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">层次在编信息排序对象数组</param>
		public TBrEstablishmentLevelOrders(params TBrEstablishmentLevelOrder[] orders)
			: this()
		{
			// A null array leaves the list empty, which is the same as passing no orders.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The order objects are stored directly, not cloned. Changes the caller makes
					// to them therefore show up in this list.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的层次在编信息排序清单</param>
		public TBrEstablishmentLevelOrders(TBrEstablishmentLevelOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Copying by index keeps the entries in the same sequence as the source.
				for (int i = 0; i < reference.Count; i ++)
				{
					// Cloning each order keeps the new list independent of the source.
					this.Add(reference[i].Clone() as TBrEstablishmentLevelOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrEstablishmentLevelOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Returns a new list from the copy constructor, holding cloned orders.
			return new TBrEstablishmentLevelOrders(this);
		}
	}
}
