/*
 * One sort order for an asset-allocation-list field: a field and a BoOrderEnum value, stored in
 * the base class's OrderField and OrderType.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetAllocationList
{
    public class TBrAssetAllocationListOrder : TBoFieldOrder<BrAssetAllocationListField>
    {
        public TBrAssetAllocationListOrder()
        {
        }
        public TBrAssetAllocationListOrder(BrAssetAllocationListField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        public TBrAssetAllocationListOrder(TBrAssetAllocationListOrder reference)
            : this()
        {
            // With a null reference the copy keeps the base defaults for OrderField and OrderType.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        protected TBrAssetAllocationListOrder(SerializationInfo info, StreamingContext context)
: base(info, context)
        {
        }
        /// <summary>
        /// Clone copies only OrderField and OrderType, the two values the copy constructor reads.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetAllocationListOrder(this);
        }
    }
}
