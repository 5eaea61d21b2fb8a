/*
 * Describes one sort unit for knowledge relations: the field to sort by, in OrderField, and the
 * direction, in OrderType, both kept by the generic order-unit base. Units come from the default,
 * two-argument, copy or protected serialization constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;


using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.KnowledgeRelation
{
    /// <summary>
    /// 排序单元
    /// </summary>
    public class TBrKnowledgeRelationOrder
        : TBoFieldOrder<BrKnowledgeRelationField>
    {
        /// <summary>
        /// 缺省构造
        /// </summary>
        public TBrKnowledgeRelationOrder()
            : base()
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="field">排序依据</param>
        /// <param name="order">排序方式</param>
        public TBrKnowledgeRelationOrder(BrKnowledgeRelationField field, BoOrderEnum order)
            : this()
        {
            // Both values are set after this() has run, so they override any value the default
            // construction left.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrKnowledgeRelationOrder(TBrKnowledgeRelationOrder reference)
            : this()
        {
            // A null source leaves the unit as the default constructor made it.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 克隆构造
        /// </summary>
        /// <param name="info">克隆内容</param>
        /// <param name="context">流上下文</param>
        protected TBrKnowledgeRelationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的对象</returns>
        public override object Clone()
        {
            // The clone is a separate unit with the same field and direction, so changing it
            // leaves this one untouched.
            return new TBrKnowledgeRelationOrder(this);
        }

    }
}
