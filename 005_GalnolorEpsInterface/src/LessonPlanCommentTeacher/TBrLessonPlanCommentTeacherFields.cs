/*
 * Holds the BrLessonPlanCommentTeacherField values to read, built on the generic field-list base
 * typed by that field type. A list can start empty, take a params array, copy another list, or be
 * restored by the protected serialization constructor. Clone is built on the copy constructor, so
 * cloning a list and copying it give the same result.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;




namespace Galnolor.EpsInterface.LessonPlanCommentTeacher
{
    /// <summary>
    /// 需要读取的字段列表
    /// </summary>
    public class TBrLessonPlanCommentTeacherFields
        : TBoFields<BrLessonPlanCommentTeacherField>
    {
        /// <summary>
        /// 缺省构造
        /// </summary>
        public TBrLessonPlanCommentTeacherFields()
            : base()
        {

        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fields">要读取的字段，以数组的形式出现</param>
        public TBrLessonPlanCommentTeacherFields(params BrLessonPlanCommentTeacherField[] fields)
            : this()
        {
            // Null means no fields are added and the list stays empty.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    // Fields are appended in argument order.
                    Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// 拷贝构造
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrLessonPlanCommentTeacherFields(TBrLessonPlanCommentTeacherFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Elements are added directly, without cloning, in the source's index order
                    // from 0 to Count - 1.
                    Add(reference[i]);
                }
            }
        }

        /// <summary>
        /// 克隆构造
        /// </summary>
        /// <param name="info">克隆内容</param>
        /// <param name="context">流上下文</param>
        protected TBrLessonPlanCommentTeacherFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的对象</returns>
        public override object Clone()
        {
            return new TBrLessonPlanCommentTeacherFields(this);
        }

    }
}
