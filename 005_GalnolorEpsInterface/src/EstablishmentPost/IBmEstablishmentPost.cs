/*
 * Declares eleven field names for TBrEstablishmentPost and its six-member interface. RankPost at 3
 * pushes Proportion to 4. That is one slot earlier than in the level enum (5) and one later than
 * in the duty enum (3), so the same member name carries three different values.
 */
namespace Galnolor.EpsInterface.EstablishmentPost
{
    /// <summary>
    /// 学校岗位级数编制
    /// <summary>
    public enum BrEstablishmentPostField
    {
        /// <summary>编码</summary>
        PostCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>职务级数</summary>
        RankDuty,
        /// <summary>岗位级数</summary>
        RankPost,
        /// <summary>岗位比例</summary>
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

    public interface IBmEstablishmentPost
    {
        bool CreateEstablishmentPost(TBrEstablishmentPost info);
        TBrEstablishmentPostSet ReadEstablishmentPost(TBrEstablishmentPost info, TBrEstablishmentPostFields fields, TBrEstablishmentPostOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEstablishmentPostSet ReadEstablishmentPost(string[] codes, TBrEstablishmentPostFields fields);
        bool UpdateEstablishmentPost(TBrEstablishmentPost info, TBrEstablishmentPostFields fields);
        bool DeleteEstablishmentPost(TBrEstablishmentPost info);
        /// <summary>
        /// Codes are plain strings. Nothing in the signature ties them to an enum member or a
        /// record type, so any string array compiles.
        /// </summary>
        bool DeleteEstablishmentPost(string[] codes);
    }
}
