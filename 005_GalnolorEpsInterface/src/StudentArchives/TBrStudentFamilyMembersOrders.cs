/*
 * Ordered collection of TBrStudentFamilyMembersOrder specs over BrStudentFamilyMembersField. Specs
 * passed to the params constructor are stored as the same instances. Copying or Clone stores a
 * clone of every spec instead, so the two collections do not share spec objects.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.StudentArchives
{
    public class TBrStudentFamilyMembersOrders : TBoFieldOrders<BrStudentFamilyMembersField, TBrStudentFamilyMembersOrder>
    {
        public TBrStudentFamilyMembersOrders()
            : base()
        {
        }

        /// <summary>
        /// Array order becomes collection order; a null array adds nothing.
        /// </summary>
        public TBrStudentFamilyMembersOrders(params TBrStudentFamilyMembersOrder[] orders)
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
        /// Walks the source by index and casts each Clone result back to
        /// TBrStudentFamilyMembersOrder. A null source gives an empty collection.
        /// </summary>
        public TBrStudentFamilyMembersOrders(TBrStudentFamilyMembersOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrStudentFamilyMembersOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrStudentFamilyMembersOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrStudentFamilyMembersOrders(this);
        }
    }
}
