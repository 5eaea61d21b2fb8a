/*
 * Holds one sort rule for app info range queries, a BrPerAppInfoRangeField paired with a
 * BoOrderEnum direction in the inherited OrderField and OrderType properties. It can be built
 * empty, from a field and direction, from another rule, or from serialized data. Clone uses the
 * copy constructor, so the copy is a separate rule with equal values.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PerAppInfoRange
{
    /// <summary>
    /// 应用程序信息的范围 的构造器
    /// </summary>
    public class TBrPerAppInfoRangeOrder : TBoFieldOrder<BrPerAppInfoRangeField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrPerAppInfoRangeOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrPerAppInfoRangeOrder(BrPerAppInfoRangeField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrPerAppInfoRangeOrder(TBrPerAppInfoRangeOrder reference)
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
        protected TBrPerAppInfoRangeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // The copy constructor reads OrderField and OrderType from this rule into the new
            // instance.
            return (new TBrPerAppInfoRangeOrder(this));
        }
    }
}
