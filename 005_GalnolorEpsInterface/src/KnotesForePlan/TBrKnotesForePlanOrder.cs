/*
 * Describes one sort key for knotes fore plan queries: a BrKnotesForePlanField paired with a
 * BoOrderEnum direction, held in the OrderField and OrderType members inherited from
 * TBoFieldOrder. An instance can be built empty, from a field and a direction, by copying another
 * instance, or by deserialization. Clone goes through the copying constructor, so a clone carries
 * the same two values.
 */
namespace Galnolor.EpsInterface.KnotesForePlan {
    /// <summary>
    /// 排序字段对象
    ///    "t_br_knotes_fore_plan"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.KnotesForePlan;

    public class TBrKnotesForePlanOrder : TBoFieldOrder<BrKnotesForePlanField> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrKnotesForePlanOrder的新实例
        /// </summary>
        public TBrKnotesForePlanOrder() : base() {

        }

        /// <summary>
        /// 初始化TBrKnotesForePlanOrder的新实例
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型。有关更多信息，请参见<see cref="Galnolor.CoBusiness.BoOrderEnum">BoOrderEnum</see></param>
        public TBrKnotesForePlanOrder(BrKnotesForePlanField field, BoOrderEnum order) : this() {
            // Both values are assigned after the chained parameterless constructor has run, so
            // they replace whatever defaults the base constructor set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 初始化TBrKnotesForePlanOrder的新实例
        /// </summary>
        /// <param name="reference">继承于<see cref="Galnolor.CoBusiness.TBoFieldOrder">TBoFieldOrder</see>的实例。</param>
        public TBrKnotesForePlanOrder(TBrKnotesForePlanOrder reference) : this() {
            // A null reference is accepted without throwing; the new instance then keeps the
            // defaults from the base constructor.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }


        /// <summary>
        /// 初始化TBrKnotesForePlanOrder的新实例。
        /// </summary>
        /// <param name="info">有关所引发的异常的信息。</param>
        /// <param name="context">有关源或目标的信息。</param>
        protected TBrKnotesForePlanOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref= "Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns> 克隆对象副本。</returns>
        public override object Clone() {
            // The copy constructor does all the work, so changing which members it copies also
            // changes what Clone returns.
            return new TBrKnotesForePlanOrder(this);
        }


        #endregion
    }
}
