/*
 * Declares the create, read, update and delete contract for TBrSchoolCourseTeacher records, with
 * reads and deletes offered both by record and by an array of codes.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    public interface IBmSchoolCourseTeacher
    {
        bool CreateSchoolCourseTeacher(TBrSchoolCourseTeacher info);

        TBrSchoolCourseTeacherSet ReadSchoolCourseTeacher(TBrSchoolCourseTeacher info, TBrSchoolCourseTeacherFields fields, TBrSchoolCourseTeacherOrders orders, TCoPageObject page);

        TBrSchoolCourseTeacherSet ReadSchoolCourseTeacher(string[] codes, TBrSchoolCourseTeacherFields fields);

        /// <summary>
        /// Update pairs the record with a field set.
        /// </summary>
        bool UpdateSchoolCourseTeacher(TBrSchoolCourseTeacher info, TBrSchoolCourseTeacherFields fields);

        bool DeleteSchoolCourseTeacher(TBrSchoolCourseTeacher info);

        bool DeleteSchoolCourseTeacher(string[] codes);
    }
}
