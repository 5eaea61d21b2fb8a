/*
 * Provides a serializable sort order for asset inventory queries by pairing a
 * BrAssetInventoryField with a BoOrderEnum direction on top of TBoFieldOrder. Clone goes through
 * the copy constructor, so the new instance carries the same field and direction.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetInventory
{
	[Serializable()]
	public class TBrAssetInventoryOrder : TBoFieldOrder<BrAssetInventoryField>
	{
		public TBrAssetInventoryOrder()
			: base()
        { }

		public TBrAssetInventoryOrder(BrAssetInventoryField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrAssetInventoryOrder(TBrAssetInventoryOrder reference)
			: this()
		{
			// A null reference leaves the copy with whatever values the base constructor set.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrAssetInventoryOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
        { }

		public override object Clone()
		{
			return new TBrAssetInventoryOrder(this);
		}
	}
}
