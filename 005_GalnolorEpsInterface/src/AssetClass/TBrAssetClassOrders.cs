/*
 * Sort-order list for asset-class fields on TBoFieldOrders, filled from a params array or by
 * copying another list; Clone uses the copy.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetClass
{
    public class TBrAssetClassOrders : TBoFieldOrders<BrAssetClassField, TBrAssetClassOrder>
    {
        public TBrAssetClassOrders()
        {
        }
        public TBrAssetClassOrders(params TBrAssetClassOrder[] orders)
            : this()
        {
            // Skipping null lets callers pass no array; the orders are stored as passed, without
            // copying.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        public TBrAssetClassOrders(TBrAssetClassOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Clone results are cast back to TBrAssetClassOrder and added in index order;
                    // a null reference leaves the list empty.
                    this.Add((TBrAssetClassOrder)(reference[i].Clone()));
                }
            }
        }
        public TBrAssetClassOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAssetClassOrders(this);
        }
    }
}
