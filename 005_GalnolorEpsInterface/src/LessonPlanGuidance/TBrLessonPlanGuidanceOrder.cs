/*
 * Describes one sort key for lesson plan guidance queries: a BrLessonPlanGuidanceField with a
 * BoOrderEnum direction, stored in the OrderField and OrderType members of the TBoFieldOrder base.
 * An instance comes from the parameterless constructor, from a field and a direction, from copying
 * another instance, or from deserialization. Clone is built on the copying constructor, so a clone
 * has the same field and direction.
 */
namespace Galnolor.EpsInterface.LessonPlanGuidance {
    /// <summary>
    /// 排序字段对象
    ///    "t_br_lesson_plan_guidance"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>
    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanGuidance;

    public class TBrLessonPlanGuidanceOrder : TBoFieldOrder<BrLessonPlanGuidanceField> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanGuidanceOrder的新实例
        /// </summary>
        public TBrLessonPlanGuidanceOrder() : base() {

        }

        /// <summary>
        /// 初始化TBrLessonPlanGuidanceOrder的新实例
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型。有关更多信息，请参见<see cref="Galnolor.CoBusiness.BoOrderEnum">BoOrderEnum</see></param>
        public TBrLessonPlanGuidanceOrder(BrLessonPlanGuidanceField field, BoOrderEnum order) : this() {
            // These are set after the chained parameterless constructor runs, so they override
            // whatever defaults the base constructor set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 初始化TBrLessonPlanGuidanceOrder的新实例
        /// </summary>
        /// <param name="reference">继承于<see cref="Galnolor.CoBusiness.TBoFieldOrder">TBoFieldOrder</see>的实例。</param>
        public TBrLessonPlanGuidanceOrder(TBrLessonPlanGuidanceOrder reference) : this() {
            // A null reference is allowed; the new instance keeps the base constructor's defaults
            // instead of failing.
            if (reference != null) {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }


        /// <summary>
        /// 初始化TBrLessonPlanGuidanceOrder的新实例。
        /// </summary>
        /// <param name="info">有关所引发的异常的信息。</param>
        /// <param name="context">有关源或目标的信息。</param>
        protected TBrLessonPlanGuidanceOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref= "Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns> 克隆对象副本。</returns>
        public override object Clone() {
            // Clone copies exactly what the copy constructor copies: the field and the direction.
            return new TBrLessonPlanGuidanceOrder(this);
        }


        #endregion
    }
}
