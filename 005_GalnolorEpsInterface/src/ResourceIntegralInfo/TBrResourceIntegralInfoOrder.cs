/*
 * Describes one sort instruction for user resource total integral records by pairing a field with
 * a sort direction. The copy constructor takes both values from another instance, and Clone builds
 * its result through that constructor, so a clone carries the same field and direction as its
 * source.
 */
namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;

    /// <summary>
    /// 用户资源总积分信息(br_resource_integral_info)排序对象
    /// </summary>
    public class TBrResourceIntegralInfoOrder : TBoFieldOrder<BrResourceIntegralInfoField>
    {
        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public TBrResourceIntegralInfoOrder()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序方式</param>
        public TBrResourceIntegralInfoOrder(BrResourceIntegralInfoField field, BoOrderEnum order)
        {
            // Both values are stored exactly as given, with no check on the field or the
            // direction.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">参考对象</param>
        public TBrResourceIntegralInfoOrder(TBrResourceIntegralInfoOrder reference) : this()
        {
            // Because this() runs first, a null reference leaves the object as the default
            // constructor made it instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }
        
        /// <summary>
        /// 序列化数据构造函数
        /// </summary>
        /// <param name="info">序列化数据</param>
        /// <param name="context">上下文</param>
        protected TBrResourceIntegralInfoOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        #endregion 构造函数


        #region ICloneable 成员
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>克隆的对象</returns>
        public override object Clone()
        {
            // Returns a new instance rather than this one, with OrderField and OrderType copied
            // from this instance by assignment.
            return new TBrResourceIntegralInfoOrder(this);
        }
        #endregion ICloneable 成员

    }
}
