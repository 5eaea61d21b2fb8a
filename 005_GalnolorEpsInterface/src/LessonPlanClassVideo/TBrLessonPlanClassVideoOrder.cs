/*
 * Describes one sort key for lesson plan class video queries: a BrLessonPlanClassVideoField plus a
 * BoOrderEnum direction, kept in the OrderField and OrderType members inherited from
 * TBoFieldOrder. An instance is made empty, from a field and a direction, as a copy of another
 * instance, or during deserialization. Clone relies on the copying constructor, so the clone holds
 * the same field and direction.
 */
namespace Galnolor.EpsInterface.LessonPlanClassVideo {
    /// <summary>
    /// 排序字段对象
    ///    "t_br_lesson_plan_class_video"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanClassVideo;

    public class TBrLessonPlanClassVideoOrder : TBoFieldOrder<BrLessonPlanClassVideoField> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanClassVideoOrder的新实例
        /// </summary>
        public TBrLessonPlanClassVideoOrder() : base() {

        }

        /// <summary>
        /// 初始化TBrLessonPlanClassVideoOrder的新实例
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型。有关更多信息，请参见<see cref="Galnolor.CoBusiness.BoOrderEnum">BoOrderEnum</see></param>
        public TBrLessonPlanClassVideoOrder(BrLessonPlanClassVideoField field, BoOrderEnum order) : this() {
            // These assignments run after the chained parameterless constructor, so they replace
            // any defaults set by the base constructor.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 初始化TBrLessonPlanClassVideoOrder的新实例
        /// </summary>
        /// <param name="reference">继承于<see cref="Galnolor.CoBusiness.TBoFieldOrder">TBoFieldOrder</see>的实例。</param>
        public TBrLessonPlanClassVideoOrder(TBrLessonPlanClassVideoOrder reference) : this() {
            // Passing null does not throw; the instance then keeps the base constructor's defaults
            // for field and direction.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }


        /// <summary>
        /// 初始化TBrLessonPlanClassVideoOrder的新实例。
        /// </summary>
        /// <param name="info">有关所引发的异常的信息。</param>
        /// <param name="context">有关源或目标的信息。</param>
        protected TBrLessonPlanClassVideoOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref= "Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns> 克隆对象副本。</returns>
        public override object Clone() {
            // Whatever the copy constructor copies is exactly what a clone gets, so new members
            // added to the base class would need copying there too.
            return new TBrLessonPlanClassVideoOrder(this);
        }


        #endregion
    }
}
