/*
 * Pairs one knowledge test info field with a sort direction for use in ordering. The two-argument
 * constructor sets both values. The copy constructor starts from the base defaults and then takes
 * both values from the source, and Clone goes through that copy constructor, so a clone is a
 * separate object with the same field and direction.
 */
namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
    #region using directives

    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.CoCommon;

    #endregion

    /// <summary>
    /// KnowledgeTestInfo排序字段类
    /// </summary>
    public class TBrKnowledgeTestInfoOrder : TBoFieldOrder<BrKnowledgeTestInfoField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrKnowledgeTestInfoOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">需要指定字段名称的关键知识测试信息字段</param>
        /// <param name="order">排序类型</param>
        public TBrKnowledgeTestInfoOrder(BrKnowledgeTestInfoField field, BoOrderEnum order)
        {
            // No base constructor is named, so the parameterless base constructor runs before
            // these assignments.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">需要克隆的排序字段</param>
        public TBrKnowledgeTestInfoOrder(TBrKnowledgeTestInfoOrder reference)
            : this()
        {
            // With a null source the new order keeps whatever defaults the base constructor set.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        protected TBrKnowledgeTestInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            return new TBrKnowledgeTestInfoOrder(this);
        }
        #endregion
    }
}
