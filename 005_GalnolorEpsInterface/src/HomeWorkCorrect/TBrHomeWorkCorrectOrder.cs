namespace Galnolor.EpsInterface.HomeWorkCorrect
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;


    /// <summary>
    /// A single sort rule: one field and one direction, copied value by value on clone.
    /// </summary>
    public class TBrHomeWorkCorrectOrder : TBoFieldOrder<BrHomeWorkCorrectField>
    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrHomeWorkCorrectOrder()
        { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrHomeWorkCorrectOrder(BrHomeWorkCorrectField field, BoOrderEnum order)
        {
            // Field and direction are set as given, with no check; any field value the enum allows
            // is accepted.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 使用引用构造函数。
        /// </summary>
        /// <param name="reference">被引用的对象。</param>
        public TBrHomeWorkCorrectOrder(TBrHomeWorkCorrectOrder reference) : this()
        {
            // Exit if the reference is null.
            if (reference == null)
                return;

            // Copy the reference's properties.
            this.OrderField = reference.OrderField;
            // A null reference leaves the defaults from the default constructor, so cloning never
            // fails on null input.
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrHomeWorkCorrectOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// 克隆方法
        /// </summary> 
        public override Object Clone()
        {
            // Only the field and direction are carried over, so the clone is independent of this
            // order.
            return new TBrHomeWorkCorrectOrder(this);
        }
    }
}
