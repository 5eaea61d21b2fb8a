/*
 * Keeps a serializable set of TBrPerAppSegmentation records on TBoRecordSet, where the copy
 * constructor and Clone fill a new set with each record's own Clone result.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
	// ********************************************************************
	// * class TBrPerAppSegmentationSet
	// ********************************************************************
	[Serializable()]
	public class TBrPerAppSegmentationSet : TBoRecordSet<TBrPerAppSegmentation>
	{
		// ================================================================
		// Ctors
		// ----------------------------------------------------------------
		public TBrPerAppSegmentationSet() : base()
		{
		}

		public TBrPerAppSegmentationSet(TBrPerAppSegmentationSet reference) : this()
		{
			// A null reference gives an empty set instead of throwing.
			if (reference == null) return;

			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cast to TCoExchangeable to clone it and cast back; either cast
				// throws InvalidCastException if the types don't match.
				this.Add((TBrPerAppSegmentation)(((TCoExchangeable)reference[i]).Clone()));
			}
		}

		#region Serialization Support
		protected TBrPerAppSegmentationSet(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion


		// ================================================================
		// Methods
		// ----------------------------------------------------------------
		#region ICloneable Members
		public override object Clone()
		{
			// Clone goes through the copy constructor, so both ways of copying clone records
			// alike.
			return new TBrPerAppSegmentationSet(this);
		}
		#endregion
	}
}
