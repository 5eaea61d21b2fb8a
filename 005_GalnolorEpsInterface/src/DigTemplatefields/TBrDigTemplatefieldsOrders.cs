namespace Galnolor.EpsInterface.DigTemplatefields
{
	/// <summary>
	/// 类：单位-模板-字段对应表清单
	/// 摘要：包含多个单位-模板-字段对应表对象的集合。
	/// </summary>
	public class TBrDigTemplatefieldsOrders : Galnolor.CoBusiness.TBoFieldOrders<BrDigTemplatefieldsField, TBrDigTemplatefieldsOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrDigTemplatefieldsOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">单位-模板-字段对应表排序对象数组</param>
		public TBrDigTemplatefieldsOrders(params TBrDigTemplatefieldsOrder[] orders)
			: this()
		{
			// A null array leaves the list empty.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// The given orders are added by reference, without cloning, so the caller and
					// this list share those objects.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的单位-模板-字段对应表排序清单</param>
		public TBrDigTemplatefieldsOrders(TBrDigTemplatefieldsOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Iterating over Count keeps the source's entry order.
				for (int i = 0; i < reference.Count; i ++)
				{
					// Each entry is cloned so that edits to either list stay separate. The cast
					// gives null if a Clone returns some other type.
					this.Add(reference[i].Clone() as TBrDigTemplatefieldsOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrDigTemplatefieldsOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			// Uses the copy constructor, so the result holds cloned orders.
			return new TBrDigTemplatefieldsOrders(this);
		}
	}
}
