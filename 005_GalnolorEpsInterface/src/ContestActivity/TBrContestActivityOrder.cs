/*
 * Represents one sort instruction for contest activities. It holds a BrContestActivityField to
 * sort by and a BoOrderEnum direction, stored in the OrderField and OrderType members of
 * TBoFieldOrder. Copying and Clone transfer exactly these two values.
 */
namespace Galnolor.EpsInterface.ContestActivity
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;
    
    /// <summary>
    /// 竞赛活动排序
    /// </summary>
    [System.Serializable]
    public class TBrContestActivityOrder : TBoFieldOrder<BrContestActivityField>
    {
        #region Constructor
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrContestActivityOrder() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式</param>
        public TBrContestActivityOrder(BrContestActivityField field, BoOrderEnum order)
        {
            // Both values are set directly. This constructor does not chain to this(), so only the
            // implicit parameterless base constructor runs first.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">引用对象</param>
        public TBrContestActivityOrder(TBrContestActivityOrder reference) : this()
        {
            // With a null reference nothing is copied. OrderField and OrderType stay as the
            // parameterless constructor left them.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">上下文</param>
        protected TBrContestActivityOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // The clone has its own OrderField and OrderType, so assigning either on one instance
            // does not change the other.
            return new TBrContestActivityOrder(this);
        }
        #endregion
    }
}
