/*
 * Keeps a list of sort orders over item info property fields. It can start empty, take given
 * orders directly, or deep-copy another list, and Clone produces its copy through that
 * deep-copying constructor.
 */
namespace Galnolor.EpsInterface.ItemInfoProperty
{
    public class TBrItemInfoPropertyOrders : Galnolor.CoBusiness.TBoFieldOrders<BrItemInfoPropertyField, TBrItemInfoPropertyOrder>
    {
        public TBrItemInfoPropertyOrders()
        {
        }

        /// <summary>
        /// A null array leaves the list empty; the passed orders are added as the same objects, so
        /// later edits to them show up in this list.
        /// </summary>
        public TBrItemInfoPropertyOrders(params TBrItemInfoPropertyOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; ++index)
                    base.Add(orders[index]);
            }
        }

        public TBrItemInfoPropertyOrders(TBrItemInfoPropertyOrders reference)
            : this()
        {
            if (reference == null)
                return;
            // Each source order is cloned through its TCoExchangeable Clone and cast back, giving
            // the new list independent orders.
            for (int index = 0; index < reference.Count; ++index)
                base.Add((TBrItemInfoPropertyOrder)((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone());
        }

        /// <summary>
        /// Restoring the items is left entirely to the base serialization constructor.
        /// </summary>
        public TBrItemInfoPropertyOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return (object)new TBrItemInfoPropertyOrders(this);
        }
    }
}
