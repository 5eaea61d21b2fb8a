/*
 * Maintains a sequence of TBrKnowledgerPracticeWrongOrder sort criteria. Callers pass orders
 * directly, deep-copy another list or deserialize one. Clone runs through the copy constructor,
 * which clones each contained order.
 */
namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrKnowledgerPracticeWrongOrders : TBoFieldOrders<BrKnowledgerPracticeWrongField, TBrKnowledgerPracticeWrongOrder>
    {
        public TBrKnowledgerPracticeWrongOrders()
        {
        }

        public TBrKnowledgerPracticeWrongOrders(params TBrKnowledgerPracticeWrongOrder[] orders)
            : this()
        {
            // An explicit null array is tolerated and gives an empty list.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                {
                    // Orders passed here are shared with the caller, not copied, so changing one
                    // later changes this list too.
                    Add(orders[index]);
                }
            }
        }

        public TBrKnowledgerPracticeWrongOrders(TBrKnowledgerPracticeWrongOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Deep copy: for a list with three orders, the new list gets three fresh
                    // clones in the same sequence.
                    Add((TBrKnowledgerPracticeWrongOrder)reference[index].Clone());
                }
            }
        }

        public TBrKnowledgerPracticeWrongOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Returns a copy that shares no order objects with this one.
            return new TBrKnowledgerPracticeWrongOrders(this);
        }
    }
}
