/*
 * Ordered collection of TBrStudyInfoOrder specs for BrStudyInfoField. Specs from the params
 * constructor are added as is. The copy constructor and Clone add clones, so changes to one
 * collection's specs do not reach the other.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudyInfo
{
    public class TBrStudyInfoOrders : TBoFieldOrders<BrStudyInfoField, TBrStudyInfoOrder>
    {
        public TBrStudyInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// A null array gives an empty collection; otherwise specs keep their array order.
        /// </summary>
        public TBrStudyInfoOrders(params TBrStudyInfoOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// Copies by index and casts each Clone result to TBrStudyInfoOrder; a null reference adds
        /// nothing.
        /// </summary>
        public TBrStudyInfoOrders(TBrStudyInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrStudyInfoOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrStudyInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrStudyInfoOrders(this);
        }
    }
}
