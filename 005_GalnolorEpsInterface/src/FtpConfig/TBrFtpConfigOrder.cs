namespace Galnolor.EpsInterface.FtpConfig
{
    using System;
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;


    /// <summary>
    /// 实现Ftp_config排序信息类。
    /// </summary>
    public class TBrFtpConfigOrder : TBoFieldOrder<BrFtpConfigField>
    {
        /// <summary>
        /// 默认构造函数。
        /// </summary>
        public TBrFtpConfigOrder()
        { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方式。</param>
        public TBrFtpConfigOrder(BrFtpConfigField field, BoOrderEnum order)
        {
            // Field and direction are stored without validation.
            this.OrderField = field;
            // Setting the direction here means callers need not rely on the base class default.
            this.OrderType = order;
        }

        /// <summary>
        /// 使用引用构造函数。
        /// </summary>
        /// <param name="reference">被引用的对象。</param>
        public TBrFtpConfigOrder(TBrFtpConfigOrder reference) : this()
        {
            // Exit if the reference is null.
            if (reference == null)
                return;

            // Copy the reference's properties.
            this.OrderField = reference.OrderField;
            // A null reference leaves the defaults from the default constructor in place.
            this.OrderType = reference.OrderType;
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        protected TBrFtpConfigOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        /// <summary>
        /// 克隆方法
        /// </summary> 
        public override Object Clone()
        {
            // The clone copies the field and direction by value, so it shares no state with this
            // order.
            return new TBrFtpConfigOrder(this);
        }
    }
}
