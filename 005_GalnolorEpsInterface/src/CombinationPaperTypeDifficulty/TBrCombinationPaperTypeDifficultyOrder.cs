namespace Galnolor.EpsInterface.CombinationPaperTypeDifficulty
{
    using System.Runtime.Serialization;
    using System.Resources;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    /// <summary>
    /// 单字段排序类 TBrCombinationPaperTypeDifficultyOrder,对应的数据对象为 BrCombinationPaperTypeDifficultyField
    /// </summary>
    public class TBrCombinationPaperTypeDifficultyOrder : TBoFieldOrder<BrCombinationPaperTypeDifficultyField>
    {
        #region Class TBrCombinationPaperTypeDifficultyOrder Constructor

        /// <summary>
        /// TBrCombinationPaperTypeDifficultyOrder 的构造函数
        /// </summary>
        public TBrCombinationPaperTypeDifficultyOrder() : base()
        {
        }

        /// <summary>
        /// TBrCombinationPaperTypeDifficultyOrder 的构造函数
        /// </summary>
        /// <param name="field">
		/// 排序字段
        /// </param>
        /// <param name="order">
		/// 排序规则
        /// </param>
        public TBrCombinationPaperTypeDifficultyOrder(BrCombinationPaperTypeDifficultyField field, BoOrderEnum order) : this()
        {
            // Both values are set after the parameterless constructor has run, so they replace
            // whatever defaults base() gives.
            OrderField = field;
            // The BoOrderEnum value is stored as given, with no check made here.
            OrderType = order;
        }

        /// <summary>
        /// TBrCombinationPaperTypeDifficultyOrder 的克隆函数。
        /// </summary>
        /// <param name="reference">
        /// TBrCombinationPaperTypeDifficultyOrder 对象参考。
        /// </param>
        public TBrCombinationPaperTypeDifficultyOrder(TBrCombinationPaperTypeDifficultyOrder reference) : this()
        {
            // A null reference leaves the object as the parameterless constructor built it.
            if (reference != null)
            {
                // Only the sort field and sort direction are copied; these are the two values this
                // class sets, and Clone below depends on this constructor to reproduce them.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        #endregion

        #region Class TBrCombinationPaperTypeDifficultyOrder Serialize Function
        /// <summary>
        /// 类初始化数据
        /// </summary>
        /// <param name="info">
        /// 序列化信息
        /// </param>
        /// <param name="context">
        /// 上下文定义
        /// </param>
        protected TBrCombinationPaperTypeDifficultyOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {}
        #endregion

        #region Class TBrCombinationPaperTypeDifficultyOrder Public Methods

        /// <summary>
        /// 克隆自已
        /// </summary>
        /// <returns>返回克隆后对象的引用</returns>
        public override object Clone()
        {
            // 克隆自已
            return new TBrCombinationPaperTypeDifficultyOrder(this);
        }
        #endregion
    }
}
