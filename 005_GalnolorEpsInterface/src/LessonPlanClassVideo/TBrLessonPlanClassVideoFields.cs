/*
 * Holds a list of lesson plan class video fields built from an array, from another list, or from
 * serialized data handled by the base list. Clone produces a new list through the copying
 * constructor, which adds the same field values in the same order.
 */
namespace Galnolor.EpsInterface.LessonPlanClassVideo
{
    #region using directives

    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;

    #endregion

    /// <summary>
    /// LessonPlanClassVideo字段集合类
    /// </summary>
    public class TBrLessonPlanClassVideoFields : TBoFields<BrLessonPlanClassVideoField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanClassVideoFields()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fields">要增加的LessonPlanClassVideo字段数组</param>
        public TBrLessonPlanClassVideoFields(params BrLessonPlanClassVideoField[] fields)
            : this()
        {
            // A null array leaves the list empty, and passing no fields does the same because the
            // loop runs zero times.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">需要克隆的LessonPlanClassVideo字段集合</param>
        public TBrLessonPlanClassVideoFields(TBrLessonPlanClassVideoFields reference)
            : this()
        {
            if (reference != null)
            {
                // Unlike the order collections, entries are added directly with no Clone call, so
                // the copy holds the very same field values as the source.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        protected TBrLessonPlanClassVideoFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanClassVideoFields(this);
        }
        #endregion
    }
}
