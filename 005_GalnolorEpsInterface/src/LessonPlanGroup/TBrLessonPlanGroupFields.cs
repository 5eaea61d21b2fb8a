/*
 * Lists BrLessonPlanGroupField values in the TBoFields base collection. A list can be filled from
 * arguments or copied from another list, and Clone returns a new list with the same elements in
 * the same order.
 */
namespace Galnolor.EpsInterface.LessonPlanGroup {
    /// <summary>
    /// 集合对象
    ///    "t_br_lesson_plan_group"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>   

    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.LessonPlanGroup;

    public class TBrLessonPlanGroupFields : TBoFields<BrLessonPlanGroupField> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrLessonPlanGroupFields的新实例
        /// </summary>
        public TBrLessonPlanGroupFields() : base() {
        }

        /// <summary>
        /// No arguments means an empty array and an empty list; an explicit null array is also
        /// skipped. Each field goes to Add as given, repeats included.
        /// </summary>
        public TBrLessonPlanGroupFields(params BrLessonPlanGroupField[] fields) : this() {
            if (fields != null) {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// Elements are copied across as they are, not cloned, in index order; a null source leaves
        /// the list empty.
        /// </summary>
        public TBrLessonPlanGroupFields(TBrLessonPlanGroupFields reference) : this() {
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrLessonPlanGroupFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // The returned list is a new object holding the same element values as the source.
            return new TBrLessonPlanGroupFields(this);
        }

        #endregion

    }
}
