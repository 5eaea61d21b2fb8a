/*
 * Describes one sort instruction for support-education-list records: a field with a direction. An
 * order can be built directly, copied from another order, or restored from serialized data.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateList
{
    public class TBrSupportEducateListOrder : TBoFieldOrder<BrSupportEducateListField>
    {
        public TBrSupportEducateListOrder()
            : base()
        {

        }

        /// <summary>
        /// Neither argument is validated here; the given values become the order as they stand.
        /// </summary>
        public TBrSupportEducateListOrder(BrSupportEducateListField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field ;
            this.OrderType = order ;
        }

        public TBrSupportEducateListOrder(TBrSupportEducateListOrder reference)
            : this()
        {
            if (reference != null)
            {
                this.OrderField = reference.OrderField ;
                this.OrderType = reference.OrderType ;
            }
        }

        protected TBrSupportEducateListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// Delegates to the copy constructor, so a clone of a default order keeps the base
        /// defaults.
        /// </summary>
        public override object Clone()
        {
            return new TBrSupportEducateListOrder(this) ;
        }
    }
}
