using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperInfo
{
	/// <summary>
	/// TBrPaperInfoSet is a record set class for encapsulating a collection
	/// of TBrPaperInfo records.
	/// </summary>
	[Serializable()]
	public class TBrPaperInfoSet : TBoRecordSet<TBrPaperInfo>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public TBrPaperInfoSet()
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		public TBrPaperInfoSet(TBrPaperInfoSet reference)
		{
			// With a null reference the new set simply stays empty.
			if(reference == null) 
				return;
			// Records are cloned one by one and cast back to TBrPaperInfo, so the copy is deep and
			// keeps the source order.
			for(int i = 0;i < reference.Count; i++)
				this.Add((TBrPaperInfo)reference[i].Clone());
		}

		/// <summary>
		/// Initializes a new instance of the class with serialized data.  
		/// This constructor is called during the deserialization of an object.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected TBrPaperInfoSet(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}

		/// <summary>
		/// Creates a new copy of the TBrPaperInfoSet.
		/// </summary>
		public override object Clone() 
		{
			// Returns a deep copy built by the copy constructor, so no paper record is shared
			// between the sets.
			return new TBrPaperInfoSet(this); 
		}
	}
}
