/*
 * Keeps an ordered collection of BrPerAppInfoRangeField values on TBoFields, which can be filled
 * from an argument list or from another instance; Clone reuses the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppInfoRange
{
	// ********************************************************************
	// * class TBrPerAppInfoRangeFields
	// ********************************************************************
	public class TBrPerAppInfoRangeFields : TBoFields<BrPerAppInfoRangeField>
	{
		// ================================================================
		// Ctors
		// ----------------------------------------------------------------
		public TBrPerAppInfoRangeFields() : base() { }

		/// <summary>
		/// Adds the fields in argument order; a null array or no arguments leaves the collection
		/// empty.
		/// </summary>
		public TBrPerAppInfoRangeFields(params BrPerAppInfoRangeField[] fields) : this()
		{
			if (fields != null)
				for (int i = 0; i < fields.Length; i++)
					this.Add(fields[i]);
		}

		/// <summary>
		/// Walks indexes 0 to Count-1 through Add, so order is kept; a null reference yields an
		/// empty collection.
		/// </summary>
		public TBrPerAppInfoRangeFields(TBrPerAppInfoRangeFields reference) : this()
		{
			if (reference != null)
				for (int i = 0; i < reference.Count; i++)
					this.Add(reference[i]);
		}

		#region Serialization Support
		protected TBrPerAppInfoRangeFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion


		// ================================================================
		// Methods
		// ----------------------------------------------------------------
		#region ICloneable Members
		public override object Clone()
		{
			// The clone is a separate collection holding what Add received from this one.
			return new TBrPerAppInfoRangeFields(this);
		}
		#endregion
	}
}
