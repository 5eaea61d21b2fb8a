/*
 * Collects sort orders on paper-info fields in the order they are added; Clone builds a new list
 * through the copy constructor, which clones every entry.
 */
namespace Galnolor.EpsInterface.PaperInfo
{
    public class TBrPaperInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPaperInfoField, TBrPaperInfoOrder>
    {
        public TBrPaperInfoOrders() : base() { }

        /// <summary>
        /// A null array leaves the list empty, and the given orders are added as they are, not
        /// cloned.
        /// </summary>
        public TBrPaperInfoOrders(params TBrPaperInfoOrder[] orders)
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }
        public TBrPaperInfoOrders(TBrPaperInfoOrders reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrPaperInfoOrder)reference[i].Clone());
            }
        }

        public TBrPaperInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPaperInfoOrders(this);
        }
    }
}
