namespace Galnolor.EpsInterface.ContestAwards
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// Represents an ordering criterion for the result set of a 
	/// business rule that works on the table of ContestAwards.
	/// </summary>
	public class TBrContestAwardsOrder : TBoFieldOrder<BrContestAwardsField>
	{
		public TBrContestAwardsOrder()
		{
		}

		/// <summary>
		/// Sets the field and direction directly.
		/// </summary>
		public TBrContestAwardsOrder(BrContestAwardsField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrContestAwardsOrder(TBrContestAwardsOrder reference)
			: this()
		{
			// A null reference keeps the base-class defaults for field and direction.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrContestAwardsOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		/// <summary>
		/// Returns a separate instance, so the clone can be changed without touching this
		/// criterion.
		/// </summary>
		public override object Clone()
		{
			return ( new TBrContestAwardsOrder(this) );
		}
	}
}
