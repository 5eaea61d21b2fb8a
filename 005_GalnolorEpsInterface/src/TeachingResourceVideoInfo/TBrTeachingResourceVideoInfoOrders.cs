/*
 * Collects sort keys for teaching-resource video info records in the order they should apply. The
 * params constructor adds the caller's own key objects. The copy constructor and Clone build new
 * ones, so changing a cloned list's keys does not touch the original.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.TeachingResourceVideoInfo
{
    public class TBrTeachingResourceVideoInfoOrders : TBoFieldOrders<BrTeachingResourceVideoInfoField, TBrTeachingResourceVideoInfoOrder>
    {
        public TBrTeachingResourceVideoInfoOrders() : base()
        {
        }

        public TBrTeachingResourceVideoInfoOrders(params TBrTeachingResourceVideoInfoOrder[] orders) : this()
        {
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }

        public TBrTeachingResourceVideoInfoOrders(TBrTeachingResourceVideoInfoOrders reference) : this()
        {
            if (reference == null)
                return;
            // A key whose Clone returns another type makes this cast throw InvalidCastException.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrTeachingResourceVideoInfoOrder)reference[i].Clone());
        }

        public TBrTeachingResourceVideoInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrTeachingResourceVideoInfoOrders(this);
        }
    }
}
