/*
 * Gathers BrLessonPlanPersonalLessonPlanField values into a TBoFields collection, built empty,
 * from a params array or from another collection of the same type. Clone runs through the copy
 * constructor, which adds each source entry in index order through Add.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan
{
    /// <summary>
    /// 个人备课库信息字段集
    /// </summary>
    public class TBrLessonPlanPersonalLessonPlanFields : TBoFields<BrLessonPlanPersonalLessonPlanField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanPersonalLessonPlanFields() : base() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">个人备课库信息字段数组</param>
        public TBrLessonPlanPersonalLessonPlanFields(params BrLessonPlanPersonalLessonPlanField[] fields)
            : this()
        {
            // Passing null for the params array leaves the collection empty instead of throwing.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    this.Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">个人备课库信息字段集对象</param>
        public TBrLessonPlanPersonalLessonPlanFields(TBrLessonPlanPersonalLessonPlanFields reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are added as they stand, not cloned, keeping the source order.
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
            }
        }

        /// <summary>
        /// Serialization constructor; all state is restored by the base class.
        /// </summary>
        protected TBrLessonPlanPersonalLessonPlanFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanPersonalLessonPlanFields(this);
        }
    }
}
