/*
 * Serializable sort descriptor for ResourcePlatformResourceInfo records, holding one
 * BrResourcePlatformResourceInfoField and its BoOrderEnum direction; Clone returns a copy made by
 * the copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
    [System.Serializable]
    public class TBrResourcePlatformResourceInfoOrder : Galnolor.CoBusiness.TBoFieldOrder<BrResourcePlatformResourceInfoField>
    {
        public TBrResourcePlatformResourceInfoOrder() : base() { }

        public TBrResourcePlatformResourceInfoOrder(BrResourcePlatformResourceInfoField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrResourcePlatformResourceInfoOrder(TBrResourcePlatformResourceInfoOrder reference)
          : this()
        {
            // A null reference is tolerated and leaves the field and direction at their defaults.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Deserialization constructor used by the runtime serializer; all state restoration is
        /// left to the base constructor.
        /// </summary>
        protected TBrResourcePlatformResourceInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return (object)new TBrResourcePlatformResourceInfoOrder(this);
        }
    }
}
