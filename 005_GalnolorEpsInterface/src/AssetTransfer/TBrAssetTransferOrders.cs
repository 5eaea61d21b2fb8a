/*
 * Holds an ordered list of sort keys for asset transfer queries, built on TBoFieldOrders. The
 * params constructor adds the given order objects themselves, so later edits to them show up in
 * this list. The copy constructor, and Clone through it, instead adds a clone of each entry, so
 * the new list has its own order objects.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetTransfer
{
    /// <summary>
    ///功能说明：调拨排序类
    /// </summary>
    public class TBrAssetTransferOrders : TBoFieldOrders<BrAssetTransferField, TBrAssetTransferOrder>
    {
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetTransferOrders()
			: base()
		{}

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrAssetTransferOrders(params TBrAssetTransferOrder[] orders)
			: this()
		{
			// A null array, or a call with no arguments, leaves the list empty.
			if (orders != null)
			{
				for (int c = 0; c < orders.Length; c++) this.Add(orders[c]);
			}
		}

		/// <summary>
		/// 参照拷贝，实际为深度复制
		/// </summary>
		public TBrAssetTransferOrders(TBrAssetTransferOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int c = 0; c < reference.Count; c++) this.Add(reference[c].Clone() as TBrAssetTransferOrder);
			}
		}

		public TBrAssetTransferOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
        public override object Clone()
        {
			return new TBrAssetTransferOrders(this);
		}
    }
}
