/*
 * Keeps an ordered list of TBrFileListOrder sort criteria. Orders can be passed in directly,
 * copied from another list with each order cloned, or restored by serialization. Clone reuses the
 * copy constructor.
 */
namespace Galnolor.EpsInterface.Helper.File
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrFileListOrders : TBoFieldOrders<BrFileListField, TBrFileListOrder>
    {
        public TBrFileListOrders()
        {
        }

        public TBrFileListOrders(params TBrFileListOrder[] orders)
            : this()
        {
            // A null array leaves the list empty.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                {
                    // The passed order objects themselves are stored, so later changes to them
                    // show up here.
                    Add(orders[index]);
                }
            }
        }

        public TBrFileListOrders(TBrFileListOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Each order is cloned, so changing an order in the copy leaves the reference
                    // untouched. Clone must return a TBrFileListOrder or the cast throws.
                    Add((TBrFileListOrder)reference[index].Clone());
                }
            }
        }

        public TBrFileListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Deep copy via the copy constructor.
            return new TBrFileListOrders(this);
        }
    }
}
