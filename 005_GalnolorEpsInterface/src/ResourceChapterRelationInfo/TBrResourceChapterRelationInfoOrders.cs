/*
 * Collects TBrResourceChapterRelationInfoOrder entries keyed by BrResourceChapterRelationInfoField
 * in a TBoFieldOrders list. Building from an array keeps the caller's instances. Building from
 * another collection, which Clone does, clones each one.
 */
namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using System.Runtime.Serialization;

    public class TBrResourceChapterRelationInfoOrders : TBoFieldOrders<BrResourceChapterRelationInfoField, TBrResourceChapterRelationInfoOrder>
    {
        public TBrResourceChapterRelationInfoOrders()
        {
        }

        public TBrResourceChapterRelationInfoOrders(params TBrResourceChapterRelationInfoOrder[] orders) : this()
        {
            if (orders != null)
            {
                // Orders are added by array position: (A, B) puts A at index 0 and B at index 1.
                // Null elements go to Add without a check.
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        public TBrResourceChapterRelationInfoOrders(TBrResourceChapterRelationInfoOrders reference) : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each stored order must support the TCoExchangeable cast. Its Clone must
                    // return the concrete order type, or the cast back throws
                    // InvalidCastException.
                    base.Add((TBrResourceChapterRelationInfoOrder) ((TCoExchangeable) reference[i]).Clone());
                }
            }
        }

        public TBrResourceChapterRelationInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceChapterRelationInfoOrders(this);
        }
    }
}
