using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachersTurnInformation
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachersTurnInformation
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachersTurnInformation(TBrTeachersTurnInformation info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachersTurnInformationSet ReadTeachersTurnInformation(TBrTeachersTurnInformation info, TBrTeachersTurnInformationFields fields, TBrTeachersTurnInformationOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachersTurnInformationSet ReadTeachersTurnInformation(string[] codes, TBrTeachersTurnInformationFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachersTurnInformation(TBrTeachersTurnInformation info, TBrTeachersTurnInformationFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachersTurnInformation(TBrTeachersTurnInformation info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachersTurnInformation(string[] codes);
    }

    #region TBrTeachersTurnInformation
    /// <summary>
    /// Field names of a teacher transfer record. Appending keeps the values of the existing members
    /// unchanged.
    /// </summary>
    public enum BrTeachersTurnInformationField
    {
        ExchangeCode,
        TeacherCode,
        /// <summary>
        /// Old and Now pairs record the unit before and after the transfer, each as a type plus a
        /// code.
        /// </summary>
        OldUnitType,
        OldUnitCode,
        NowUnitType,
        NowUnitCode,
        HandleMan,
        HandleDate,
        Reason,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
