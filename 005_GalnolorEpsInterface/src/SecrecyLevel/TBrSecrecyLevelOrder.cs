/*
 * Describes one sort key for secrecy level queries: a BrSecrecyLevelField paired with a
 * BoOrderEnum direction, held in the inherited OrderField and OrderType. Clone goes through the
 * copy constructor, so a clone carries both values of its source.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.SecrecyLevel
{
    public class TBrSecrecyLevelOrder : TBoFieldOrder<BrSecrecyLevelField>
    {
        public TBrSecrecyLevelOrder()
            : base()
        {
        }
        public TBrSecrecyLevelOrder(BrSecrecyLevelField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }
        public TBrSecrecyLevelOrder(TBrSecrecyLevelOrder reference)
            : this()
        {
            // A null reference is tolerated and leaves the new order as the parameterless base
            // constructor set it.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        protected TBrSecrecyLevelOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override Object Clone()
        {
            return new TBrSecrecyLevelOrder(this);
        }
    }
}
