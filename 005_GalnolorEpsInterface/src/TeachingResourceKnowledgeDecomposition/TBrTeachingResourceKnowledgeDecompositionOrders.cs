/*
 * An ordered list of TBrTeachingResourceKnowledgeDecompositionOrder entries, each a field plus a
 * direction. It can be filled from a params list or by copying another list. Copying, and
 * therefore Clone, creates a new entry object for each source entry through that entry's Clone, so
 * a clone's entries can change without touching the source's entries.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
    public class TBrTeachingResourceKnowledgeDecompositionOrders : TBoFieldOrders<BrTeachingResourceKnowledgeDecompositionField, TBrTeachingResourceKnowledgeDecompositionOrder>
    {
        public TBrTeachingResourceKnowledgeDecompositionOrders()
            : base()			
        {
        }
        
        public TBrTeachingResourceKnowledgeDecompositionOrders(params TBrTeachingResourceKnowledgeDecompositionOrder[] orders)
            : this()
        {
            // A null array adds nothing. The entries are appended in argument order, so for
            // (first, second) first ends up at index 0 and second at index 1.
            if(orders != null)
            {
                for(int c = 0; c < orders.Length; c++)
                    this.Add(orders[c]);
            }
        }

        public TBrTeachingResourceKnowledgeDecompositionOrders(TBrTeachingResourceKnowledgeDecompositionOrders reference)
            : this()
        {
            if(reference != null)
            {
                // Each clone is cast back to the entry type, and a Clone returning anything else
                // would throw InvalidCastException.
                for(int c = 0; c < reference.Count; c++)
                    this.Add((TBrTeachingResourceKnowledgeDecompositionOrder)reference[c].Clone());
            }
        }
        
        /// <summary>
        /// A deserialization constructor that forwards the serialized state to the TBoFieldOrders
        /// base.
        /// </summary>
        public TBrTeachingResourceKnowledgeDecompositionOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        
        public override object Clone()
        {
            return new TBrTeachingResourceKnowledgeDecompositionOrders(this);
        }
    }
}
