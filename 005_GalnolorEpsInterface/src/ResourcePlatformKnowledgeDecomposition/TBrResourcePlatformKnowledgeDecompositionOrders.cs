/*
 * Maintains a TBoFieldOrders list of TBrResourcePlatformKnowledgeDecompositionOrder entries over
 * BrResourcePlatformKnowledgeDecompositionField. The list can start empty, take caller-supplied
 * orders as they are, or deep-copy another list. Clone makes its duplicate by that deep copy.
 */
namespace Galnolor.EpsInterface.ResourcePlatformKnowledgeDecomposition
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using System.Runtime.Serialization;

    public class TBrResourcePlatformKnowledgeDecompositionOrders : TBoFieldOrders<BrResourcePlatformKnowledgeDecompositionField, TBrResourcePlatformKnowledgeDecompositionOrder>
    {
        public TBrResourcePlatformKnowledgeDecompositionOrders()
        {
        }

        public TBrResourcePlatformKnowledgeDecompositionOrders(params TBrResourcePlatformKnowledgeDecompositionOrder[] orders) : this()
        {
            // A null array is skipped, which leaves the list empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        public TBrResourcePlatformKnowledgeDecompositionOrders(TBrResourcePlatformKnowledgeDecompositionOrders reference) : this()
        {
            if (reference != null)
            {
                // Copying a two-order list calls Clone twice and adds the clones at indexes 0 and
                // 1. Each list then holds its own order objects.
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add((TBrResourcePlatformKnowledgeDecompositionOrder) ((TCoExchangeable) reference[i]).Clone());
                }
            }
        }

        public TBrResourcePlatformKnowledgeDecompositionOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformKnowledgeDecompositionOrders(this);
        }
    }
}
