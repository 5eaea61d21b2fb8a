using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementConditionList
{
	/// <summary>
	/// TBrPlacementConditionListSet is a record set class for encapsulating a collection
	/// of TBrPlacementConditionList records.
	/// </summary>
	[Serializable()]
	public class TBrPlacementConditionListSet : TBoRecordSet<TBrPlacementConditionList>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public TBrPlacementConditionListSet()
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		public TBrPlacementConditionListSet(TBrPlacementConditionListSet reference)
		{
			// A null reference leaves this set empty instead of throwing, so Clone and callers can
			// pass an unset set safely.
			if(reference == null) 
				return;
			// Each record is cloned before it is added, so edits to the copy's records never reach
			// the source set; order is kept.
			for(int i = 0;i < reference.Count; i++)
				this.Add((TBrPlacementConditionList)reference[i].Clone());
		}

		/// <summary>
		/// Initializes a new instance of the class with serialized data.  
		/// This constructor is called during the deserialization of an object.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected TBrPlacementConditionListSet(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}

		/// <summary>
		/// Creates a new copy of the TBrPlacementConditionListSet.
		/// </summary>
		public override object Clone() 
		{
			// Delegates to the copy constructor, so a clone is always a record-by-record deep copy
			// rather than a shared list.
			return new TBrPlacementConditionListSet(this); 
		}
	}
}
