/*
 * Holds one sort rule for student paper answer list queries: a BrPaperAnswerListField and a
 * BoOrderEnum direction kept in the inherited OrderField and OrderType properties. Construction is
 * empty, from a field and direction, from another rule, or from serialized data. Clone builds a
 * new rule through the copy constructor, so the copy can be changed without affecting this one.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperAnswerList
{
    /// <summary>
    /// 学生端试卷的解答问题 的构造器
    /// </summary>
    public class TBrPaperAnswerListOrder : TBoFieldOrder<BrPaperAnswerListField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrPaperAnswerListOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrPaperAnswerListOrder(BrPaperAnswerListField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrPaperAnswerListOrder(TBrPaperAnswerListOrder reference)
            : this()
        {
            // A null reference leaves the default state in place instead of throwing a
            // NullReferenceException.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrPaperAnswerListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // The result is always a new instance, with OrderField and OrderType copied from this
            // rule.
            return (new TBrPaperAnswerListOrder(this));
        }
    }
}
