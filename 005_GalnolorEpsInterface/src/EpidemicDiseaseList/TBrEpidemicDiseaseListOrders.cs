/*
 * Collects epidemic-disease-list sort entries on the base TBoFieldOrders. Instances come from an
 * argument array, a deep copy of another collection, or base deserialization.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
	public class TBrEpidemicDiseaseListOrders: TBoFieldOrders<BrEpidemicDiseaseListField, TBrEpidemicDiseaseListOrder>
	{
        public TBrEpidemicDiseaseListOrders() : base()
		{
		}

		public TBrEpidemicDiseaseListOrders(params TBrEpidemicDiseaseListOrder[] orders) : this()
		{
            // A null array yields an empty collection. Entries are added in array order by
            // reference, not copied.
            if (orders != null)
            {
		        for (int i = 0; i < orders.Length; i++)
		            this.Add(orders[i]);
            }
		}

		public TBrEpidemicDiseaseListOrders(TBrEpidemicDiseaseListOrders reference) : this()
		{
		    if (reference != null)
		    {
                // Clones each entry so the copy shares no entry objects with the source.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrEpidemicDiseaseListOrder)reference[i].Clone());
		    }
		}
		public TBrEpidemicDiseaseListOrders(SerializationInfo info, StreamingContext context)
		: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrEpidemicDiseaseListOrders(this);
		}
	}
}
