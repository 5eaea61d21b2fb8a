/*
 * Describes one ordering: a BrResourcePlatformVideoInfoField together with a BoOrderEnum
 * direction, both kept in the base class's OrderField and OrderType. The constructors either set
 * both from arguments or copy both from another instance, and Clone copies through the copy
 * constructor.
 */
using System.Xml.Serialization;

using System.Runtime.Serialization;

using Galnolor.CoCommon;

using Galnolor.CoBusiness;

using Galnolor.CoDatabase;

#region ----------TBrResourcePlatformVideoInfoOrder 字段排序描述类--------

namespace Galnolor.EpsInterface.ResourcePlatformVideoInfo
{
    public class TBrResourcePlatformVideoInfoOrder : TBoFieldOrder<BrResourcePlatformVideoInfoField>
    {
        public TBrResourcePlatformVideoInfoOrder()
        {
        }

        public TBrResourcePlatformVideoInfoOrder(BrResourcePlatformVideoInfoField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrResourcePlatformVideoInfoOrder(TBrResourcePlatformVideoInfoOrder reference)
            : this()
        {
            // With a null source, OrderField and OrderType keep whatever the parameterless
            // constructor and the base left in them.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrResourcePlatformVideoInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourcePlatformVideoInfoOrder(this);
        }
    }
}

#endregion
