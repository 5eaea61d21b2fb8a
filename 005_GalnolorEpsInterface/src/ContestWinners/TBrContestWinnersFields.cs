/*
 * Keeps an ordered list of BrContestWinnersField values; the params and copy constructors feed Add
 * one item at a time, and Clone builds its copy through the copy constructor.
 */
namespace Galnolor.EpsInterface.ContestWinners
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of fields for the table of ContestWinners.
	/// </summary>
	public class TBrContestWinnersFields : TBoFields<BrContestWinnersField>
	{
		public TBrContestWinnersFields() 
		{
		}

		public TBrContestWinnersFields(params BrContestWinnersField[] fields)
			: this()
		{
			// An explicit null array is ignored, so the list stays empty just as with no
			// arguments.
			if (fields != null)
				for (int i = 0; i < fields.Length; ++i)
					Add(fields[i]);
		}
		
		public TBrContestWinnersFields(TBrContestWinnersFields reference)
			: this()
		{
			// Unlike the record sets, the items themselves are not cloned, only placed in a new
			// list.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add(reference[i]);
		}

		protected TBrContestWinnersFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrContestWinnersFields(this) );
		}
	}
}
