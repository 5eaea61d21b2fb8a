using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeacherWage
    {

        #region RankWageStandard（教师职级工资标准）

        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateRankWageStandard(TBrRankWageStandard info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrRankWageStandardSet ReadRankWageStandard(TBrRankWageStandard info, TBrRankWageStandardFields fields, TBrRankWageStandardOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrRankWageStandardSet ReadRankWageStandard(string[] codes, TBrRankWageStandardFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateRankWageStandard(TBrRankWageStandard info, TBrRankWageStandardFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteRankWageStandard(TBrRankWageStandard info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteRankWageStandard(string[] codes);

        #endregion


        #region WageList（教师工资清单）

        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateWageList(TBrWageList info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrWageListSet ReadWageList(TBrWageList info, TBrWageListFields fields, TBrWageListOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrWageListSet ReadWageList(string[] codes, TBrWageListFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateWageList(TBrWageList info, TBrWageListFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteWageList(TBrWageList info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteWageList(string[] codes);

        #endregion


        #region WageChangeAuthority（学历进修工资档级变动）

        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateWageChangeAuthority(TBrWageChangeAuthority info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrWageChangeAuthoritySet ReadWageChangeAuthority(TBrWageChangeAuthority info, TBrWageChangeAuthorityFields fields, TBrWageChangeAuthorityOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrWageChangeAuthoritySet ReadWageChangeAuthority(string[] codes, TBrWageChangeAuthorityFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateWageChangeAuthority(TBrWageChangeAuthority info, TBrWageChangeAuthorityFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteWageChangeAuthority(TBrWageChangeAuthority info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteWageChangeAuthority(string[] codes);

        #endregion


        #region WageChangeInstitutions（学历进修机构工资档级变动）

        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateWageChangeInstitutions(TBrWageChangeInstitutions info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrWageChangeInstitutionsSet ReadWageChangeInstitutions(TBrWageChangeInstitutions info, TBrWageChangeInstitutionsFields fields, TBrWageChangeInstitutionsOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrWageChangeInstitutionsSet ReadWageChangeInstitutions(string[] codes, TBrWageChangeInstitutionsFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateWageChangeInstitutions(TBrWageChangeInstitutions info, TBrWageChangeInstitutionsFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteWageChangeInstitutions(TBrWageChangeInstitutions info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteWageChangeInstitutions(string[] codes);

        #endregion

    }
    #region TBrRankWageStandard（教师职级工资标准）
    /// <summary>
    /// Field names of a rank wage standard. Members with explicit doc comments still take implicit
    /// values, starting at StandardId = 0.
    /// </summary>
    public enum BrRankWageStandardField
    {
        /// <summary>
        /// 标准ID
        /// </summary>
        StandardId,
        /// <summary>
        /// 标准类型标志
        /// </summary>
        StandardType,
        /// <summary>
        /// 职级分类代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        RankCode,
        /// <summary>
        /// 专业技术职务类别代码（专技级职务）
        /// </summary>
        RankCode2,
        /// <summary>
        /// 是否领导标志
        /// </summary>
        IsLeader,
        /// <summary>
        /// 标准工资（元）
        /// </summary>
        StandardWage,
        /// <summary>
        /// 是否无效
        /// </summary>
        IsFail,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
    }
    #endregion

    #region TBrWageList（教师工资清单）
    /// <summary>
    /// Field names of one monthly wage list row. The year and the month are separate members, so a
    /// pay period is the pair WageYear and WageMonth.
    /// </summary>
    public enum BrWageListField
    {
        /// <summary>
        /// 清单ID
        /// </summary>
        ListId,
        /// <summary>
        /// 单位代码
        /// </summary>
        UnitCode,
        /// <summary>
        /// 单位类别
        /// </summary>
        UnitType,
        /// <summary>
        /// 教师代码
        /// </summary>
        TeacherCode,
        /// <summary>
        /// 工资年
        /// </summary>
        WageYear,
        /// <summary>
        /// 工资月
        /// </summary>
        WageMonth,
        /// <summary>
        /// 职级标志
        /// </summary>
        RankFlag,
        /// <summary>
        /// 职级类别代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        RankType,
        /// <summary>
        /// 职级类别-职员（级别）
        /// 工勤（技等级）
        /// 专技（职务）
        /// 特设（第十三级）
        /// </summary>
        RankDutyCode,
        /// <summary>
        /// 职级类别-职员（档级）
        /// 工勤（档级）
        /// 专技（级别）
        /// 特设
        /// </summary>
        RankLevelCode,
        /// <summary>
        /// 津贴代码（专技级档级 | 工勤级档级）
        /// </summary>
        RankScaleCode,
        /// <summary>
        /// 职级类别-职员是否领导职务标志
        /// 专技是否7级及以上
        /// </summary>
        IsLeader,
        /// <summary>
        /// 是否从事教学工作标志
        /// </summary>
        IsTeach,
        /// <summary>
        /// 职级类别-职员（职务工资）
        /// </summary>
        DutyWage,
        /// <summary>
        /// 职级类别-（职级档次工资）
        /// </summary>
        LevelWage,
        /// <summary>
        /// 津贴部分【工勤级实际差额津贴】
        /// </summary>
        ScaleWage,
        /// <summary>
        /// 职级类别-专技职级工资  
        /// =档位金额+档位津贴（）
        /// </summary>
        ProfLevelWage,
        /// <summary>
        /// 教龄津贴
        /// </summary>
        TeachWage,
        /// <summary>
        /// 工资
        /// </summary>
        Wage,
        /// <summary>
        /// 备注
        /// </summary>
        Remark

    }
    #endregion


    #region TBrWageChangeAuthority（学历进修工资档级变动）
    /// <summary>
    /// Field names of a wage grade change. Each Old member pairs with a New member, so a new
    /// tracked attribute needs both so that before and after stay comparable.
    /// </summary>
    public enum BrWageChangeAuthorityField
    {
        /// <summary>
        /// 变动ID
        /// </summary>
        ChangeId,
        /// <summary>
        /// 单位代码（省进修学校）
        /// </summary>
        UnitCode,
        /// <summary>
        /// 单位类别
        /// </summary>
        UnitType,
        /// <summary>
        /// 教师代码
        /// </summary>
        TeacherCode,
        /// <summary>
        /// 效力时间
        /// </summary>
        OfficeDate,
        /// <summary>
        /// 执行时间
        /// </summary>
        DutyDate,
        /// <summary>
        /// 原--是否领导职务标志
        /// </summary>
        OldIsLeader,
        /// <summary>
        /// 原--职级类别代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        OldRankType,
        /// <summary>
        /// 原--职级类别-职员（级别）
        /// 工勤（技等级）
        /// 专技（职务）
        /// 特设（第十三级）
        /// </summary>
        OldRankDutyCode,
        /// <summary>
        /// 原--职级类别-职员（职务工资）
        /// </summary>
        OldDutyWage,
        /// <summary>
        /// 原--职级类别-专技级别(7级及以上)工资
        /// </summary>
        OldProfWage,
        /// <summary>
        /// 原--职级类别-职员（档级）
        /// 工勤（档级）
        /// 专技（级别）
        /// 特设
        /// </summary>
        OldRankLevelCode,
        /// <summary>
        /// 原--津贴代码（专技级档级 | 工勤级档级）
        /// </summary>
        OldRankScaleCode,
        /// <summary>
        /// 原--工资
        /// </summary>
        OldWage,
        /// <summary>
        /// 新--是否领导职务标志
        /// </summary>
        NewIsLeader,
        /// <summary>
        /// 新--职级类别代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        NewRankType,
        /// <summary>
        /// 新--职级类别-职员（级别）
        /// 工勤（技等级）
        /// 专技（职务）
        /// 特设（第十三级）
        /// </summary>
        NewRankDutyCode,
        /// <summary>
        /// 新--职级类别-职员（职务工资）
        /// </summary>
        NewDutyWage,
        /// <summary>
        /// 新--职级类别-专技级别(7级及以上)工资
        /// </summary>
        NewProfWage,
        /// <summary>
        /// 新--职级类别-职员（档级）
        /// 工勤（档级）
        /// 专技（级别）
        /// 特设
        /// </summary>
        NewRankLevelCode,
        /// <summary>
        /// 新--津贴代码（专技级档级 | 工勤级档级）
        /// </summary>
        NewRankScaleCode,
        /// <summary>
        /// 新--工资
        /// </summary>
        NewWage,
        /// <summary>
        /// 备注
        /// </summary>
        Remark
    }
    #endregion

    #region TBrWageChangeInstitutions（学历进修机构工资档级变动）
    /// <summary>
    /// Field names of a wage grade change for institutions. Its old and new pairs track teaching
    /// status, level wage, allowance wage and subsidies rather than leadership and duty wage.
    /// </summary>
    public enum BrWageChangeInstitutionsField
    {
        /// <summary>
        /// 变动ID
        /// </summary>
        ChangeId,
        /// <summary>
        /// 单位代码（省进修学校）
        /// </summary>
        UnitCode,
        /// <summary>
        /// 单位类别
        /// </summary>
        UnitType,
        /// <summary>
        /// 教师代码
        /// </summary>
        TeacherCode,
        /// <summary>
        /// 效力时间
        /// </summary>
        OfficeDate,
        /// <summary>
        /// 执行时间
        /// </summary>
        DutyDate,
        /// <summary>
        /// 原--是否从事教学工作标志
        /// </summary>
        OldIsTeach,
        /// <summary>
        /// 原--职级类别代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        OldRankType,
        /// <summary>
        /// 原--职级类别-职员（级别）
        /// 工勤（技等级）
        /// 专技（职务）
        /// 特设（第十三级）
        /// </summary>
        OldRankDutyCode,
        /// <summary>
        /// 原--职级类别-职员（档级）
        /// 工勤（档级）
        /// 专技（级别）
        /// 特设
        /// </summary>
        OldRankLevelCode,
        /// <summary>
        /// 原--职级工资金额
        /// </summary>
        OldRankLevelWage,
        /// <summary>
        /// 原--津贴代码（专技级档级 | 工勤级档级）
        /// </summary>
        OldRankScaleCode,
        /// <summary>
        /// 原--津贴金额
        /// </summary>
        OldRankScaleWage,
        /// <summary>
        /// 原--补贴
        /// </summary>
        OldSubsidies,
        /// <summary>
        /// 新--是否从事教学工作标志
        /// </summary>
        NewIsTeach,
        /// <summary>
        /// 新--职级类别代码（1职员级、2工勤级、3专技级、4特设级）
        /// </summary>
        NewRankType,
        /// <summary>
        /// 新--职级类别-职员（级别）
        /// 工勤（技等级）
        /// 专技（职务）
        /// 特设（第十三级）
        /// </summary>
        NewRankDutyCode,/// <summary>
        /// 新--职级类别-职员（档级）
        /// 工勤（档级）
        /// 专技（级别）
        /// 特设
        /// </summary>
        NewRankLevelCode,
        /// <summary>
        /// 新--职级工资金额
        /// </summary>
        NewRankLevelWage,
        /// <summary>
        /// 新--津贴代码（专技级档级 | 工勤级档级）
        /// </summary>
        NewRankScaleCode,
        /// <summary>
        /// 新--津贴金额
        /// </summary>
        NewRankScaleWage,
        /// <summary>
        /// 新--补贴
        /// </summary>
        NewSubsidies,
        /// <summary>
        /// 备注
        /// </summary>
        Remark
    }
    #endregion
}
