using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingHomeworkList
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingHomeworkList
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingHomeworkList(TBrTeachingHomeworkList info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingHomeworkListSet ReadTeachingHomeworkList(TBrTeachingHomeworkList info, TBrTeachingHomeworkListFields fields, TBrTeachingHomeworkListOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingHomeworkListSet ReadTeachingHomeworkList(string[] codes, TBrTeachingHomeworkListFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingHomeworkList(TBrTeachingHomeworkList info, TBrTeachingHomeworkListFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingHomeworkList(TBrTeachingHomeworkList info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingHomeworkList(string[] codes);
    }

    #region TBrTeachingHomeworkList
    /// <summary>
    /// Field names of one submission against a homework. HomeworkCode links it to the parent
    /// homework record.
    /// </summary>
    public enum BrTeachingHomeworkListField
    {
        HomeworkListCode,
        HomeworkCode,
        SchoolCode,
        TeacherCode,
        /// <summary>
        /// Submit and Results are separate members, so handing in work and grading it are recorded
        /// apart.
        /// </summary>
        Submit,
        Results,
        Content,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
