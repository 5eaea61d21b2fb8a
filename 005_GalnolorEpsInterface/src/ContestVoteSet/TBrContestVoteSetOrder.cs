/*
 * Represents one sort key for contest vote set records, pairing a BrContestVoteSetField with a
 * BoOrderEnum direction. Clone copies both values into a new instance through the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestVoteSet
{
	public class TBrContestVoteSetOrder : TBoFieldOrder<BrContestVoteSetField>
	{
		public TBrContestVoteSetOrder()
		{
		}
		public TBrContestVoteSetOrder(BrContestVoteSetField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrContestVoteSetOrder(TBrContestVoteSetOrder reference) : this()
		{
			// With a null reference the new order keeps the defaults from the parameterless
			// constructor.
			if(reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}
		protected TBrContestVoteSetOrder(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrContestVoteSetOrder(this);
		}
	}
}
