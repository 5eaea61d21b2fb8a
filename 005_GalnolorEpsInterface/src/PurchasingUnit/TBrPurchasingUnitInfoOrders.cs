/*
 * Keeps an ordered list of TBrPurchasingUnitInfoOrder entries over BrPurchasingUnitInfoField. The
 * params constructor adds the given order objects themselves. The copy constructor, which Clone
 * uses, adds a clone of each entry instead, so the copy does not hold the source's order objects.
 */
namespace Galnolor.EpsInterface.PurchasingUnit
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using System.Runtime.Serialization;

    public class TBrPurchasingUnitInfoOrders : TBoFieldOrders<BrPurchasingUnitInfoField, TBrPurchasingUnitInfoOrder>
    {
        public TBrPurchasingUnitInfoOrders()
        {
        }

        public TBrPurchasingUnitInfoOrders(params TBrPurchasingUnitInfoOrder[] orders) : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        public TBrPurchasingUnitInfoOrders(TBrPurchasingUnitInfoOrders reference) : this()
        {
            if (reference != null)
            {
                // Entries are copied in index order, so the copy keeps the source's sequence. Each
                // entry is cloned through TCoExchangeable and cast back to the concrete order
                // type.
                for (int i = 0; i < reference.Count; i++)
                {
                    base.Add((TBrPurchasingUnitInfoOrder) ((TCoExchangeable) reference[i]).Clone());
                }
            }
        }

        public TBrPurchasingUnitInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPurchasingUnitInfoOrders(this);
        }
    }
}
