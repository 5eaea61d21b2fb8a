namespace Galnolor.EpsInterface.ContestGoodWorks
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;

	/// <summary>
	/// Represents a sequence of ordering criterions for the result set of
	/// a business rule that works on the table of ContestGoodWorks.
	/// </summary>
	public class TBrContestGoodWorksOrders : TBoFieldOrders<BrContestGoodWorksField, TBrContestGoodWorksOrder>
	{
		public TBrContestGoodWorksOrders()
		{
		}

		public TBrContestGoodWorksOrders(params TBrContestGoodWorksOrder[] orders)
			: this()
		{
			if (orders != null)
				for (int i = 0; i < orders.Length; ++i)
					Add(orders[i]);
		}

		public TBrContestGoodWorksOrders(TBrContestGoodWorksOrders reference)
			: this()
		{
			// Clones each criterion in order, so edits to the copy never change the source
			// sequence. A null reference gives an empty sequence.
			if (reference != null)
				for (int i = 0; i < reference.Count; ++i)
					Add((TBrContestGoodWorksOrder)(reference[i].Clone()));
		}
		
		public TBrContestGoodWorksOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		public override object Clone()
		{
			return ( new TBrContestGoodWorksOrders(this) );
		}
	}
}
