/*
 * Provides a serializable collection of TBrAssetRepair records built on TBoRecordSet. Cloning the
 * set runs the copy constructor, which clones every element in index order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetRepair
{
	[Serializable()]
	public class TBrAssetRepairSet : TBoRecordSet<TBrAssetRepair>
	{
		public TBrAssetRepairSet()
			: base()
		{
		}

		public TBrAssetRepairSet(TBrAssetRepairSet reference)
			: base()
		{
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each element is cloned through TCoExchangeable and cast back to TBrAssetRepair,
				// so an element of another type throws InvalidCastException.
				this.Add((TBrAssetRepair)((TCoExchangeable)reference[i]).Clone());
			}
		}
		protected TBrAssetRepairSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrAssetRepairSet(this);
		}
	}
}
