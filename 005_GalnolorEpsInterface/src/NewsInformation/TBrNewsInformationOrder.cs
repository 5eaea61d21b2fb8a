/*
 * Holds one sort rule for news information queries: a BrNewsInformationField plus a BoOrderEnum
 * direction, stored in the inherited OrderField and OrderType properties. Rules are built empty,
 * from a field and direction, from another rule, or from serialized data. Clone returns a new rule
 * through the copy constructor, carrying the same field and direction.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.NewsInformation
{
    /// <summary>
    /// 资讯表 的构造器
    /// </summary>
    public class TBrNewsInformationOrder : TBoFieldOrder<BrNewsInformationField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrNewsInformationOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrNewsInformationOrder(BrNewsInformationField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrNewsInformationOrder(TBrNewsInformationOrder reference)
            : this()
        {
            // A null reference is skipped, leaving the default state rather than throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrNewsInformationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // The copy constructor copies both properties, so the clone and this rule are separate
            // objects with equal values.
            return (new TBrNewsInformationOrder(this));
        }
    }
}
