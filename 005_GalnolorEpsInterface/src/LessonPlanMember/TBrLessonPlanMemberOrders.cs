/*
 * Keeps an ordered list of TBrLessonPlanMemberOrder sort keys in the TBoFieldOrders base
 * collection. Orders passed as arguments are added in the sequence given. Copying from another
 * list and Clone both clone each order, so edits to one list do not affect the other.
 */
namespace Galnolor.EpsInterface.LessonPlanMember {
    /// <summary>
    /// 集合对象
    ///    "t_br_lesson_plan_member"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>   

    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanMember;

    public class TBrLessonPlanMemberOrders : TBoFieldOrders<BrLessonPlanMemberField, TBrLessonPlanMemberOrder> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanMemberOrders的新实例
        /// </summary>
        public TBrLessonPlanMemberOrders() : base() {
        }

        /// <summary>
        /// The passed order objects themselves go into the list, not clones, so changing one
        /// afterwards also changes this list; a null array or no arguments leaves the list empty.
        /// </summary>
        public TBrLessonPlanMemberOrders(params TBrLessonPlanMemberOrder[] orders) : this() {
            if (orders != null) {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// Each order is cloned and cast back to TBrLessonPlanMemberOrder in index order, so the
        /// copy is independent of the source; a null source yields an empty list.
        /// </summary>
        public TBrLessonPlanMemberOrders(TBrLessonPlanMemberOrders reference) : this() {
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanMemberOrder)reference[i].Clone());
            }
        }

        public TBrLessonPlanMemberOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // Returns a deep copy, since the copy constructor clones each order.
            return new TBrLessonPlanMemberOrders(this);
        }

        #endregion

    }
}
