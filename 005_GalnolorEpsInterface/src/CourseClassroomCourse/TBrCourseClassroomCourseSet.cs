/*
 * Holds TBrCourseClassroomCourse records as a serializable record set. Copying, whether through
 * the copy constructor or Clone, adds each source record's Clone result in index order rather than
 * the record itself.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.CourseClassroomCourse
{
    /// <summary>
    /// 记录集合类--教室课程列表集合
    /// </summary>
    [Serializable()]
    public class TBrCourseClassroomCourseSet : TBoRecordSet<TBrCourseClassroomCourse>
    {
        #region 方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public TBrCourseClassroomCourseSet()
            :base()
        {
        }
 
        /// <summary>
        /// 复制构造方法
        /// </summary>
        /// <param name="reference">指定记录集合对象</param>
        public TBrCourseClassroomCourseSet(TBrCourseClassroomCourseSet reference)
        {
            // A null source returns early, leaving the set as the implicit base() call made it,
            // empty of added records.
            if (reference==null)
                return;
            for(int i=0;i<reference.Count;i++)
            {
                // Casts each indexed element to TBrCourseClassroomCourse, calls its Clone, and
                // casts the result back before adding it.
                this.Add((TBrCourseClassroomCourse)((TBrCourseClassroomCourse)(reference[i])).Clone());
            }
        }
        /// <summary>
        /// Deserialization is handled wholly by the base class.
        /// </summary>
        protected TBrCourseClassroomCourseSet(SerializationInfo info, StreamingContext context) : base(info, context)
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
            return new TBrCourseClassroomCourseSet(this);
        }
        #endregion
    }
}
