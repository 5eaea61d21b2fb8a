/*
 * Declares eleven field names for TBrEstablishmentDuty and a six-member interface over it.
 * Proportion is 3 and Quantity is 4, both ahead of IsFail at 5, and Remark closes the list at 10.
 */
namespace Galnolor.EpsInterface.EstablishmentDuty
{
    /// <summary>
    /// 学校职务级数编制
    /// <summary>
    public enum BrEstablishmentDutyField
    {
        /// <summary>编码</summary>
        DutyCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>职务级数</summary>
        RankDuty,
        /// <summary>职务比例</summary>
        Proportion,
        /// <summary>数量</summary>
        Quantity,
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

    public interface IBmEstablishmentDuty
    {
        bool CreateEstablishmentDuty(TBrEstablishmentDuty info);
        TBrEstablishmentDutySet ReadEstablishmentDuty(TBrEstablishmentDuty info, TBrEstablishmentDutyFields fields, TBrEstablishmentDutyOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEstablishmentDutySet ReadEstablishmentDuty(string[] codes, TBrEstablishmentDutyFields fields);
        /// <summary>
        /// The fields argument has the same TBrEstablishmentDutyFields type that both reads take.
        /// One field set object can therefore be passed to a read and to this update.
        /// </summary>
        bool UpdateEstablishmentDuty(TBrEstablishmentDuty info, TBrEstablishmentDutyFields fields);
        bool DeleteEstablishmentDuty(TBrEstablishmentDuty info);
        bool DeleteEstablishmentDuty(string[] codes);
    }
}
