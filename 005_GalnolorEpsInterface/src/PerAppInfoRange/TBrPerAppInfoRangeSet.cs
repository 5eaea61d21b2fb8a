using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppInfoRange
{
	/// <summary>
	/// TBrPerAppInfoRangeSet is a record set class for encapsulating a collection
	/// of TBrPerAppInfoRange records.
	/// </summary>
	[Serializable()]
	public class TBrPerAppInfoRangeSet : TBoRecordSet<TBrPerAppInfoRange>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public TBrPerAppInfoRangeSet()
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		public TBrPerAppInfoRangeSet(TBrPerAppInfoRangeSet reference)
		{
			// A null reference produces an empty set rather than an exception.
			if(reference == null) 
				return;
			// Every range record is cloned on the way in, so the new set owns independent records
			// in the same order as the source.
			for(int i = 0;i < reference.Count; i++)
				this.Add((TBrPerAppInfoRange)reference[i].Clone());
		}

		/// <summary>
		/// Initializes a new instance of the class with serialized data.  
		/// This constructor is called during the deserialization of an object.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected TBrPerAppInfoRangeSet(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}

		/// <summary>
		/// Creates a new copy of the TBrPerAppInfoRangeSet.
		/// </summary>
		public override object Clone() 
		{
			// Cloning relies on the copy constructor, so the result never shares record instances
			// with this set.
			return new TBrPerAppInfoRangeSet(this); 
		}
	}
}
