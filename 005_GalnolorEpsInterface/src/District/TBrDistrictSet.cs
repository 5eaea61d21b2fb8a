/*
 * Holds TBrDistrict records in a TBoRecordSet; Clone relies on the copy constructor, which adds a
 * clone of each source record in order.
 */
namespace Galnolor.EpsInterface.District
{
	using System;
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of data records for the table of District.
	/// </summary>
	[Serializable]
	public class TBrDistrictSet : TBoRecordSet<TBrDistrict>
	{
		public TBrDistrictSet()
		{
		}

		public TBrDistrictSet(TBrDistrictSet reference)
		{
			// A null source just yields an empty set.
			if (reference == null)
				return;

			for (int i = 0; i < reference.Count; ++i)
			{
				// The cast is needed because Clone returns object.
				this.Add((TBrDistrict)(reference[i].Clone()));
			}
		}

		protected TBrDistrictSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrDistrictSet(this) );
		}
	}
}
