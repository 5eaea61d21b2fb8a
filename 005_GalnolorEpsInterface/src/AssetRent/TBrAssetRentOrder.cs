/*
 * Provides a serializable sort order for asset rent queries by pairing a BrAssetRentField with a
 * BoOrderEnum direction in TBoFieldOrder. Clone returns a separate instance built by the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetRent
{
	[Serializable()]
	public class TBrAssetRentOrder : TBoFieldOrder<BrAssetRentField>
	{
		public TBrAssetRentOrder()
			: base()
        { }

		public TBrAssetRentOrder(BrAssetRentField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrAssetRentOrder(TBrAssetRentOrder reference)
			: this()
		{
			// A null reference yields an order holding only the base constructor's values.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrAssetRentOrder(SerializationInfo info, StreamingContext context)
			: base(info, context)
        { }

		public override object Clone()
		{
			return new TBrAssetRentOrder(this);
		}
	}
}
