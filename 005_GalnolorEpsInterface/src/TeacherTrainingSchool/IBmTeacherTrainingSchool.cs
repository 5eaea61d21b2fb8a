using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherTrainingSchool
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeacherTrainingSchool
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeacherTrainingSchoolInfo(TBrTeacherTrainingSchoolInfo info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeacherTrainingSchoolInfoSet ReadTeacherTrainingSchoolInfo(TBrTeacherTrainingSchoolInfo info, TBrTeacherTrainingSchoolInfoFields fields, TBrTeacherTrainingSchoolInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeacherTrainingSchoolInfoSet ReadTeacherTrainingSchoolInfo(string[] codes, TBrTeacherTrainingSchoolInfoFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeacherTrainingSchoolInfo(TBrTeacherTrainingSchoolInfo info, TBrTeacherTrainingSchoolInfoFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeacherTrainingSchoolInfo(TBrTeacherTrainingSchoolInfo info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeacherTrainingSchoolInfo(string[] codes);
    }

    #region TBrTeacherTrainingSchoolInfo
    /// <summary>
    /// Field names of a training school record. The trailing comma after IsDelete is legal C# and
    /// adds no member.
    /// </summary>
    public enum BrTeacherTrainingSchoolInfoField
    {
        /// <summary>
        /// Value 0. The unit code identifies the school and is reused as UnitCode in other records.
        /// </summary>
        UnitCode,
        UnitName,
        ShortName,
        EnglishName,
        ProvinceCode,
        CityCode,
        CountyCode,
        ZipCode,
        LegalRepresentative,
        StaffingNumber,
        AgencyStaffingSymbol,
        CorporateCertificate,
        UnitChiefs,
        /// <summary>
        /// Yes/no flags that follow the boolean naming used across these enums.
        /// </summary>
        IsPublic,
        IsFull,
        OrganizationCode,
        CoverArea,
        Address,
        LinkMan,
        LinkPhone,
        Website,
        Intro,
        EducationBureauCode,
        /// <summary>
        /// IsFail and IsDelete are separate members, so marking a record failed is distinct from
        /// marking it deleted.
        /// </summary>
        IsEntity,
        CheckState,
        IsFail,
        /// <summary>
        /// Audit columns for who created and last edited the record and when; the same group
        /// repeats in most enums here.
        /// </summary>
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        IsDelete,
    }
    #endregion
}
