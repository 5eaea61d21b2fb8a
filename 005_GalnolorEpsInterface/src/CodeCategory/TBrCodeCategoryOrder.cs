/*
 * Describes one sort key for code category query results. It pairs a BrCodeCategoryField with a
 * BoOrderEnum direction, and both are held in the inherited OrderField and OrderType properties.
 * An instance is built directly, copied from another instance, or restored by the base
 * serialization constructor, and Clone goes through the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.CodeCategory
{
    /// <summary>
    /// 要求提供编码查询中用于指定查询结果排序属性的ClassName型。
    /// </summary>
    public class TBrCodeCategoryOrder : TBoFieldOrder<BrCodeCategoryField>
    {
        /// <summary>
        /// 构建TBrCodeCategoryOrder对象。
        /// </summary>
        public TBrCodeCategoryOrder() : base()
        {
        }

        /// <summary>
        /// 构建TBrCodeCategoryOrder对象。
        /// </summary>
        /// <param name="field">成员变量名称。</param>
        /// <param name="order">排序类型，升序或降序。</param>
        public TBrCodeCategoryOrder(BrCodeCategoryField field, BoOrderEnum order)
            : base()
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构建TBrCodeCategoryOrder对象。
        /// </summary>
        /// <param name="reference">用于构建生成新对象的原对象。</param>
        public TBrCodeCategoryOrder(TBrCodeCategoryOrder reference)
            : this()
        {
            // A null reference is accepted and yields an instance left as the parameterless
            // constructor made it, instead of throwing.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// All state restoration is delegated to the base constructor, since this type declares no
        /// fields of its own.
        /// </summary>
        protected TBrCodeCategoryOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }
        /// <summary>
        /// 重载此方法，返回TBrCodeCategoryOrder的新实例，该实例是此对象的深复制。
        /// </summary>
        public override object Clone()
        {
            // Reusing the copy constructor gives the clone the same OrderField and OrderType as
            // this object at the moment of the call.
            return new TBrCodeCategoryOrder(this);
        }
    }
}
