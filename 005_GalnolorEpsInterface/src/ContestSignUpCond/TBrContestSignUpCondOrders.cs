/*==============================================================*/
/* 文件说明：构建比赛报名条件排序对象实例                                       */
/*==============================================================*/

using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestSignUpCond
{
    //比赛报名条件排序对象
    public class TBrContestSignUpCondOrders : TBoFieldOrders<BrContestSignUpCondField, TBrContestSignUpCondOrder>
    {
        /// <summary>
        /// A typed list of sort orders for contest sign-up condition fields. It can be filled from
        /// a params array, deep-copied from another list, or rebuilt from serialization data. The
        /// array constructor appends each order through Add. The copy constructor clones every
        /// element before adding it, so the copy shares no order objects with its source. Clone
        /// uses that copy constructor.
        /// </summary>
        public TBrContestSignUpCondOrders()
        {
        }

        public TBrContestSignUpCondOrders(params TBrContestSignUpCondOrder[] orders)
            : this()
        {
            // A null array yields an empty list. Null entries inside a non-null array are passed
            // to Add one by one, in array order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        public TBrContestSignUpCondOrders(TBrContestSignUpCondOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each element is cloned through TCoExchangeable and added with base.Add,
                // bypassing any Add override in this class.
                for (int i = 0; i < reference.Count; i++)
                    base.Add((TBrContestSignUpCondOrder)((TCoExchangeable)reference[i]).Clone());
            }
        }

        public TBrContestSignUpCondOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrContestSignUpCondOrders(this);
        }
    }
}
