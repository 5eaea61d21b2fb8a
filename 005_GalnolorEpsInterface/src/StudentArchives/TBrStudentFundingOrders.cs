/*
 * Holds an ordered list of funding sort orders. The list can start empty, be filled from
 * individual orders, or be a deep copy of another list. Clone produces that deep copy, so the two
 * lists share no order objects.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
    public class TBrStudentFundingOrders : TBoFieldOrders<BrStudentFundingField, TBrStudentFundingOrder>
    {
        public TBrStudentFundingOrders()
            : base()
        {

        }

        public TBrStudentFundingOrders(params TBrStudentFundingOrder[] orders)
            : this()
        {
            // A null array, as when null is passed explicitly for the params argument, leaves the
            // list empty. Otherwise orders are added in array order.
            if (orders != null)
            {
                for (int m = 0 ; m < orders.Length ; m ++)
                    base.Add(orders[m]) ;
            }
        }

        public TBrStudentFundingOrders(TBrStudentFundingOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int m = 0 ; m < reference.Count ; m ++)
                    base.Add((TBrStudentFundingOrder)reference[m].Clone()) ;
            }
        }

        public TBrStudentFundingOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrStudentFundingOrders(this) ;
        }
    }
}
