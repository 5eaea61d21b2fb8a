/*
 * Holds a list of TBrGradeGroupMemberOrder sort entries over BrGradeGroupMemberField. The list can
 * start empty, from a params array, from another list or from serialization data. Clone builds a
 * new list through the copy constructor, which fills it with each source entry's own Clone result
 * instead of the source objects.
 */
namespace Galnolor.EpsInterface.GradeGroupMember
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrGradeGroupMemberOrders
    /// </summary>
    public class TBrGradeGroupMemberOrders : TBoFieldOrders<BrGradeGroupMemberField, TBrGradeGroupMemberOrder>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrGradeGroupMemberOrders()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="orders">init objects</param>
        public TBrGradeGroupMemberOrders(params TBrGradeGroupMemberOrder[] orders)
            : this()
        {
            // A null array, as when null is passed explicitly for the params argument, leaves the
            // list empty. Otherwise the entries are added as given and in array order, so the
            // caller's order objects end up in this list as well.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrGradeGroupMemberOrders(TBrGradeGroupMemberOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry goes in as the result of its Clone, cast back to the order type, not
                // as the entry itself. A null reference gives an empty list.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrGradeGroupMemberOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TBrGradeGroupMemberOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            return new TBrGradeGroupMemberOrders(this);
        }
    }
}
