/*
 * Holds one sort rule for open class info queries, pairing a BrOpenClassInfoField with a
 * BoOrderEnum direction in the inherited OrderField and OrderType properties. It can be built
 * empty, from a field and direction, from another rule, or from serialized data. Clone routes
 * through the copy constructor to give a separate rule with the same values.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OpenClassInfo
{
    /// <summary>
    /// 公开课信息 的构造器
    /// </summary>
    public class TBrOpenClassInfoOrder : TBoFieldOrder<BrOpenClassInfoField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrOpenClassInfoOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrOpenClassInfoOrder(BrOpenClassInfoField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrOpenClassInfoOrder(TBrOpenClassInfoOrder reference)
            : this()
        {
            // A null reference is ignored, and the rule keeps whatever state the default
            // constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrOpenClassInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // Both properties are read from this rule by the copy constructor.
            return (new TBrOpenClassInfoOrder(this));
        }
    }
}
