/*
 * Holds one sort key for page range rule query results. It pairs a BrCombinationPaperRangeField
 * with an ascending or descending BoOrderEnum, stored in the inherited OrderField and OrderType
 * properties. It supports direct construction, copying, deserialization through the base class,
 * and a Clone built on the copy constructor.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.CombinationPaperRange
{
    /// <summary>
    /// 要求提供页范围规定查询中用于指定查询结果排序属性的ClassName型。
    /// </summary>
    public class TBrCombinationPaperRangeOrder : TBoFieldOrder<BrCombinationPaperRangeField>
    {
        /// <summary>
        /// 构建TBrCombinationPaperRangeOrder对象。
        /// </summary>
        public TBrCombinationPaperRangeOrder() : base()
        {
        }

        /// <summary>
        /// 构建TBrCombinationPaperRangeOrder对象。
        /// </summary>
        /// <param name="field">成员变量名称。</param>
        /// <param name="order">排序类型，升序或降序。</param>
        public TBrCombinationPaperRangeOrder(BrCombinationPaperRangeField field, BoOrderEnum order)
            : base()
        {
            // Both values are assigned after the parameterless base constructor runs, so they
            // replace whatever defaults it sets.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构建TBrCombinationPaperRangeOrder对象。
        /// </summary>
        /// <param name="reference">用于构建生成新对象的原对象。</param>
        public TBrCombinationPaperRangeOrder(TBrCombinationPaperRangeOrder reference)
            : this()
        {
            // Passing null gives a default instance rather than an exception.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Everything is read by the base constructor, because this class adds no fields to
        /// restore.
        /// </summary>
        protected TBrCombinationPaperRangeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        /// <summary>
        /// 重载此方法，返回TBrCombinationPaperRangeOrder的新实例，该实例是此对象的深复制。
        /// </summary>
        public override object Clone()
        {
            // The returned object is a separate instance whose two order values match this one
            // when Clone is called.
            return new TBrCombinationPaperRangeOrder(this);
        }
    }
}
