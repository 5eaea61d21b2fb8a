namespace Galnolor.EpsInterface.PaperInfo
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 定义 TBrPaperInfo 数据集的排序。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrPaperInfoOrder : TBoFieldOrder<BrPaperInfoField>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrPaperInfoOrder</c> 类实例。
        /// </summary>
        public TBrPaperInfoOrder () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrPaperInfoOrder</c> 类实例。
        /// </summary>
        /// <param name="field">排序的字段</param>
        /// <param name="order">排序的方式</param>
        public TBrPaperInfoOrder (BrPaperInfoField field, BoOrderEnum order) : 
            this()
        {
            // The field and direction are stored as given; no check is made that the pair is
            // meaningful, so the sort is whatever the caller passed.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 创建一个新的 <c>TBrPaperInfoOrder</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrPaperInfoOrder</c> 实例</param>
        public TBrPaperInfoOrder (TBrPaperInfoOrder reference) : 
            this()
        {
            // A null reference yields the same state as the parameterless constructor rather than
            // throwing, so Clone of a default instance and copying from null agree.
            if (reference != null)
            {
                // Both values are copied by assignment, so the new order shares nothing mutable
                // with the reference beyond what these properties themselves hold.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrPaperInfoOrder</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrPaperInfoOrder (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Cloning goes through the copy constructor, so any state added to this class must
            // also be copied there or clones will lose it.
            return new TBrPaperInfoOrder(this);
        }
    }
}
