/*
 * Holds an ordered list of sort keys for teaching-resource FTP config records. Keys can be passed
 * in at construction, deep-copied from another list, or rebuilt by serialization. Clone goes
 * through the copy constructor, so the copy shares no key objects with its source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
    public class TBrTeachingResourceFtpConfigOrders : TBoFieldOrders<BrTeachingResourceFtpConfigField, TBrTeachingResourceFtpConfigOrder>
    {
        public TBrTeachingResourceFtpConfigOrders() : base()
        {
        }

        public TBrTeachingResourceFtpConfigOrders(params TBrTeachingResourceFtpConfigOrder[] orders) : this()
        {
            // A null array yields an empty list; the given keys are added as-is, in array order,
            // not copied.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }

        public TBrTeachingResourceFtpConfigOrders(TBrTeachingResourceFtpConfigOrders reference) : this()
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeachingResourceFtpConfigOrder)reference[i].Clone());
        }

        public TBrTeachingResourceFtpConfigOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeachingResourceFtpConfigOrders(this);
        }
    }
}
