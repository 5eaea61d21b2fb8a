namespace Galnolor.EpsInterface.EducationBureau
{
	using System.Runtime.Serialization;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// Represents an ordering criterion for the result set of a 
	/// business rule that works on the table of EducationBureauInfo.
	/// </summary>
	public class TBrEducationBureauInfoOrder : TBoFieldOrder<BrEducationBureauInfoField>
	{
		public TBrEducationBureauInfoOrder()
		{
		}

		public TBrEducationBureauInfoOrder(BrEducationBureauInfoField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// A null reference leaves the new order with the defaults set by the base class.
		/// </summary>
		public TBrEducationBureauInfoOrder(TBrEducationBureauInfoOrder reference)
			: this()
		{
			if (reference != null)
			{
				// Only the field and the direction are copied. Other base-class state comes from
				// the base constructor.
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrEducationBureauInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
		/// <summary>
		/// Returns a separate instance, so callers can change the copy without affecting the shared
		/// criterion.
		/// </summary>
		public override object Clone()
		{
			return ( new TBrEducationBureauInfoOrder(this) );
		}
	}
}
