/*
 * Holds one sort instruction for service-config records: a field and a direction, copied member by
 * member.
 */
namespace Galnolor.EpsInterface.WSCCServiceConfig
{
	/// <summary>
	/// TBrWSCCServiceConfigOrder class
	/// </summary>
	public class TBrWSCCServiceConfigOrder:Galnolor.CoBusiness.TBoFieldOrder<BrWSCCServiceConfigField>
	{
		public TBrWSCCServiceConfigOrder():base() {}

		/// <summary>
		/// Sets both members from the arguments, e.g. (field, order) gives OrderField = field.
		/// </summary>
		public TBrWSCCServiceConfigOrder(BrWSCCServiceConfigField field,Galnolor.CoBusiness.BoOrderEnum order):base()
		{
			OrderField=field;
			OrderType=order;
		}

		/// <summary>
		/// A null reference leaves the base defaults in place.
		/// </summary>
		public TBrWSCCServiceConfigOrder(TBrWSCCServiceConfigOrder reference):this()
		{
			if (reference!=null)
			{
				OrderField=reference.OrderField;
				OrderType=reference.OrderType;
			}
		}

		protected TBrWSCCServiceConfigOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base( info, context ){}

		public override object Clone()
		{
			return(new TBrWSCCServiceConfigOrder(this));
		}
	}
}
