/*
 * Describes one sort key: a BrEpidemicDiseaseListField paired with a BoOrderEnum direction, both
 * held by the base TBoFieldOrder, with support for copying and deserialization.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
	public class TBrEpidemicDiseaseListOrder: TBoFieldOrder<BrEpidemicDiseaseListField>
	{
		public TBrEpidemicDiseaseListOrder() : base()
		{
		}

		public TBrEpidemicDiseaseListOrder(BrEpidemicDiseaseListField field, BoOrderEnum order) : this()
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrEpidemicDiseaseListOrder(TBrEpidemicDiseaseListOrder reference) : this()
		{
			// A null reference leaves the field and direction as the base constructor set them.
			if (reference != null)
			{
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
			}
		}

		protected TBrEpidemicDiseaseListOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public override object Clone()
		{
			// Copies the field and direction into a new instance through the copy constructor.
			return new TBrEpidemicDiseaseListOrder(this);
		}
	}
}
