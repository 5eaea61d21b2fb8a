/*
 * Pairs a BrPostInfoField with a BoOrderEnum direction as one ordering entry, and adds copy, clone
 * and deserialization constructors on top of TBoFieldOrder.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PostInfo
{
    public class TBrPostInfoOrder : TBoFieldOrder<BrPostInfoField>
    {
        public TBrPostInfoOrder() { }
        public TBrPostInfoOrder(BrPostInfoField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        public TBrPostInfoOrder(TBrPostInfoOrder reference) : this()
        {
            // A null reference is accepted and yields an instance with whatever OrderField and
            // OrderType the parameterless path leaves.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        protected TBrPostInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #region IClonable Members
        public override object Clone()
        {
            return new TBrPostInfoOrder(this);
        }

        #endregion
    }
}
