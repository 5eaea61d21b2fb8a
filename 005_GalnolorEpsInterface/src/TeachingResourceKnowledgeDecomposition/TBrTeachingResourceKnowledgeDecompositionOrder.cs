/*
 * Holds one BrTeachingResourceKnowledgeDecompositionField together with a BoOrderEnum direction in
 * the OrderField and OrderType properties of the TBoFieldOrder base. Instances are created empty,
 * from a field and a direction, by copying, or by deserialization. Clone uses the copy
 * constructor, and TBrTeachingResourceKnowledgeDecompositionOrders calls Clone on each entry when
 * it copies itself.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
    public class TBrTeachingResourceKnowledgeDecompositionOrder : TBoFieldOrder<BrTeachingResourceKnowledgeDecompositionField>
    {
        public TBrTeachingResourceKnowledgeDecompositionOrder()
            : base()
        {
        }

        public TBrTeachingResourceKnowledgeDecompositionOrder(BrTeachingResourceKnowledgeDecompositionField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        
        public TBrTeachingResourceKnowledgeDecompositionOrder(TBrTeachingResourceKnowledgeDecompositionOrder reference)
            : this()
        {
            // With a null reference, nothing is copied and both properties stay as the
            // parameterless constructor left them.
            if(reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization passes the stored state straight to the base class.
        /// </summary>
        protected TBrTeachingResourceKnowledgeDecompositionOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeachingResourceKnowledgeDecompositionOrder(this);
        }
    }
}
