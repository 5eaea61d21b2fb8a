using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanCommentTeacher
{
     #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessonPlanCommentTeacherField
    {
        /// <summary>
        /// CommentTeacherCode is the key. CommentCode points to a row of the course-comment table.
        /// </summary>
        CommentTeacherCode,
        CommentCode,
        TeacherCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion
    /// <summary>
    /// Links teachers to a comment, one row per teacher.
    /// </summary>
    public interface IBmLessonPlanCommentTeacher
    {
        /***
         * 创建新的记录集
         * @param TBrLessonPlanCommentTeacher info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateLessonPlanCommentTeacher(TBrLessonPlanCommentTeacher info);

        /***
         * 查询表记录
         * @param TBrLessonPlanCommentTeacher info 查询条件
         * @param TBrLessonPlanCommentTeacherFields fields 输出字段
         * @param TBrLessonPlanCommentTeacherOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrLessonPlanCommentTeacherSet 记录集
         */
        TBrLessonPlanCommentTeacherSet ReadLessonPlanCommentTeacher(TBrLessonPlanCommentTeacher info, TBrLessonPlanCommentTeacherFields fields, TBrLessonPlanCommentTeacherOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrLessonPlanCommentTeacherSet 记录集
         */
        TBrLessonPlanCommentTeacherSet ReadLessonPlanCommentTeacher(string[] codes, TBrLessonPlanCommentTeacherFields fields);

        /***
         * 更新记录信息
         * @param TBrLessonPlanCommentTeacher info 对象信息
         * @param TBrLessonPlanCommentTeacherFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateLessonPlanCommentTeacher(TBrLessonPlanCommentTeacher info, TBrLessonPlanCommentTeacherFields fields);

        /***
         * 删除一条记录
         * @param TBrLessonPlanCommentTeacher info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanCommentTeacher(TBrLessonPlanCommentTeacher info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanCommentTeacher(string[] codes);
    }
}
