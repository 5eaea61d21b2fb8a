/*
 * Holds a list of sort-order entries for BrAssetInventory fields, built from a params array, from
 * another list, or from serialized data. The copy constructor and Clone produce a new list whose
 * entries are clones, so editing an entry in the copy leaves the source alone.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.AssetInventory
{
	/// <summary>
	/// BrAssetInventory字段顺序集合类
	/// </summary>	
	public class TBrAssetInventoryOrders : TBoFieldOrders<BrAssetInventoryField, TBrAssetInventoryOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetInventoryOrders()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">BrAssetInventory字段顺序数组</param>
		public TBrAssetInventoryOrders(params TBrAssetInventoryOrder[] orders)
			: this()
		{
			// An explicit null skips the loop and leaves the list empty. Entries are added in
			// array order without being copied.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					this.Add(orders[i]);
				}
			}
		}

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">参考对象</param>
		public TBrAssetInventoryOrders(TBrAssetInventoryOrders reference)
			: this()
		{
			if (reference == null)
			{
				return;
			}
			for (int i = 0; i < reference.Count; i++)
			{
				// Each entry is cloned, so the new list owns its own entries.
				this.Add((TBrAssetInventoryOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		public TBrAssetInventoryOrders(SerializationInfo info, StreamingContext context)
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
			return (TBrAssetInventoryOrders)(new TBrAssetInventoryOrders(this));
		}
	}
}
