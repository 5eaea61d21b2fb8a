/*
 * Defines a serializable collection of TBrPurviewGroupManageUnit records and a sort order over one
 * BrPurviewGroupManageUnitField. Each type's Clone goes through its own copy constructor: the set
 * copies every element separately, while the order takes over its field and direction.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
    [Serializable]
    public class TBrPurviewGroupManageUnitSet : TBoRecordSet<TBrPurviewGroupManageUnit>
    {
        public TBrPurviewGroupManageUnitSet() : base() { }

        /// <summary>
        /// Makes a deep copy by cloning each element, so the new set shares no records with
        /// reference. A null reference gives an empty set.
        /// </summary>
        public TBrPurviewGroupManageUnitSet(TBrPurviewGroupManageUnitSet reference)
            : this()
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // The casts throw InvalidCastException unless each element is a TCoExchangeable
                // whose Clone returns a TBrPurviewGroupManageUnit.
                this.Add((TBrPurviewGroupManageUnit)((TCoExchangeable)reference[i]).Clone());
            }
        }

        /// <summary>
        /// Deserialization constructor, with all state handling left to the base.
        /// </summary>
        protected TBrPurviewGroupManageUnitSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrPurviewGroupManageUnitSet(this);
        }
    }

    public class TBrPurviewGroupManageUnitOrder : TBoFieldOrder<BrPurviewGroupManageUnitField>
    {
        public TBrPurviewGroupManageUnitOrder() : base() { }

        public TBrPurviewGroupManageUnitOrder(BrPurviewGroupManageUnitField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// A null reference keeps the defaults from the parameterless constructor.
        /// </summary>
        public TBrPurviewGroupManageUnitOrder(TBrPurviewGroupManageUnitOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrPurviewGroupManageUnitOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrPurviewGroupManageUnitOrder(this);
        }
    }
}
