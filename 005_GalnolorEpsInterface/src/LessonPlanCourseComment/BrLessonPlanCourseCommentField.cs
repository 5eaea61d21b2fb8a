/*
 * Only an enum is declared here, and its members get implicit integer values counting up from 0 in
 * the order listed.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessonPlanCourseCommentField
    {
        CommentCode,
        SubjectCode,
        CourseCode,
        TeachingMaterialCode,
        ChapterCode,
        GradeCode,
        ClassCode,
        TeacherCode,
        LastCommentTime,
        IsComment,
        CommentType,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        /// <summary>
        /// These come after Remark, so they hold the values 17 and 18; inserting a member above
        /// them would shift those values.
        /// </summary>
        ClassTableCode,
        LessonPlanCode
    }
    #endregion
}
