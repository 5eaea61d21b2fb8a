    /*
     * Holds an ordered list of TBrContestRangeOrder items through the TBoFieldOrders base. Every
     * constructor except the serialization one first runs the parameterless constructor and then
     * adds items, and Clone builds its copy through the copy constructor.
     */
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;

    namespace Galnolor.EpsInterface.ContestRange
    {
        public class TBrContestRangeOrders : TBoFieldOrders<BrContestRangeField, TBrContestRangeOrder>
        {
            public TBrContestRangeOrders()
                : base()
            {
            }

            /// <summary>
            /// A null array adds nothing. Otherwise items go in array order, so passing a then b
            /// leaves a at index 0 and b at index 1.
            /// </summary>
            public TBrContestRangeOrders(params TBrContestRangeOrder[] orders)
                : this()
            {
                if (orders != null)
                {
                    for (int i = 0; i < orders.Length; i++) Add(orders[i]);
                }
            }
            
            public TBrContestRangeOrders(TBrContestRangeOrders reference)
                : this()
            {
                if (reference != null)
                {
                    // The new list holds the objects returned by each item's Clone, not the
                    // reference's own items, and keeps their order.
                    for (int i = 0; i < reference.Count; i++)
                        Add((TBrContestRangeOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }

            public TBrContestRangeOrders(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
            }
            
            public override object Clone()
            {
                return new TBrContestRangeOrders(this);
            }
        }
    }
