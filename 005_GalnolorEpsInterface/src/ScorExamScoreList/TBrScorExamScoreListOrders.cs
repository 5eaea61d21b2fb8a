/*
 * Ordered collection of TBrScorExamScoreListOrder specs for BrScorExamScoreListField. The params
 * constructor adds the given specs as they are. The copy constructor and Clone add a clone of each
 * spec, so editing a copy's specs leaves the source untouched.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamScoreList
{
    public class TBrScorExamScoreListOrders : TBoFieldOrders<BrScorExamScoreListField, TBrScorExamScoreListOrder>
    {
        public TBrScorExamScoreListOrders()
            : base()
        {
        }

        /// <summary>
        /// Specs are added in array order, and a null array leaves the collection empty.
        /// </summary>
        public TBrScorExamScoreListOrders(params TBrScorExamScoreListOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// A null reference gives an empty collection. Each element's Clone result must cast to
        /// TBrScorExamScoreListOrder.
        /// </summary>
        public TBrScorExamScoreListOrders(TBrScorExamScoreListOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrScorExamScoreListOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrScorExamScoreListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrScorExamScoreListOrders(this);
        }
    }
}
