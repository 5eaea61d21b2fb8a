using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetPurchase
{
	/// <summary>
	/// 资产购置指令对象集合模型
	/// </summary>
	public class TBrAssetPurchaseOrders : TBoFieldOrders<BrAssetPurchaseField,TBrAssetPurchaseOrder>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetPurchaseOrders()
			: base()
		{
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">资产购置指令对象列表</param>
		public TBrAssetPurchaseOrders(params TBrAssetPurchaseOrder[] orders)
			: this()
		{
			// A null array adds nothing and leaves the collection empty. Orders are added as
			// given, without copying, so the collection shares them with the caller.
			if (orders!=null)
			{
				for (int i=0;i<orders.Length;i++)
					base.Add(orders[i]);
			}
		}
        
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">资产购置指令对象集合对象</param>
		public TBrAssetPurchaseOrders(TBrAssetPurchaseOrders reference)
			: this()
		{
			if (reference!=null)
			{
				// Each order is cloned, so editing the copy never changes the orders held by the
				// source collection.
				for (int i=0;i<reference.Count;i++)
					base.Add((TBrAssetPurchaseOrder)reference[i].Clone());
			}
		}

		#region 序列化
		
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info">序列化存储对象</param>
		/// <param name="context">序列化数据流存储对象</param>
		public TBrAssetPurchaseOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone()
		{
			// Cloning goes through the copying constructor, so every contained order is
			// duplicated, not shared.
			return new TBrAssetPurchaseOrders(this);
		}

		#endregion

	}
}
