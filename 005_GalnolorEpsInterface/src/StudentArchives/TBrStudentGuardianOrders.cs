/*
 * Defines sort keys for student guardian queries: TBrStudentGuardianOrder pairs one
 * BrStudentGuardianField with a BoOrderEnum direction, and TBrStudentGuardianOrders keeps an
 * ordered list of them on top of TBoFieldOrders. Cloning the list clones every element, so a copy
 * and its source share no order objects.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.StudentArchives
{
    public class TBrStudentGuardianOrders : TBoFieldOrders<BrStudentGuardianField, TBrStudentGuardianOrder>
    {
        public TBrStudentGuardianOrders() : base()
        {
        }
        /// <summary>
        /// The given instances are added as they are, not cloned, in array order; a null array adds
        /// nothing.
        /// </summary>
        public TBrStudentGuardianOrders(params TBrStudentGuardianOrder[] orders) : this()
        {
            if (orders != null)
                for (int I = 0; I < orders.Length; I++)
                    this.Add(orders[I]);
        }
        /// <summary>
        /// Each element is cloned through its own Clone, whose Object result is cast back, so
        /// changing an order in the copy leaves the source untouched.
        /// </summary>
        public TBrStudentGuardianOrders(TBrStudentGuardianOrders reference) : this()
        {
            if (reference != null)
                for (int I = 0; I < reference.Count; I++)
                    this.Add((TBrStudentGuardianOrder)reference[I].Clone());
        }
        public TBrStudentGuardianOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentGuardianOrders(this);
        }
    }
    public class TBrStudentGuardianOrder: TBoFieldOrder<BrStudentGuardianField>
    {
        public TBrStudentGuardianOrder()
            : base()
        {
        }
        public TBrStudentGuardianOrder(BrStudentGuardianField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        public TBrStudentGuardianOrder(TBrStudentGuardianOrder reference)
            : this()
        {
            // A null reference leaves field and direction as the parameterless constructor set
            // them.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        protected TBrStudentGuardianOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrStudentGuardianOrder(this);
        }
    }
}
