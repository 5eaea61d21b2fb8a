/*
 * Holds an ordered list of TBrStudentHomeWorkOrder sort keys for student homework queries on top
 * of TBoFieldOrders. Clone hands the list to the copy constructor, which clones each contained
 * order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentHomeWork
{
    public class TBrStudentHomeWorkOrders: TBoFieldOrders<BrStudentHomeWorkField, TBrStudentHomeWorkOrder>
    {
        public TBrStudentHomeWorkOrders()
            : base()
        {
        }
        public TBrStudentHomeWorkOrders(params TBrStudentHomeWorkOrder[] orders)
            : this()
        {
            // A null array adds nothing; otherwise the caller's own order instances are added in
            // array order, not copies.
            if (orders != null)
                for (int I = 0; I < orders.Length; I++)
                    this.Add(orders[I]);
        }
        public TBrStudentHomeWorkOrders(TBrStudentHomeWorkOrders reference)
            : this()
        {
            // Index order is kept, so the copy sorts by the same keys in the same priority as the
            // source.
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((TBrStudentHomeWorkOrder)reference[I].Clone());
        }
        public TBrStudentHomeWorkOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentHomeWorkOrders(this);
        }
    }
}
