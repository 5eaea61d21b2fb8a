using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetScrap
{
    /// <summary>
    /// Sort order list for asset-scrap queries; each entry pairs a BrAssetScrapField with its
    /// direction.
    /// </summary>
    public class TBrAssetScrapOrders : TBoFieldOrders<BrAssetScrapField, TBrAssetScrapOrder>
	{
		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
        public TBrAssetScrapOrders() {}

		/// <summary>
        /// Constructor of TBrAssetScrapOrders
		/// </summary>
        /// <param name="orders">The param is array class of TBrAssetScrapOrder</param>
        public TBrAssetScrapOrders(params TBrAssetScrapOrder[] orders) : this()
		{
			if (orders == null) return;

			for (int inx = 0; inx < orders.Length; inx++)
                Add(orders[inx]);
		}

		/// <summary>
        /// Constructor of TBrAssetScrapOrders
		/// </summary>
        /// <param name="reference">The param is class TBrAssetScrapOrders</param>
        public TBrAssetScrapOrders(TBrAssetScrapOrders reference) : this()
		{
			if (reference == null) return;
			
            // Each order is cloned, so changing a copied list's entries never alters the source
            // list. A null entry would throw here.
            for (int inx = 0; inx < reference.Count; inx++)
                Add((TBrAssetScrapOrder)reference[inx].Clone());
		}

        public TBrAssetScrapOrders(SerializationInfo info, StreamingContext context) : base(info, context) {}

        public override object Clone()
        {
            return new TBrAssetScrapOrders(this);
        }
		#endregion
	}
}
