using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResearchStaff
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingResearchStaff
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingResearchStaff(TBrTeachingResearchStaff info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingResearchStaffSet ReadTeachingResearchStaff(TBrTeachingResearchStaff info, TBrTeachingResearchStaffFields fields, TBrTeachingResearchStaffOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingResearchStaffSet ReadTeachingResearchStaff(string[] codes, TBrTeachingResearchStaffFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingResearchStaff(TBrTeachingResearchStaff info, TBrTeachingResearchStaffFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingResearchStaff(TBrTeachingResearchStaff info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingResearchStaff(string[] codes);
    }

    #region TBrTeachingResearchStaff
    /// <summary>
    /// Field names of a teaching research staff entry. TeacherCode is the first member and the only
    /// key the record has.
    /// </summary>
    public enum BrTeachingResearchStaffField
    {
        TeacherCode,
        /// <summary>
        /// IsDelete and IsFail are separate flags.
        /// </summary>
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
