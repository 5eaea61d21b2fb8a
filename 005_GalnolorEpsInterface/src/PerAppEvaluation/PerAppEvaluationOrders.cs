/*
 * Defines sort orders for person-evaluation records: a single order pairs an evaluation field with
 * a direction, and the collection keeps several such orders in sequence. Both types copy through
 * Clone, which calls the copy constructor, and the collection clones every order it contains. A
 * copied list can then be changed without touching the original's entries.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppEvaluation
{
    /// <summary>
    /// PA人员评估
    /// </summary>
    public class TBrPerAppEvaluationOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPerAppEvaluationField, TBrPerAppEvaluationOrder>
    {
        public TBrPerAppEvaluationOrders() : base() { }

        /// <summary>
        /// A null array yields an empty collection; the given orders are stored without cloning, so
        /// callers still share them.
        /// </summary>
        public TBrPerAppEvaluationOrders(params TBrPerAppEvaluationOrder[] orders)
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }
        public TBrPerAppEvaluationOrders(TBrPerAppEvaluationOrders reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrPerAppEvaluationOrder)reference[i].Clone());
            }
        }
        
        public TBrPerAppEvaluationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppEvaluationOrders(this);
        }
    }

    public class TBrPerAppEvaluationOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPerAppEvaluationField>
    {
        public TBrPerAppEvaluationOrder() : base() { }

        public TBrPerAppEvaluationOrder(BrPerAppEvaluationField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a null reference leaves the base
        /// defaults for field and direction in place.
        /// </summary>
        public TBrPerAppEvaluationOrder(TBrPerAppEvaluationOrder reference)
            : this()
        {
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        protected TBrPerAppEvaluationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppEvaluationOrder(this);
        }

    }
}
