/*
 * Keeps an ordered list of TBrLessonPlanListOrder sort keys in the TBoFieldOrders base collection.
 * Orders passed as arguments keep the sequence they were given in. Copying and Clone both clone
 * each order, so changes to the copy do not reach the source list.
 */
namespace Galnolor.EpsInterface.LessonPlanList {
    /// <summary>
    /// 集合对象
    ///    "t_br_lesson_plan_list"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>   

    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanList;

    public class TBrLessonPlanListOrders : TBoFieldOrders<BrLessonPlanListField, TBrLessonPlanListOrder> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanListOrders的新实例
        /// </summary>
        public TBrLessonPlanListOrders() : base() {
        }

        /// <summary>
        /// Orders are added as the same objects passed in, with no cloning; a null array or an
        /// empty argument list leaves the collection empty.
        /// </summary>
        public TBrLessonPlanListOrders(params TBrLessonPlanListOrder[] orders) : this() {
            if (orders != null) {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// Each order is cloned and cast to TBrLessonPlanListOrder, in the source's index order, so
        /// the copy shares no order objects; a null source gives an empty list.
        /// </summary>
        public TBrLessonPlanListOrders(TBrLessonPlanListOrders reference) : this() {
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanListOrder)reference[i].Clone());
            }
        }

        public TBrLessonPlanListOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // Because the copy constructor clones each order, Clone returns a deep copy.
            return new TBrLessonPlanListOrders(this);
        }

        #endregion

    }
}
