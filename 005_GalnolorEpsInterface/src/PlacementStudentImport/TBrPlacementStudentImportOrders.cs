/*
 * Keeps a sequence of sort keys for placement student import data. The keys can be given when the
 * list is built, copied from another list or restored from serialized data. Clone builds a new
 * list through the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
    public class TBrPlacementStudentImportOrders : TBoFieldOrders<BrPlacementStudentImportField, TBrPlacementStudentImportOrder>
    {
        public TBrPlacementStudentImportOrders() : base() { }

        /// <summary>
        /// Orders are added in the sequence of the array, so the first argument comes first. A null
        /// array gives an empty list.
        /// </summary>
        public TBrPlacementStudentImportOrders(params TBrPlacementStudentImportOrder[] orders) : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// Adds what each source order's Clone returns rather than the order itself, and casts it
        /// because Clone returns object. A null reference gives an empty list.
        /// </summary>
        public TBrPlacementStudentImportOrders(TBrPlacementStudentImportOrders reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrPlacementStudentImportOrder)reference[i].Clone());
            }
        }

        public TBrPlacementStudentImportOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrPlacementStudentImportOrders(this);
        }
    }
}
