/*
 * Collection of TBrWorkScheduleOrder entries over BrWorkScheduleField, built empty, from params,
 * as a copy, or from serialization data.
 */
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkSchedule
{
    public class TBrWorkScheduleOrders : TBoFieldOrders<BrWorkScheduleField, TBrWorkScheduleOrder>
    {
        public TBrWorkScheduleOrders()
            : base()
        {
        }
        public TBrWorkScheduleOrders(params TBrWorkScheduleOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }
        public TBrWorkScheduleOrders(TBrWorkScheduleOrders reference)
            : this()
        {
            // Copying from null gives an empty collection; otherwise each source entry's Clone
            // result is added in source order, which is the path Clone relies on.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                Add((TBrWorkScheduleOrder)reference[i].Clone());
            }
        }
        public TBrWorkScheduleOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrWorkScheduleOrders(this);
        }
    }
}
