/*
 * Describes one sort instruction for placement condition lists: a BrPlacementConditionListField
 * paired with a BoOrderEnum direction. It can be built directly, copied from another order or
 * restored by serialization, and Clone goes through the copy constructor so the copy carries the
 * same field and direction.
 */
namespace Galnolor.EpsInterface.PlacementConditionList
{
    using System;
    using System.Runtime.Serialization;
    
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.EpsInterface.PlacementScoreSection;
    
    // Order: TBrPlacementConditionListOrder
    // Fields: TBrPlacementConditionListFields
    // Object: TBrPlacementConditionList

    [System.Serializable]
    public class TBrPlacementConditionListOrder : TBoFieldOrder<BrPlacementConditionListField>
    {
        // Constructors -----------------------------
        public TBrPlacementConditionListOrder()
        {
        }

        public TBrPlacementConditionListOrder(BrPlacementConditionListField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrPlacementConditionListOrder(TBrPlacementConditionListOrder reference)
            : this()
        {
            // Casting to object forces a plain reference null check that ignores any overloaded
            // equality operator; a null reference leaves the values set by the parameterless
            // constructor.
            if ((object)reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization constructor; state is restored only through the base class.
        /// </summary>
        protected TBrPlacementConditionListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        // End Constructors -------------------------

        public override object Clone()
        {
            return new TBrPlacementConditionListOrder(this);
        }
    }
}
