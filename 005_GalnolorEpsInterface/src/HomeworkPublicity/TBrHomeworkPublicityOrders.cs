/*
 * Holds an ordered list of sort entries, where each entry pairs a homework publicity field with an
 * order value. Both the list and its entries copy themselves through copy constructors. The list's
 * copy clones each entry, so changing an entry in the copy leaves the original's entries
 * untouched.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeworkPublicity
{
    public class TBrHomeworkPublicityOrders : TBoFieldOrders<BrHomeworkPublicityField, TBrHomeworkPublicityOrder>
    {
        public TBrHomeworkPublicityOrders()
        {
        }

        /// <summary>
        /// A null array yields an empty list, and entries are added in the order the array holds
        /// them.
        /// </summary>
        public TBrHomeworkPublicityOrders(params TBrHomeworkPublicityOrder[] orders) : this()
        {
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }

        /// <summary>
        /// A null reference gives an empty list.
        /// </summary>
        public TBrHomeworkPublicityOrders(TBrHomeworkPublicityOrders reference) : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrHomeworkPublicityOrder)reference[i].Clone());
        }

        /// <summary>
        /// Deserialization is left entirely to the base class.
        /// </summary>
        public TBrHomeworkPublicityOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrHomeworkPublicityOrders(this);
        }
    }

    public class TBrHomeworkPublicityOrder : TBoFieldOrder<BrHomeworkPublicityField>
    {
        public TBrHomeworkPublicityOrder()
        {
        }

        public TBrHomeworkPublicityOrder(BrHomeworkPublicityField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// A null reference leaves the field and order type as the parameterless constructor set
        /// them.
        /// </summary>
        public TBrHomeworkPublicityOrder(TBrHomeworkPublicityOrder reference) : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrHomeworkPublicityOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Only OrderField and OrderType are carried into the copy.
        /// </summary>
        public override object Clone()
        {
            return new TBrHomeworkPublicityOrder(this);
        }
    }
}
