/*
 * Keeps an ordered list of sort orders for resource school catalog info, built from an array or
 * from another list. Clone delegates to the copy constructor, so a cloned list holds a clone of
 * each order in the same positions.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
	/// <summary>
	/// 资源校本目录信息排序
	/// </summary>
	public class TBrResourceSchoolCatalogInfoOrders : TBoFieldOrders<BrResourceSchoolCatalogInfoField, TBrResourceSchoolCatalogInfoOrder>
	{
		#region "构造函数"
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrResourceSchoolCatalogInfoOrders() : base()
		{
        }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">排序数组</param>
		public TBrResourceSchoolCatalogInfoOrders(params TBrResourceSchoolCatalogInfoOrder[] orders) : this()
		{
			// A null array leaves the list empty, and otherwise each order is added at its array
			// index.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					base.Add(orders[i]);
				}
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">参照对象</param>
		public TBrResourceSchoolCatalogInfoOrders(TBrResourceSchoolCatalogInfoOrders reference) : this()
		{
			// A null reference produces an empty list without throwing.
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Clone is reached through the TCoExchangeable cast and its result is cast back to
				// the order type. Either cast throws InvalidCastException if the element does not
				// match.
				base.Add((TBrResourceSchoolCatalogInfoOrder) ((TCoExchangeable) reference[i]).Clone());
			}
		}
		/// <summary>
		/// 系列化构造函数
		/// </summary>
		/// <param name="info">系列化信息</param>
		/// <param name="context">系列化上下文</param>
		public TBrResourceSchoolCatalogInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
        }
		#endregion

		#region "数据复制和克隆"
		/// <summary>
		/// 复制数据
		/// </summary>
		/// <returns>复制数据</returns>
		public override object Clone()
		{
			return new TBrResourceSchoolCatalogInfoOrders(this);
		}
		#endregion
	}
}
