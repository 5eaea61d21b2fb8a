namespace Galnolor.EpsInterface.IndexDetails
{
    /// <summary>
    /// 记录一级模块在预照阶段的预备级作业情况表排序 Order 容器 (AR.BrIndexDetails)
    /// </summary>
    [System.Serializable]
    public class TBrIndexDetailsOrder : Galnolor.CoBusiness.TBoFieldOrder<BrIndexDetailsField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrIndexDetailsOrder() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">升降序</param>
        public TBrIndexDetailsOrder(BrIndexDetailsField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            // No null or range check: the field and direction are stored exactly as given.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">拷贝源</param>
        public TBrIndexDetailsOrder(TBrIndexDetailsOrder reference)
            : this()
        {
            // With a null source the order keeps the defaults of the parameterless constructor.
            if (reference != null)
            {
                // Field and direction are copied together so the copy sorts exactly like the
                // source.
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrIndexDetailsOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        #endregion

        #region 公共函数

        /// <summary>
        /// 克隆该对象
        /// </summary>
        /// <returns>object</returns>
        public override object Clone()
        {
            // The clone has its own field and direction, so changing it leaves this order
            // unchanged.
            return new TBrIndexDetailsOrder(this);
        }

        #endregion
    }
}
