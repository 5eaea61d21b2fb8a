/*
 * Holds one sort rule for WSCC function-unit-purview data, pairing a
 * BrWSCCFunctionUnitPurviewField with a BoOrderEnum direction in the inherited OrderField and
 * OrderType properties. Clone makes a new rule through the copy constructor, which copies those
 * two values.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview
{
    public class TBrWSCCFunctionUnitPurviewOrder : TBoFieldOrder<BrWSCCFunctionUnitPurviewField>
    {
        public TBrWSCCFunctionUnitPurviewOrder()
        {
        }

        public TBrWSCCFunctionUnitPurviewOrder(BrWSCCFunctionUnitPurviewField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrWSCCFunctionUnitPurviewOrder(TBrWSCCFunctionUnitPurviewOrder reference)
            : this()
        {
            // A null source gives a rule left at the defaults of the parameterless constructor
            // rather than throwing.
            if (reference == null)
                return;

            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;
        }

        #region ISerializable 成员

        protected TBrWSCCFunctionUnitPurviewOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion ISerializable 成员

        public override object Clone()
        {
            return new TBrWSCCFunctionUnitPurviewOrder(this);
        }
    }
}
