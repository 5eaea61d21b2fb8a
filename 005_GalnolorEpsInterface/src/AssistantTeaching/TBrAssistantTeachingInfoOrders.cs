/*
 * Builds a sort-order list of TBrAssistantTeachingInfoOrder entries on top of TBoFieldOrders,
 * filled from an argument array or copied from another list. The copy constructor passes each
 * source entry through its own Clone before adding it, so edits to a copied order do not reach the
 * source list; Clone relies on that constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssistantTeaching
{
    #region 排序器

    public class TBrAssistantTeachingInfoOrders : TBoFieldOrders<BrAssistantTeachingInfoField, TBrAssistantTeachingInfoOrder>
    {
        public TBrAssistantTeachingInfoOrders()
        {
        }

        public TBrAssistantTeachingInfoOrders(params TBrAssistantTeachingInfoOrder[] orders)
            : this()
        {
            // Passing null explicitly, rather than no arguments, leaves the list empty instead of
            // throwing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        public TBrAssistantTeachingInfoOrders(TBrAssistantTeachingInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrAssistantTeachingInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// The base class restores the list's contents from the serialized data; nothing further is
        /// added here.
        /// </summary>
        public TBrAssistantTeachingInfoOrders(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrAssistantTeachingInfoOrders(this);
        }
    }

    #endregion 排序器
}
