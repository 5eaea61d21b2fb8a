/*
 * Declares nineteen named members whose int values follow declaration order from zero, so
 * LectureCode is 0 and Remark is 18.
 */
namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
    /// <summary>
    /// 课堂教学_听评课登记
    /// </summary>
    public enum BrCourseResearchStaffLectureField
    {
		LectureCode,
		ClassListCode,
		LearningStageCode,
		SubjectCode,
		LessonsCode,
		CourseCode,
		YuanShiCourseCode,
		UnitCode,
		ClassID,
		TeacherCode,
		ClassDate,
		Address,
		PlayType,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
