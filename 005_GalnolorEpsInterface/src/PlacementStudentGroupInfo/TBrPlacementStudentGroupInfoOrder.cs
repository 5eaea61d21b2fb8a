/*
 * Describes one sort key for placement student group info, pairing a field with a direction. It
 * can be built from a field and a direction, copied from another order or rebuilt from serialized
 * data. Clone works through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
    public class TBrPlacementStudentGroupInfoOrder : TBoFieldOrder<BrPlacementStudentGroupInfoField>
    {
        public TBrPlacementStudentGroupInfoOrder() : base() { }

        public TBrPlacementStudentGroupInfoOrder(BrPlacementStudentGroupInfoField field, BoOrderEnum order) : this()
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// A null reference does not throw; it leaves OrderField and OrderType at whatever defaults
        /// the base constructor sets.
        /// </summary>
        public TBrPlacementStudentGroupInfoOrder(TBrPlacementStudentGroupInfoOrder reference) : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrPlacementStudentGroupInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrPlacementStudentGroupInfoOrder(this);
        }
    }
}
