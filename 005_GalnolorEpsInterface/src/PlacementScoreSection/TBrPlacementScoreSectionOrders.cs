/*
 * Keeps an ordered list of TBrPlacementScoreSectionOrder entries, each sorting on a
 * BrPlacementScoreSectionField, in the base TBoFieldOrders collection. The params constructor
 * stores the caller's order objects as they are, while Clone goes through the copy constructor and
 * stores a clone of every order, making the copy independent of the source.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementScoreSection
{
    public class TBrPlacementScoreSectionOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPlacementScoreSectionField, TBrPlacementScoreSectionOrder>
    {
        public TBrPlacementScoreSectionOrders()
        {
        }

        public TBrPlacementScoreSectionOrders(params TBrPlacementScoreSectionOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrPlacementScoreSectionOrders(TBrPlacementScoreSectionOrders reference)
            : this()
        {
            // A null reference leaves the new list empty.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; ++i)
                    Add((TBrPlacementScoreSectionOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Only forwards to the base constructor, which restores the list from serialized data.
        /// </summary>
        public TBrPlacementScoreSectionOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPlacementScoreSectionOrders(this);
        }
    }
}
