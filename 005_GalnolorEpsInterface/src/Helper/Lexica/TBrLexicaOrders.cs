namespace Galnolor.EpsInterface.Helper.Lexica
{
	/// <summary>
	/// 类：字典对应顺序类
	/// </summary>
	public class TBrLexicaOrders : Galnolor.CoBusiness.TBoFieldOrders<BrLexicaField, TBrLexicaOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrLexicaOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">对象数组</param>
		public TBrLexicaOrders(params TBrLexicaOrder[] orders)
			: this()
		{
			// A null array is skipped, which leaves the list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The order objects are added by reference, so later changes through the
					// caller's variables show up in this list too.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照对象</param>
		public TBrLexicaOrders(TBrLexicaOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i ++)
				{
					// Cloning each entry keeps the copy independent of the source list. Entries
					// stay in the same order.
					this.Add(reference[i].Clone() as TBrLexicaOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrLexicaOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Uses the copy constructor, so the returned list holds cloned entries.
			return new TBrLexicaOrders(this);
		}
	}
}
