using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
	/// <summary>
	/// 资产采购申请排序类,提供资产采购申请List排序.
	/// </summary>
	public class TBrAssetsPurchaceApplicationOrders : TBoFieldOrders<BrAssetsPurchaceApplicationField,TBrAssetsPurchaceApplicationOrder>		
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetsPurchaceApplicationOrders()			: base()
															{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">资产采购申请排序对象序列</param>
		public TBrAssetsPurchaceApplicationOrders(params TBrAssetsPurchaceApplicationOrder[] orders)			: this()
															{if(orders==null) return;for(int i=0;i<orders.Length;i+=1) Add(orders[i]);}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制资产采购申请排序对象</param>
		public TBrAssetsPurchaceApplicationOrders(TBrAssetsPurchaceApplicationOrders reference)			: this()
															{if (reference == null) return;for(int i=0;i<reference.Count;i+=1) Add((TBrAssetsPurchaceApplicationOrder)reference[i].Clone());}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		public TBrAssetsPurchaceApplicationOrders(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrAssetsPurchaceApplicationOrders(this);}
		#endregion
	}
}
