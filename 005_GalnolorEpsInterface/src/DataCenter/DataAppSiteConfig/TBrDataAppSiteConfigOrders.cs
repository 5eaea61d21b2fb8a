/*
 * Holds a list of TBrDataAppSiteConfigOrder sort entries over BrDataAppSiteConfigField, built from
 * a params array, by copying another list, or through the base serialization constructor. Clone
 * goes through the copy constructor, which clones each entry, so the copy shares no order objects
 * with its source.
 */
namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
	/// <summary>
	/// 类：应用站点业务信息配置库集合顺序关系对象
	/// </summary>
	public class TBrDataAppSiteConfigOrders : Galnolor.CoBusiness.TBoFieldOrders<BrDataAppSiteConfigField, TBrDataAppSiteConfigOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrDataAppSiteConfigOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">应用站点业务信息配置库集合排序对象数组</param>
		public TBrDataAppSiteConfigOrders(params TBrDataAppSiteConfigOrder[] orders)
			: this()
		{
			// A null array leaves the list empty rather than throwing.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i ++)
				{
					// Entries are added as given, not cloned, so the caller and this list share
					// the same order objects.
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 深拷贝构造函数
		/// </summary>
		/// <param name="reference">参照的应用站点业务信息配置库集合排序清单</param>
		public TBrDataAppSiteConfigOrders(TBrDataAppSiteConfigOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i ++)
				{
					// Each entry is cloned, so changing a field or direction in the copy leaves
					// the source list untouched.
					this.Add(reference[i].Clone() as TBrDataAppSiteConfigOrder);
				}
			}
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrDataAppSiteConfigOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 深拷贝方法
		/// </summary>
		/// <returns>拷贝得到的新对象</returns>
		public override object Clone()
		{
			return new TBrDataAppSiteConfigOrders(this);
		}
	}
}
