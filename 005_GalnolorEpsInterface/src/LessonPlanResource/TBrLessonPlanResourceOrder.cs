/*
 * Holds one sort rule for lesson-plan resource queries: a BrLessonPlanResourceField paired with a
 * BoOrderEnum direction, both stored in the inherited OrderField and OrderType properties. A rule
 * can be built empty, from a field and direction, from another rule, or from serialized data.
 * Clone goes through the copy constructor, so the copy is a new object holding the same two
 * values.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanResource
{
    /// <summary>
    /// 备课课件资源 的构造器
    /// </summary>
    public class TBrLessonPlanResourceOrder : TBoFieldOrder<BrLessonPlanResourceField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrLessonPlanResourceOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrLessonPlanResourceOrder(BrLessonPlanResourceField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrLessonPlanResourceOrder(TBrLessonPlanResourceOrder reference)
            : this()
        {
            // A null reference leaves the rule as the default constructor left it, instead of
            // throwing a NullReferenceException.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrLessonPlanResourceOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // Both properties are copied by the copy constructor, so the result matches this rule
            // but is a new object.
            return (new TBrLessonPlanResourceOrder(this));
        }
    }
}
