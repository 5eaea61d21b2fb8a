/*
 * Pairs one BrWSCCDatabaseVersionField with a BoOrderEnum direction to form a single sort order.
 * The pair can be set directly, copied from another order, or restored through the base
 * serialization constructor, and Clone builds a new instance through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCDatabaseVersion
{
    public class TBrWSCCDatabaseVersionOrder : TBoFieldOrder<BrWSCCDatabaseVersionField>
    {
        #region Constructors
        public TBrWSCCDatabaseVersionOrder()
        {
        }

        public TBrWSCCDatabaseVersionOrder(BrWSCCDatabaseVersionField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrWSCCDatabaseVersionOrder(TBrWSCCDatabaseVersionOrder reference)
            : this()
        {
            // A null reference leaves OrderField and OrderType as the parameterless constructor
            // left them.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrWSCCDatabaseVersionOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrWSCCDatabaseVersionOrder(this);
        }
    }
}
