/*
 * Lists which BrKnotesForePlanListField values to work with, stored in the TBoFields base
 * collection. Fields can be passed as arguments or copied from another list. Clone returns a new
 * list holding the same elements in the same order.
 */
namespace Galnolor.EpsInterface.KnowledgerTestForePlanList {
    /// <summary>
    /// 集合对象
    ///    "t_br_knotes_fore_plan_list"中的string对象
    ///  使用方法:
    ///    无
    /// </summary>   

    using System.Runtime.Serialization;
    using Galnolor.CoCommon;
    using Galnolor.CoBusiness;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.KnowledgerTestForePlanList;

    public class TBrKnotesForePlanListFields : TBoFields<BrKnotesForePlanListField> {

        #region 构造与销毁

        /// <summary>
        /// 初始化TBrKnotesForePlanListFields的新实例
        /// </summary>
        public TBrKnotesForePlanListFields() : base() {
        }

        /// <summary>
        /// Calling this with no arguments yields an empty array and so an empty list; an explicit
        /// null array is skipped the same way. Repeated fields are passed to Add as given.
        /// </summary>
        public TBrKnotesForePlanListFields(params BrKnotesForePlanListField[] fields) : this() {
            if (fields != null) {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// Elements are added as they are, without calling Clone on them, in the source's index
        /// order; a null source leaves the new list empty.
        /// </summary>
        public TBrKnotesForePlanListFields(TBrKnotesForePlanListFields reference) : this() {
            if (reference != null) {
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        protected TBrKnotesForePlanListFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        #endregion


        #region 公共方法

        /// <summary>
        /// 克隆当前对象
        /// <see cref="Galnolor.CoCommon.TCoExchangeable">TCoExchangeable</see>
        /// </summary>
        /// <returns>克隆对象副本。</returns>
        public override object Clone() {
            // The result is a new list object, but its elements are the same values the source
            // holds.
            return new TBrKnotesForePlanListFields(this);
        }

        #endregion

    }
}
