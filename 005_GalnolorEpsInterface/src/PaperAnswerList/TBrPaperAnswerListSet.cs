using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperAnswerList
{
	/// <summary>
	/// TBrPaperAnswerListSet is a record set class for encapsulating a collection
	/// of TBrPaperAnswerList records.
	/// </summary>
	[Serializable()]
	public class TBrPaperAnswerListSet : TBoRecordSet<TBrPaperAnswerList>
	{
		/// <summary>
		/// The constructor.
		/// </summary>
		public TBrPaperAnswerListSet()
		{
		}

		/// <summary>
		/// The copy constructor.
		/// </summary>
		public TBrPaperAnswerListSet(TBrPaperAnswerListSet reference)
		{
			// If there is nothing to copy from, the set is left empty instead of failing.
			if(reference == null) 
				return;
			// Each answer-list record is cloned before adding, so changing a record in one set
			// leaves the other untouched.
			for(int i = 0;i < reference.Count; i++)
				this.Add((TBrPaperAnswerList)reference[i].Clone());
		}

		/// <summary>
		/// Initializes a new instance of the class with serialized data.  
		/// This constructor is called during the deserialization of an object.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		protected TBrPaperAnswerListSet(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}

		/// <summary>
		/// Creates a new copy of the TBrPaperAnswerListSet.
		/// </summary>
		public override object Clone() 
		{
			// Goes through the copy constructor, so the clone holds its own record copies in the
			// original order.
			return new TBrPaperAnswerListSet(this); 
		}
	}
}
