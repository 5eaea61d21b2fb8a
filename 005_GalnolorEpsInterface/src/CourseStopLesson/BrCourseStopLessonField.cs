/*
 * Declares twenty members with implicit int values from 0 (StopLessonCode) to 19 (Remark);
 * inserting one mid-list shifts every later value.
 */
namespace Galnolor.EpsInterface.CourseStopLesson
{
    /// <summary>
    /// 调停
    /// </summary>
    public enum BrCourseStopLessonField
    {
		StopLessonCode,
		GradeID,
		SchoolTermID,
		SchoolYearID,
		TeacherCode,
		ClassDate,
		CourseCode,
		ClassID,
		LessonsCode,
		StopLessonReason,
		ApprovalStatus,
		ApprovalDate,
		ApprovalIdea,
		ApprovalStaff,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
