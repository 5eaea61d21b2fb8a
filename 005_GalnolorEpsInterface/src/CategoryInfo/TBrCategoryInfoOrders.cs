/*
 * Holds a list of category-info ordering entries on top of the generic field-orders base, filled
 * from an argument array, from another instance or from serialized data. Copying from another
 * instance clones each entry, so Clone gives a list whose entries are separate objects from the
 * source's.
 */
namespace Galnolor.EpsInterface.CategoryInfo
{
    /// <summary>
    /// Summary description for TBrCategoryInfoOrders.
    /// </summary>
    public class TBrCategoryInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrCategoryInfoField, TBrCategoryInfoOrder>
    {
        public TBrCategoryInfoOrders()
            : base()
        {
        }
        public TBrCategoryInfoOrders(params TBrCategoryInfoOrder[] orders)
            : this()
        {
            // A null array leaves the list empty instead of throwing.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }
        public TBrCategoryInfoOrders(TBrCategoryInfoOrders reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrCategoryInfoOrder)((Galnolor.CoCommon.TCoExchangeable)reference[i]).Clone());
        }
        public TBrCategoryInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrCategoryInfoOrders(this);
        }
    }
}
