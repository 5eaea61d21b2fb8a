/*
 * Keeps an ordered list of TBrLessonPlanGuideOrder sort keys in the TBoFieldOrders base
 * collection. Orders given as arguments are added in the sequence passed. Copying from another
 * list and Clone both clone each order, so the new list can be changed without affecting the
 * source.
 */
namespace Galnolor.EpsInterface.LessonPlanGuide {
    /// <summary>
    /// 集合对象
    ///    "t_br_lesson_plan_guide"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>   

    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanGuide;

    public class TBrLessonPlanGuideOrders : TBoFieldOrders<BrLessonPlanGuideField, TBrLessonPlanGuideOrder> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanGuideOrders的新实例
        /// </summary>
        public TBrLessonPlanGuideOrders() : base() {
        }

        /// <summary>
        /// Each order object is added as passed, not cloned, so later changes to that object also
        /// show through this list. A null array or no arguments leaves the list empty.
        /// </summary>
        public TBrLessonPlanGuideOrders(params TBrLessonPlanGuideOrder[] orders) : this() {
            if (orders != null) {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// Unlike the params constructor, this clones each order and casts it back, so the copy is
        /// independent; a null source gives an empty list.
        /// </summary>
        public TBrLessonPlanGuideOrders(TBrLessonPlanGuideOrders reference) : this() {
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanGuideOrder)reference[i].Clone());
            }
        }

        public TBrLessonPlanGuideOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // The clone is a deep copy of the list because the copy constructor clones each order.
            return new TBrLessonPlanGuideOrders(this);
        }

        #endregion

    }
}
