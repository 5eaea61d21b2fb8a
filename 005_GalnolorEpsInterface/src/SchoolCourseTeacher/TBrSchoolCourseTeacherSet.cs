/*
 * Keeps course-teacher records as a set and duplicates it by cloning each record into a new set.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using System;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// jquery EasyUi datagrid Json数据集 TBrSchoolCourseTeacher数据库表[SchoolCourseTeacher]映射记录集
    /// </summary>
    [Serializable]
    public class TBrSchoolCourseTeacherSet : TBoRecordSet<TBrSchoolCourseTeacher>
    {
        public TBrSchoolCourseTeacherSet()
            : base()
        {
        }
        public TBrSchoolCourseTeacherSet(TBrSchoolCourseTeacherSet reference)
        {
            // With a null reference the loop is skipped; otherwise records are appended in index
            // order, so the copy keeps the original ordering.
            if (reference != null)
                for (int index = 0; index < reference.Count; index++)
                {
                    base.Add((TBrSchoolCourseTeacher)reference[index].Clone());
                }
        }
        protected TBrSchoolCourseTeacherSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Relies on the copy constructor.
        /// </summary>
        public override Object Clone()
        {
            return new TBrSchoolCourseTeacherSet(this);
        }
    }
}
