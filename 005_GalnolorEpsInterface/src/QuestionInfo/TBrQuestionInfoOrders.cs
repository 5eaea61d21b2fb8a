/*
 * Collects TBrQuestionInfoOrder entries that describe sort orders over BrQuestionInfoField values.
 * Clone goes through the copy constructor, which clones every entry, so the result shares no order
 * objects with the source.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionInfo
{    
    public class TBrQuestionInfoOrders : TBoFieldOrders<BrQuestionInfoField, TBrQuestionInfoOrder>
    {
        public TBrQuestionInfoOrders() : base() { }

        public TBrQuestionInfoOrders(params TBrQuestionInfoOrder[] orders)
            : this()
        {
            // Entries are added as given, not cloned, in array index order, and a null array
            // leaves the collection empty.
            if (orders != null) for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrQuestionInfoOrders(TBrQuestionInfoOrders reference): this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++) Add((TBrQuestionInfoOrder)reference[i].Clone());
            }
        }

        public TBrQuestionInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        public override object Clone()
        {
            return new TBrQuestionInfoOrders(this);
        }
    }
}
