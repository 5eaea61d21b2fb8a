/*
 * Keeps a list of sort orders over grade fields. It can start empty, take the given orders as
 * passed, or deep-copy another list, and Clone builds its copy through that copying constructor.
 */
namespace Galnolor.EpsInterface.Grade
{
    public class TBrGradeOrders : Galnolor.CoBusiness.TBoFieldOrders<BrGradeField, TBrGradeOrder>
    {
        public TBrGradeOrders()
        {
        }

        /// <summary>
        /// A null array gives an empty list; orders are added in array order as the same instances,
        /// not copies.
        /// </summary>
        public TBrGradeOrders(params TBrGradeOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; ++index)
                    base.Add(orders[index]);
            }
        }

        public TBrGradeOrders(TBrGradeOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Each order is cloned before it is added, so editing an order in the new list leaves
            // the source list's order unchanged.
            for (int index = 0; index < reference.Count; ++index)
                base.Add((TBrGradeOrder)((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone());
        }

        public TBrGradeOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrGradeOrders(this);
        }
    }
}
