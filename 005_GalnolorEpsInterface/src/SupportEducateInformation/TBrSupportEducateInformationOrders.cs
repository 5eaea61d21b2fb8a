/*
 * Ordered collection of TBrSupportEducateInformationOrder specs keyed by
 * BrSupportEducateInformationField. The params constructor stores the passed specs themselves. The
 * copy constructor, which Clone also uses, stores a clone of each spec, so the copy and the source
 * never share a spec object.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
    public class TBrSupportEducateInformationOrders : TBoFieldOrders<BrSupportEducateInformationField, TBrSupportEducateInformationOrder>
    {
        public TBrSupportEducateInformationOrders()
            : base()
        {
        }

        /// <summary>
        /// Specs are added in the order given; a null array leaves the collection empty.
        /// </summary>
        public TBrSupportEducateInformationOrders(params TBrSupportEducateInformationOrder[] orders)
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
        /// A null reference yields an empty collection. Each Clone result is cast back to
        /// TBrSupportEducateInformationOrder and must be of that type.
        /// </summary>
        public TBrSupportEducateInformationOrders(TBrSupportEducateInformationOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrSupportEducateInformationOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrSupportEducateInformationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrSupportEducateInformationOrders(this);
        }
    }
}
