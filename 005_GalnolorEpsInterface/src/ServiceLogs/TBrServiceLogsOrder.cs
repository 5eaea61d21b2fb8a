/*
 * Pairs one BrServiceLogsField with a BoOrderEnum direction as a single sort entry; Clone copies
 * both values into a new instance through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ServiceLogs
{
	[System.Serializable]
	public class TBrServiceLogsOrder : TBoFieldOrder<BrServiceLogsField>
	{
		public TBrServiceLogsOrder():base()
		{
		}

		public TBrServiceLogsOrder(BrServiceLogsField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrServiceLogsOrder(TBrServiceLogsOrder reference) : this()
		{
			// A null source yields a default entry, as built by the base constructor.
			if(reference == null)
				return;
			OrderField = reference.OrderField;
			OrderType = reference.OrderType;
		}
		
		protected TBrServiceLogsOrder(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrServiceLogsOrder(this);
		}
	}
}
