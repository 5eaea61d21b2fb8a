/*
 * Describes one sort rule: which BrWSCCFunctionField to order by and the BoOrderEnum direction,
 * both stored in the base class's OrderField and OrderType. The copy constructor copies just these
 * two values, and Clone uses it, so a clone is a separate rule that can be changed without
 * affecting the source.
 */
namespace Galnolor.EpsInterface.WSCCFunction
{
    /// <summary>
    /// 单个实体类
    /// </summary>
    public class TBrWSCCFunctionOrder : Galnolor.CoBusiness.TBoFieldOrder<BrWSCCFunctionField>
    {
        #region 构造函数
        /// <summary>
        /// 初始化实体类
        /// </summary>
        public TBrWSCCFunctionOrder()
            : base()
        {
        }
        /// <summary>
        /// 初始化实体类
        /// </summary>
        /// <param name="field">字段</param>
        /// <param name="order">排序方式</param>
        public TBrWSCCFunctionOrder(BrWSCCFunctionField field, Galnolor.CoBusiness.BoOrderEnum order)
            : this()
        {
            // Field and direction are set after the base constructor runs, replacing whatever
            // defaults it assigns.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// 初始化实体类
        /// </summary>
        public TBrWSCCFunctionOrder(TBrWSCCFunctionOrder reference)
            : this()
        {
            // A null reference leaves the defaults from the base constructor in place.
            if (reference != null)
            {
                OrderField = reference.OrderField; OrderType = reference.OrderType;
            }
        }
        #endregion
        /// <summary>
        /// 序列化实体类的解构  完成序列化操作
        /// </summary>
        protected TBrWSCCFunctionOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }
        /// <summary>
        /// 克隆一个实体类
        /// </summary>
        /// <returns>返回一个实体类</returns>
        public override object Clone()
        {
            return new TBrWSCCFunctionOrder(this);
        }
    }
}
