/*
 * Keeps a list of TBrOnlineExaminationClassOrder entries over BrOnlineExaminationClassField. The
 * params constructor adds the given entries as they are. The copy constructor, used by Clone, adds
 * a Clone of each source entry in the same order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.OnlineExaminationClass
{
    public class TBrOnlineExaminationClassOrders : TBoFieldOrders<BrOnlineExaminationClassField, TBrOnlineExaminationClassOrder>
    {

        public TBrOnlineExaminationClassOrders() : base()
        {
        }

        public TBrOnlineExaminationClassOrders(params TBrOnlineExaminationClassOrder[] orders)
            : this()
        {
            // A null array leaves the list empty. Null elements inside the array are passed to Add
            // unchanged.
            if (orders != null)
            {
                for (var i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        public TBrOnlineExaminationClassOrders(TBrOnlineExaminationClassOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (var i = 0; i < reference.Count; i++)
                    Add((TBrOnlineExaminationClassOrder)(reference[i].Clone()));
            }
        }

        public TBrOnlineExaminationClassOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrOnlineExaminationClassOrders(this);
        }
    }
    
}
