namespace Galnolor.EpsInterface.OfficeTeachNotes
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;

    /// <summary>
    /// 定义 TBrOfficeTeachNotes 数据集的排序。
    /// </summary>
    /// <threadsafety static="true" instance="false" />
    public class TBrOfficeTeachNotesOrder : TBoFieldOrder<BrOfficeTeachNotesField>
    {
        /// <summary>
        /// 创建一个新的 <c>TBrOfficeTeachNotesOrder</c> 类实例。
        /// </summary>
        public TBrOfficeTeachNotesOrder () : 
            base()
        {
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeTeachNotesOrder</c> 类实例。
        /// </summary>
        /// <param name="field">排序的字段</param>
        /// <param name="order">排序的方式</param>
        public TBrOfficeTeachNotesOrder (BrOfficeTeachNotesField field, BoOrderEnum order) : 
            this()
        {
            // The field and direction are stored without validation, so a later consumer of this
            // order sees exactly what the caller supplied.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeTeachNotesOrder</c> 类实例。
        /// </summary>
        /// <param name="reference">用于创建新实例的 <c>TBrOfficeTeachNotesOrder</c> 实例</param>
        public TBrOfficeTeachNotesOrder (TBrOfficeTeachNotesOrder reference) : 
            this()
        {
            // Passing null is allowed and produces an order in its default state instead of
            // throwing, matching the parameterless constructor.
            if (reference != null)
            {
                // The two values are assigned directly, making the copy independent of later
                // reassignments on the reference.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 创建一个新的 <c>TBrOfficeTeachNotesOrder</c> 类实例。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrOfficeTeachNotesOrder (SerializationInfo info, StreamingContext context) : 
            base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前实例。
        /// </summary>
        /// <returns>克隆的实例</returns>
        public override object Clone ()
        {
            // Clone delegates to the copy constructor, so keeping that constructor complete is
            // what keeps clones equal to the original.
            return new TBrOfficeTeachNotesOrder(this);
        }
    }
}
