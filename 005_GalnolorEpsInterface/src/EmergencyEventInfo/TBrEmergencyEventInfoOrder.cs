namespace Galnolor.EpsInterface.EmergencyEventInfo
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// Represents an ordering criterion for the result set of a 
	/// business rule that works on the table of EmergencyEventInfo.
	/// </summary>
	public class TBrEmergencyEventInfoOrder : TBoFieldOrder<BrEmergencyEventInfoField>
	{
		/// <summary>
		/// Leaves the field and direction at whatever the base class sets by default.
		/// </summary>
		public TBrEmergencyEventInfoOrder()
		{
		}

		public TBrEmergencyEventInfoOrder(BrEmergencyEventInfoField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrEmergencyEventInfoOrder(TBrEmergencyEventInfoOrder reference)
			: this()
		{
			// A null reference gives an order with default field and direction instead of
			// throwing.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrEmergencyEventInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		/// <summary>
		/// Returns an independent copy through the copy constructor, so changing the clone leaves
		/// this instance unchanged.
		/// </summary>
		public override object Clone()
		{
			return ( new TBrEmergencyEventInfoOrder(this) );
		}
	}
}
