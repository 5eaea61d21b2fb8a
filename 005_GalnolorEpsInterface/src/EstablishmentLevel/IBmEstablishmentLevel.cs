/*
 * Declares twelve field names for TBrEstablishmentLevel and its six-member interface. Of the three
 * establishment enums, only this one lists RankDuty, RankPost and RankLevel together. That moves
 * Proportion to 5, IsFail to 6 and Remark to 11.
 */
namespace Galnolor.EpsInterface.EstablishmentLevel
{
    /// <summary>
    /// 学校级数编制
    /// <summary>
    public enum BrEstablishmentLevelField
    {
        /// <summary>编码</summary>
        LevelCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>职务级数</summary>
        RankDuty,
        /// <summary>岗位级数</summary>
        RankPost,
        /// <summary>档位级数</summary>
        RankLevel,
        /// <summary>级数比例</summary>
        Proportion,
        /// <summary>失效</summary>
        IsFail,
        /// <summary>创建人</summary>
        MakeMan,
        /// <summary>创建时间</summary>
        MakeTime,
        /// <summary>编辑人</summary>
        EditMan,
        /// <summary>编辑时间</summary>
        EditTime,
        /// <summary>备注</summary>
        Remark
    }

    public interface IBmEstablishmentLevel
    {
        bool CreateEstablishmentLevel(TBrEstablishmentLevel info);
        TBrEstablishmentLevelSet ReadEstablishmentLevel(TBrEstablishmentLevel info, TBrEstablishmentLevelFields fields, TBrEstablishmentLevelOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        /// <summary>
        /// A call with two arguments always picks this overload over the paged one. A null codes
        /// array still binds here, because the record overload needs four arguments.
        /// </summary>
        TBrEstablishmentLevelSet ReadEstablishmentLevel(string[] codes, TBrEstablishmentLevelFields fields);
        bool UpdateEstablishmentLevel(TBrEstablishmentLevel info, TBrEstablishmentLevelFields fields);
        bool DeleteEstablishmentLevel(TBrEstablishmentLevel info);
        bool DeleteEstablishmentLevel(string[] codes);
    }
}
