/*
 * Keeps an ordered list of BrContestVoteSetField values; both filling constructors push items
 * through Add in their given order, and Clone reuses the copy constructor.
 */
namespace Galnolor.EpsInterface.ContestVoteSet
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a set of fields for the table of ContestVoteSet.
	/// </summary>
	public class TBrContestVoteSetFields : TBoFields<BrContestVoteSetField>
	{
		public TBrContestVoteSetFields() 
		{
		}

		public TBrContestVoteSetFields(params BrContestVoteSetField[] fields)
			: this()
		{
			// Calling with no arguments passes an empty array and an explicit null is skipped, so
			// both leave the list empty.
			if (fields != null)
				for (int i = 0; i < fields.Length; ++i)
					Add(fields[i]);
		}
		
		public TBrContestVoteSetFields(TBrContestVoteSetFields reference)
			: this()
		{
			// Items are added as they are, with no Clone call; a null source gives an empty list.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add(reference[i]);
		}

		protected TBrContestVoteSetFields(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrContestVoteSetFields(this) );
		}
	}
}
