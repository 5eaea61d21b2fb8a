using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetTransfer
{
	/// <summary>
	/// 资产调拨排序类,提供资产调拨List排序.
	/// </summary>
	public class TBrAssetTransferOrder : TBoFieldOrder<BrAssetTransferField>
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetTransferOrder()			: base()
																			{}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field">排序字段</param>
		/// <param name="order">排序方法</param>
		public TBrAssetTransferOrder(BrAssetTransferField field,BoOrderEnum order)
																			: this()
																			{OrderField			= field;
																			// The field and direction are stored without
																			// validation.
																			OrderType				= order;}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">被复制排序对象</param>
		public TBrAssetTransferOrder(TBrAssetTransferOrder reference)			: this()
																			{if (reference == null) return;

																			 // When the reference is null the body returns early,
																			 // and the base default order values remain.
																			 OrderField			= reference.OrderField;
																			 // These two members are all this class adds. Copying
																			 // them makes Clone a full copy.
																			 OrderType			= reference.OrderType;}
		/// <summary>
		/// 构造函数
		/// 用于系列化
		/// </summary>
		/// <param name="info">系列化对象</param>
		/// <param name="context">系列化限定</param>
		protected TBrAssetTransferOrder(SerializationInfo info,StreamingContext context)
																														: base(info,context)
																														{}
		#region		TCoExchangeable	Members

		/// <summary>
		/// 深度克隆方法
		/// 提供深度复制对象功能.
		/// </summary>
		/// <returns>复制后对象</returns>
		public override object	Clone()
										{return new TBrAssetTransferOrder(this);}
		#endregion
	}
}
