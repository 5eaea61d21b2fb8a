using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OfficeProgress
{
    /// <summary>
    /// 办理进度表
    /// </summary>
    public class TBrOfficeProgressOrder : TBoFieldOrder<BrOfficeProgressField>
    {
        /// <summary>
        /// 构建一个<see cref="TBrOfficeProgressOrder"/>实体对象。
        /// </summary>
        public TBrOfficeProgressOrder()
            : base()
        { }
        /// <summary>
        /// 构建一个<see cref="TBrOfficeProgressOrder"/>实体对象。
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrOfficeProgressOrder(BrOfficeProgressField field, BoOrderEnum order)
            : base()
        {
            // The field and direction are assigned after the base constructor, so they override
            // any default it sets.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 以TBrOfficeProgressOrder克隆初始化一个<see cref="TBrOfficeProgressOrder"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrOfficeProgressOrder对象。</param>
        public TBrOfficeProgressOrder(TBrOfficeProgressOrder reference)
            : this()
        {
            // A null reference is tolerated and yields an order holding only the base defaults.
            if (reference != null)
            {
                // Field and direction are copied as they stand; no other state of the source is
                // carried into the copy.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrOfficeProgressOrder"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        protected TBrOfficeProgressOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrOfficeProgressOrder"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrOfficeProgressOrder"/>对象。</returns>
        public override object Clone()
        {
            // Cloning reuses the copy constructor, so it copies exactly the field and direction
            // and nothing else.
            return new TBrOfficeProgressOrder(this);
        }
    }
}
