/*
 * Builds ordered lists of TBrKnotesForeClassOrder entries keyed by BrKnotesForeClassField on top
 * of TBoFieldOrders. A list can be filled from a params array, copied from another list by cloning
 * each entry, or rebuilt by the serialization constructor. Clone returns a new list built by the
 * copy constructor.
 */
#define CODEMETER
#region Using Directives

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.KnotesForeClass
{
    #region TBrKnotesForeClassOrders

    public class TBrKnotesForeClassOrders : TBoFieldOrders<BrKnotesForeClassField, TBrKnotesForeClassOrder>
    {
        #region methods

        public TBrKnotesForeClassOrders() { }

        public TBrKnotesForeClassOrders(params TBrKnotesForeClassOrder[] orders)
            : this()
        {
            if (orders == null) return;

            for (int i = 0; i < orders.Length; ++i)
                base.Add(orders[i]);
        }

        public TBrKnotesForeClassOrders(TBrKnotesForeClassOrders reference)
            : this()
        {
            // A null source gives an empty list; otherwise the copy holds separate Clone results
            // rather than the source's own entries.
            if (reference == null) return;

            for (int i = 0; i < reference.Count; ++i)
                base.Add((TBrKnotesForeClassOrder)reference[i].Clone());
        }

        public TBrKnotesForeClassOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrKnotesForeClassOrders(this);
        }
        #endregion
    }

    #endregion
}
