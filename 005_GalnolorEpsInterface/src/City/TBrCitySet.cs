using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.City
{
	/// <summary>
	///  Series of TBrCity
	/// </summary>
	[Serializable()]
	public class TBrCitySet : TBoRecordSet<TBrCity>
	{
        /// <summary>
        /// default constructor
        /// </summary>
		public TBrCitySet() {}

        /// <summary>
        /// copy constructor
		/// this is a deep copy constructor
        /// </summary>
        /// <param name="reference">reference object</param>
		public TBrCitySet(TBrCitySet reference)
		{
			// A null reference yields an empty set rather than an exception.
			if (reference == null) return;
			// Each element is cloned, so later edits to the copy never change the records of the
			// reference set.
			for(int i = 0; i < reference.Count; i++) Add((TBrCity)reference[i].Clone());
		}


		/// <summary>
		/// Needed for binary deserialization of a class marked Serializable; the base restores the
		/// items.
		/// </summary>
		protected TBrCitySet(SerializationInfo info, StreamingContext context) : base(info, context) {}

		#region ICloneable
        /// <summary>
        /// create a new object that is a copy of the current instance
        /// </summary>
        /// <returns>a new object that is a copy of this instance</returns>
		public override object Clone()
		{
			// Goes through the copy constructor, so the clone holds cloned records, not shared
			// ones.
			return new TBrCitySet(this);
		}

		#endregion

    }
}
