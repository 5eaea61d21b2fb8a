namespace Galnolor.EpsInterface.Holidays
{
	/// <summary>
	/// 类：假日安排清单
	/// 摘要：包含多个假日安排对象的集合。
	/// </summary>
	public class TBrHolidaysOrders : Galnolor.CoBusiness.TBoFieldOrders<BrHolidaysField, TBrHolidaysOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrHolidaysOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">假日安排排序对象数组</param>
		public TBrHolidaysOrders(params TBrHolidaysOrder[] orders)
			: this()
		{
			// A null array leaves the list empty, the same as calling with no arguments.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The passed order objects are added as they are, not cloned, so the caller
					// and this list share them.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的假日安排排序清单</param>
		public TBrHolidaysOrders(TBrHolidaysOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i ++)
				{
					// Each entry is cloned so that changing an order in the copy leaves the source
					// list untouched.
					this.Add(reference[i].Clone() as TBrHolidaysOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrHolidaysOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Goes through the copy constructor, so the result never shares order objects with
			// this list.
			return new TBrHolidaysOrders(this);
		}
	}
}
