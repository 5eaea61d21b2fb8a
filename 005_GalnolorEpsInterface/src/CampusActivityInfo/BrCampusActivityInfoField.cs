/*
 * Lists campus activity field names, among them ClassScheduleCode, TeacherCode, GradeId, ClassId,
 * SubjectId, CourseCode, SchoolTerm and SchoolYear; values start at 0.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CampusActivityInfo
{
    public enum BrCampusActivityInfoField

    {

        CampusActivityCode,

        CampusActivityTitle,

        ClassScheduleCode,

        StartTime,

        EndTime,

        TeacherCode,

        GradeId,

        ClassId,

        LessonsCode,

        SubjectId,

        CourseCode,

        SchoolTerm,

        SchoolYear,

        RecordCode,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
