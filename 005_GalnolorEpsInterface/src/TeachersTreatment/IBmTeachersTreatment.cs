using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachersTreatment
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachersTreatment
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachersTreatment(TBrTeachersTreatment info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachersTreatmentSet ReadTeachersTreatment(TBrTeachersTreatment info, TBrTeachersTreatmentFields fields, TBrTeachersTreatmentOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachersTreatmentSet ReadTeachersTreatment(string[] codes, TBrTeachersTreatmentFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachersTreatment(TBrTeachersTreatment info, TBrTeachersTreatmentFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachersTreatment(TBrTeachersTreatment info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachersTreatment(string[] codes);
    }

    #region TBrTeachersTreatment
    /// <summary>
    /// Field names of a teacher treatment record. Implicit values run from 0 in declaration order.
    /// </summary>
    public enum BrTeachersTreatmentField
    {
        TreatmentCode,
        /// <summary>
        /// SupportEducateCode and SupportEducateListCode both act as keys on the record.
        /// </summary>
        SupportEducateCode,
        SupportEducateListCode,
        HandleMan,
        HandleDate,
        /// <summary>
        /// Treatment and Policy hold the content of the record, and the rest are keys and audit
        /// fields.
        /// </summary>
        Treatment,
        Policy,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
