/*
 * Holds the sort settings for the asset allocation paged list, each order keyed by a
 * BrAssetAllocationListField. The array and copy constructors both chain to the parameterless one
 * and then fill the list with Add. The serialization constructor hands restoring to the base.
 * Clone reuses the copy constructor.
 */
using System.Data.Common;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.AssetAllocationList { 
	/// <summary>
	/// 资产调配分页列表排序
	/// </summary>
	public class TBrAssetAllocationListOrders : TBoFieldOrders<BrAssetAllocationListField, TBrAssetAllocationListOrder> 
	{

		
		#region 构造函数
		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		public TBrAssetAllocationListOrders() : base()
		{
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="orders">排序对象数组</param>
		public TBrAssetAllocationListOrders(params TBrAssetAllocationListOrder[] orders) : this()
		{
			// With no arguments, params gives an empty array; only an explicit null reaches here
			// and yields an empty collection.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
			}
		}

		/// <summary>
		/// 当前类型构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetAllocationListOrders(TBrAssetAllocationListOrders reference) : this()
		{
			if (reference != null)
			{
				// A null reference gives an empty collection. Otherwise each order is cloned
				// first, so entries come from Clone and are not the source's own instances.
				for (int i = 0; i < reference.Count; i++) this.Add(reference[i].Clone() as TBrAssetAllocationListOrder);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化上下文</param>
		public TBrAssetAllocationListOrders(SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 产生当前对象克隆
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			return new TBrAssetAllocationListOrders(this);
		}
		#endregion



	}
}
