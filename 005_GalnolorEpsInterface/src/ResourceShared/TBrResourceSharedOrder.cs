/*
 * Describes one sort rule: a BrResourceSharedField paired with a BoOrderEnum direction, stored in
 * the base TBoFieldOrder. It can be built from a field and a direction, copied from another
 * instance, or restored by serialization. Clone copies through the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourceShared
{
    [System.Serializable]
    public class TBrResourceSharedOrder : TBoFieldOrder<BrResourceSharedField>
    {
        public TBrResourceSharedOrder()
            : base()
        {
        }

        /// <summary>
        /// The base parameterless constructor still runs implicitly before both properties are set.
        /// </summary>
        public TBrResourceSharedOrder(BrResourceSharedField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrResourceSharedOrder(TBrResourceSharedOrder reference)
            : this()
        {
            // A null reference keeps whatever defaults the base constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrResourceSharedOrder(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrResourceSharedOrder(this);
        }


    }//class
}
