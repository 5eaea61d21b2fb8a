/*
 * Single sort order for a WSCC deploy field, pairing a BrWSCCDeployField with a BoOrderEnum in the
 * base class's OrderField and OrderType.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCDeploy
{
    public class TBrWSCCDeployOrder : TBoFieldOrder<BrWSCCDeployField>
    {
        public TBrWSCCDeployOrder()
        {
        }
        public TBrWSCCDeployOrder(BrWSCCDeployField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        public TBrWSCCDeployOrder(TBrWSCCDeployOrder reference)
            : this()
        {
            // With a null reference both values stay at the base defaults.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        protected TBrWSCCDeployOrder(SerializationInfo info, StreamingContext context)
: base(info, context)
        {
        }
        /// <summary>
        /// Clone returns a new order holding the same field and BoOrderEnum value.
        /// </summary>
        public override object Clone()
        {
            return new TBrWSCCDeployOrder(this);
        }
    }
}
