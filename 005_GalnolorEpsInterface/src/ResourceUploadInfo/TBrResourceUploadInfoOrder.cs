/*
 * Describes one sort key for resource upload info, a field with a direction. It can be built from
 * those two values, copied from another order or rebuilt from serialized data. Clone returns a new
 * instance through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceUploadInfo
{
    public class TBrResourceUploadInfoOrder : TBoFieldOrder<BrResourceUploadInfoField>
    {
        public TBrResourceUploadInfoOrder() : base() { }

        public TBrResourceUploadInfoOrder(BrResourceUploadInfoField field, BoOrderEnum order) : this()
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// If the reference is null, nothing is copied and OrderField and OrderType keep the
        /// defaults set by the base constructor.
        /// </summary>
        public TBrResourceUploadInfoOrder(TBrResourceUploadInfoOrder reference) : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrResourceUploadInfoOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrResourceUploadInfoOrder(this);
        }
    }
}
