/*
 * Holds one sort rule for paper question queries: a BrPaperQuestionField with a BoOrderEnum
 * direction, kept in the inherited OrderField and OrderType properties. A rule comes from the
 * empty constructor, a field and direction, another rule, or serialized data. Clone relies on the
 * copy constructor and returns a new rule with the same field and direction.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperQuestion
{
    /// <summary>
    /// 试卷问题 的构造器
    /// </summary>
    public class TBrPaperQuestionOrder : TBoFieldOrder<BrPaperQuestionField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrPaperQuestionOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrPaperQuestionOrder(BrPaperQuestionField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrPaperQuestionOrder(TBrPaperQuestionOrder reference)
            : this()
        {
            // A null reference is passed over, so the default state stays and no exception is
            // raised.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrPaperQuestionOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // Both properties are copied by the copy constructor, giving an equal but separate
            // rule.
            return (new TBrPaperQuestionOrder(this));
        }
    }
}
