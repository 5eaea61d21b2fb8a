/*
 * Keeps TBrLessonPlanGroupOrder items in a typed TBoFieldOrders collection for
 * BrLessonPlanGroupField. It can be built empty, from an array of orders, from another instance by
 * cloning each of its elements, or from serialization data.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGroup
{
    public class TBrLessonPlanGroupOrders : TBoFieldOrders<BrLessonPlanGroupField, TBrLessonPlanGroupOrder>
    {
        public TBrLessonPlanGroupOrders()
            : base()
        {
        }

        /// <summary>
        /// Adds the given orders in array order. A null array gives an empty collection, but null
        /// entries inside the array are passed on to Add as they are.
        /// </summary>
        public TBrLessonPlanGroupOrders(params TBrLessonPlanGroupOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        public TBrLessonPlanGroupOrders(TBrLessonPlanGroupOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each element is cloned through TCoExchangeable, so this collection holds
                    // what each Clone returns rather than the source's items.
                    base.Add((TBrLessonPlanGroupOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }
        }

        public TBrLessonPlanGroupOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Goes through the copy constructor, so the result holds clones of the elements.
            return new TBrLessonPlanGroupOrders(this);
        }
    }
}
