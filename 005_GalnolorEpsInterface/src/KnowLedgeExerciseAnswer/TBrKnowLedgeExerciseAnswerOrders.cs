/*
 * Keeps a list of sort orders over knowledge exercise answer fields. It can start empty, take
 * orders as passed, or deep-copy another list, and Clone delegates to that deep-copying
 * constructor so the result shares no order objects with the source.
 */
namespace Galnolor.EpsInterface.KnowLedgeExerciseAnswer
{
    public class TBrKnowLedgeExerciseAnswerOrders : Galnolor.CoBusiness.TBoFieldOrders<BrKnowLedgeExerciseAnswerField, TBrKnowLedgeExerciseAnswerOrder>
    {
        public TBrKnowLedgeExerciseAnswerOrders()
        {
        }

        /// <summary>
        /// Null gives an empty list; otherwise each order is appended by reference in argument
        /// order.
        /// </summary>
        public TBrKnowLedgeExerciseAnswerOrders(params TBrKnowLedgeExerciseAnswerOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; ++index)
                    base.Add(orders[index]);
            }
        }

        public TBrKnowLedgeExerciseAnswerOrders(TBrKnowLedgeExerciseAnswerOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Each order is cloned and cast back to the concrete order type before it is added, so
            // changing a copied order's field or direction leaves the source untouched.
            for (int index = 0; index < reference.Count; ++index)
                base.Add((TBrKnowLedgeExerciseAnswerOrder)((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone());
        }

        /// <summary>
        /// Items come back through the base serialization constructor; nothing is read here.
        /// </summary>
        public TBrKnowLedgeExerciseAnswerOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrKnowLedgeExerciseAnswerOrders(this);
        }
    }
}
