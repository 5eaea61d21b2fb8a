/*
 * Collects TBrScorExamInfoOrder sort keys over BrScorExamInfoField in sequence; the copy
 * constructor, used by Clone, clones each order so that edits to a copy's orders do not change the
 * source's orders.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamInfo
{
    public class TBrScorExamInfoOrders : TBoFieldOrders<BrScorExamInfoField, TBrScorExamInfoOrder>
    {
        public TBrScorExamInfoOrders() : base() { }

        public TBrScorExamInfoOrders(params TBrScorExamInfoOrder[] orders)
            : this()
        {
            // A null array adds nothing; orders are added in array order, so for (x, y) x is added
            // first.
            if (orders != null)
            {
                for (int iLoop = 0; iLoop < orders.Length; iLoop++)
                    Add(orders[iLoop]);
            }
        }

        public TBrScorExamInfoOrders(TBrScorExamInfoOrders reference)
            : this()
        {
            if (reference == null) return;

            for (int iLoop = 0; iLoop < reference.Count; iLoop++)
            {
                // Each order is cloned via TCoExchangeable, then cast back.
                Add((TBrScorExamInfoOrder)((TCoExchangeable)reference[iLoop]).Clone());
            }
        }

        public TBrScorExamInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrScorExamInfoOrders(this);
        }
    }
}
