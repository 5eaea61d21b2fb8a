/*
 * Represents one sort item that pairs a BrClientMappingField with a BoOrderEnum direction. Both
 * values can be set directly or copied from another item, and Clone builds its result through the
 * copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClientMapping
{
    /// <summary>
    /// TBrClientMappingOrder ，排序项类
    /// </summary>
    public class TBrClientMappingOrder : TBoFieldOrder<BrClientMappingField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingOrder() { }
        public TBrClientMappingOrder(BrClientMappingField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }
        public TBrClientMappingOrder(TBrClientMappingOrder reference)
            : this()
        {
            // With a null source, OrderField and OrderType keep whatever the parameterless
            // constructor leaves in them.
            if (reference != null)
            {
                // The two values are copied by assignment, with no nested Clone.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        protected TBrClientMappingOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        /// <summary>
        /// 深复制
        /// </summary>
        /// <returns>深拷贝的新对象</returns>
        public override object Clone()
        {
            return new TBrClientMappingOrder(this);
        }
    }
}
