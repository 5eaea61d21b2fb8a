/*
 * Holds TBrCourseReplaceLesson records as a serializable record set. Its copy constructor, used by
 * Clone, adds what each source record's Clone returns, in index order, so the new set does not
 * take the source's record references.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.CourseReplaceLesson
{
    /// <summary>
    /// 记录集合类--课程调换课
    /// </summary>
    [Serializable()]
    public class TBrCourseReplaceLessonSet : TBoRecordSet<TBrCourseReplaceLesson>
    {
        #region 方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrCourseReplaceLessonSet()
            :base()
        {
        }
 
        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定记录集合对象</param>
        public TBrCourseReplaceLessonSet(TBrCourseReplaceLessonSet reference)
        {
            // The base parameterless constructor still runs implicitly, so a null source gives an
            // empty set.
            if (reference==null)
                return;
            for(int i=0;i<reference.Count;i++)
            {
                // Walks the source from index 0 to Count minus 1, so record order carries over.
                this.Add((TBrCourseReplaceLesson)((TBrCourseReplaceLesson)(reference[i])).Clone());
            }
        }
        /// <summary>
        /// Serialized state is restored by the base constructor alone.
        /// </summary>
        protected TBrCourseReplaceLessonSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
        #region 克隆

        /// <summary>
        /// 复制
        /// </summary>
        /// <returns>当前对象的克隆</returns>
        public override object Clone()
        {
            return new TBrCourseReplaceLessonSet(this);
        }
        #endregion
    }
}
