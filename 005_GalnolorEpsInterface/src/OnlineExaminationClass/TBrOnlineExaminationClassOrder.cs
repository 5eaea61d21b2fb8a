namespace Galnolor.EpsInterface.OnlineExaminationClass
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 定义 TBrOnlineExaminationClass 数据集的排序。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrOnlineExaminationClassOrder : TBoFieldOrder<BrOnlineExaminationClassField>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrOnlineExaminationClassOrder</c> 类实例。
        /// </summary>
        public TBrOnlineExaminationClassOrder () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOnlineExaminationClassOrder</c> 类实例。
        /// </summary>
        /// <param name="field">排序的字段</param>
        /// <param name="order">排序的方式</param>
        public TBrOnlineExaminationClassOrder (BrOnlineExaminationClassField field, BoOrderEnum order) : 
            this()
        {
            // The field and direction are stored as given; this constructor adds no validation
            // over setting the two properties by hand.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOnlineExaminationClassOrder</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrOnlineExaminationClassOrder</c> 实例</param>
        public TBrOnlineExaminationClassOrder (TBrOnlineExaminationClassOrder reference) : 
            this()
        {
            // A null reference is tolerated and leaves the new order in its default state, so
            // callers may copy an absent order without a null check.
            if (reference != null)
            {
                // Only these two properties are copied; if the base class gains further state, the
                // copy constructor must be extended to carry it.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOnlineExaminationClassOrder</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrOnlineExaminationClassOrder (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone relies entirely on the copy constructor, which is why that constructor must
            // copy every property that defines the order.
            return new TBrOnlineExaminationClassOrder(this);
        }
    }
}
