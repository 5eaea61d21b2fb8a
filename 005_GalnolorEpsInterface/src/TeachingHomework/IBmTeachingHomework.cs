using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingHomework
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingHomework
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingHomework(TBrTeachingHomework info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingHomeworkSet ReadTeachingHomework(TBrTeachingHomework info, TBrTeachingHomeworkFields fields, TBrTeachingHomeworkOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingHomeworkSet ReadTeachingHomework(string[] codes, TBrTeachingHomeworkFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingHomework(TBrTeachingHomework info, TBrTeachingHomeworkFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingHomework(TBrTeachingHomework info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingHomework(string[] codes);
    }

    #region TBrTeachingHomework
    /// <summary>
    /// Field names of a homework assignment. Implicit values follow member order.
    /// </summary>
    public enum BrTeachingHomeworkField
    {
        HomeworkCode,
        SchoolTermId,
        SchoolYearId,
        GradeCode,
        TermCode,
        SubjectId,
        CourseCode,
        Title,
        Content,
        /// <summary>
        /// StartDate and EndDate bound the window in which the homework is open.
        /// </summary>
        StartDate,
        EndDate,
        State,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
