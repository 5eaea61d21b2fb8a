using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ScoreType
{
    /// <summary>
    /// 成绩类别排序对象
    /// </summary>
    /// <remarks>
    /// 文件名：TBr_ScoreTypeOrder.cs
    /// 功能：  成绩类别排序对象
    /// 时间：  Mon Jul 09 2012
    /// </remarks>
    public class TBrScoreTypeOrder : TBoFieldOrder<BrScoreTypeField>
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScoreTypeOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序支持</param>
        public TBrScoreTypeOrder(BrScoreTypeField field, BoOrderEnum order)
            : this()
        {
            // The field and the direction are both set here; the parameterless constructor leaves
            // them at the base class defaults.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">要拷贝的对象</param>
        public TBrScoreTypeOrder(TBrScoreTypeOrder reference)
            : this()
        {
            // A null reference leaves the base class defaults for field and direction.
            if (reference != null)
            {
                // Field and direction are assigned as they stand, so the copy sorts the same way
                // as the source.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">要填充 SerializationInfo</param>
        /// <param name="context">描述序列化流的源和目标</param>
        protected TBrScoreTypeOrder(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion 构造函数

        /// <summary>
        /// 复制对象
        /// </summary>
        /// <returns>对象的复制品</returns>
        public override object Clone()
        {
            // Returns a separate order object built by the copy constructor, with the same field
            // and direction.
            return new TBrScoreTypeOrder(this);
        }
    }
}
