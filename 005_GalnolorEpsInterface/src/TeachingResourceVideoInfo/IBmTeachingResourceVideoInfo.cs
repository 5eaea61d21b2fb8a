using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceVideoInfo
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingResourceVideoInfo
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingResourceVideoInfo(TBrTeachingResourceVideoInfo info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingResourceVideoInfoSet ReadTeachingResourceVideoInfo(TBrTeachingResourceVideoInfo info, TBrTeachingResourceVideoInfoFields fields, TBrTeachingResourceVideoInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingResourceVideoInfoSet ReadTeachingResourceVideoInfo(string[] codes, TBrTeachingResourceVideoInfoFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingResourceVideoInfo(TBrTeachingResourceVideoInfo info, TBrTeachingResourceVideoInfoFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceVideoInfo(TBrTeachingResourceVideoInfo info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceVideoInfo(string[] codes);
    }

    #region TBrTeachingResourceVideoInfo
    /// <summary>
    /// Field names of a resource video. Implicit values follow member order, and the trailing comma
    /// adds no member.
    /// </summary>
    public enum BrTeachingResourceVideoInfoField
    {
        VideoCode,
        SystemCode,
        UnitCode,
        RecordId,
        VideoName,
        FileSize,
        /// <summary>
        /// VideoJson is a single field; its content is not broken out into separate members.
        /// </summary>
        VideoJson,
        /// <summary>
        /// VideoState and IsDelete are independent of each other.
        /// </summary>
        VideoState,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        IsDelete,
    }
    #endregion
}
