/*
 * Represents one sort instruction, a BrEpidemicDiseaseField to order by plus a BoOrderEnum
 * direction, with copy and serialization support.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDisease
{
	public class TBrEpidemicDiseaseOrder : TBoFieldOrder<BrEpidemicDiseaseField>
	{
		public TBrEpidemicDiseaseOrder()
		{
		}

		public TBrEpidemicDiseaseOrder(BrEpidemicDiseaseField field, BoOrderEnum order)
		{
			OrderField = field;
			OrderType = order;
		}

		public TBrEpidemicDiseaseOrder(TBrEpidemicDiseaseOrder reference) : this()
		{
			// With a null reference the object keeps the defaults left by the parameterless
			// constructor.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		protected TBrEpidemicDiseaseOrder(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrEpidemicDiseaseOrder(this);
		}
	}
}
