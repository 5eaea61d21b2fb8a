#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.School
{
    /// <summary>
    /// 学校信息表-枚举字段
    /// </summary>
    public enum BrSchoolInfoField
    {
        /// <summary>
        /// 机构索引
        /// </summary>
        UnitCode,
        /// <summary>
        /// 机构名称
        /// </summary>
        UnitName,
        /// <summary>
        /// 机构简称
        /// </summary>
        ShortName,
        /// <summary>
        /// 英文名称
        /// </summary>
        EnglishName,
        /// <summary>
        /// 省市ID
        /// </summary>
        ProvinceCode,
        /// <summary>
        /// 地市ID
        /// </summary>
        CityCode,
        /// <summary>
        /// 区县ID
        /// </summary>
        CountyCode,
        /// <summary>
        /// 邮编
        /// </summary>
        ZipCode,
        /// <summary>
        /// 编制数
        /// </summary>
        StaffingNumber,
        /// <summary>
        /// 住宿数
        /// </summary>
        AccommodationNumber,
        /// <summary>
        /// 机构编制字符
        /// </summary>
        AgencyStaffingSymbol,
        /// <summary>
        /// 法人证书
        /// </summary>
        CorporateCertificate,
        /// <summary>
        /// 单位领导
        /// </summary>
        UnitChiefs,
        /// <summary>
        /// 是否为公办
        /// </summary>
        IsPublic,
        /// <summary>
        /// 是否为完全学校
        /// </summary>
        IsFull,
        /// <summary>
        /// 地址
        /// </summary>
        Address,
        /// <summary>
        /// 联系人
        /// </summary>
        LinkMan,
        /// <summary>
        /// 联系电话
        /// </summary>
        LinkPhone,
        /// <summary>
        /// 网址
        /// </summary>
        Website,
        /// <summary>
        /// 简介
        /// </summary>
        Intro,
        /// <summary>
        /// 组织机构代码
        /// </summary>
        OrganizationCode,
        /// <summary>
        /// 单位性质代码
        /// </summary>
        CompanyNatureCode,
        /// <summary>
        /// 学校批准号码
        /// </summary>
        SchoolNumberCode,
        /// <summary>
        /// 教育局代码
        /// </summary>
        EducationBureauCode,
        /// <summary>
        /// 学校性质代码
        /// </summary>
        SchoolNatureCode,
        /// <summary>
        /// 学段
        /// </summary>
        LearningStageCode,
        /// <summary>
        /// 校长
        /// </summary>
        Principal,
        /// <summary>
        /// 书记
        /// </summary>
        Secretary,
        /// <summary>
        /// 班级数量
        /// </summary>
        ClassNumber,
        /// <summary>
        /// 学生数量
        /// </summary>
        StudentNumber,
        /// <summary>
        /// 专任数量
        /// </summary>
        FulltimeNumber,
        /// <summary>
        /// 职工数量
        /// </summary>
        StuffNumber,
        /// <summary>
        /// 办学时间
        /// </summary>
        SchoolDate,
        /// <summary>
        /// 重点等级代码
        /// </summary>
        FocusLevelCode,
        /// <summary>
        /// 示范等级代码
        /// </summary>
        DemonstrationLevelCode,
        /// <summary>
        /// 办学层级代码
        /// </summary>
        SchoolrunLevelCode,
        /// <summary>
        /// 校园面积
        /// </summary>
        CoverArea,
        /// <summary>
        /// 是否实体学校
        /// </summary>
        IsEntity,
        /// <summary>
        /// 审核状态
        /// </summary>
        CheckState,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 创建人及索引码
        /// </summary>
        MakeMan,
        /// <summary>
        /// 创建时间
        /// </summary>
        MakeTime,
        /// <summary>
        /// 编辑人及索引码
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间
        /// </summary>
        EditTime,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
        /// <summary>
        /// 是否删除
        /// </summary>
        IsDelete,
    }
}
