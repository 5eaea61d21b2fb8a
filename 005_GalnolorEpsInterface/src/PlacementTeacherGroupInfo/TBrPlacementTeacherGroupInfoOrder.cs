/*
 * Describes one sort order: a BrPlacementTeacherGroupInfoField to sort on and a BoOrderEnum
 * direction, both held in the OrderField and OrderType properties of the base TBoFieldOrder. Clone
 * goes through the copy constructor, which copies just those two values into a new instance.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
    [System.Serializable]
    public class TBrPlacementTeacherGroupInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrPlacementTeacherGroupInfoField>
    {
        public TBrPlacementTeacherGroupInfoOrder()
        {
        }

        /// <summary>
        /// The base parameterless constructor runs first, then both values are set from the
        /// arguments.
        /// </summary>
        public TBrPlacementTeacherGroupInfoOrder(BrPlacementTeacherGroupInfoField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrPlacementTeacherGroupInfoOrder(TBrPlacementTeacherGroupInfoOrder reference)
            : this()
        {
            // With a null reference the order keeps whatever OrderField and OrderType the
            // parameterless constructor leaves.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrPlacementTeacherGroupInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPlacementTeacherGroupInfoOrder(this);
        }
    }
}
