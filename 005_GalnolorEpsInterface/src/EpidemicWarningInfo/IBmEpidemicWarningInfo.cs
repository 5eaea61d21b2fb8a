/*
 * Declares ten field names for TBrEpidemicWarningInfo and a six-member interface over it.
 * WarningDate sits at 3 and IsFail at 4, while the knowledge and plan enums put IsFail at 5.
 * Comparing the integers of same-named members across these enums would therefore mismatch.
 */
namespace Galnolor.EpsInterface.EpidemicWarningInfo
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrEpidemicWarningInfoField
    {
        /// <summary>编码</summary>
        WarningCode,
        /// <summary>标题</summary>
        WarningTitle,
        /// <summary>警报内容</summary>
        WarningContent,
        /// <summary>警报日期</summary>
        WarningDate,
        /// <summary>是否失效</summary>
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

    public interface IBmEpidemicWarningInfo
    {
        bool CreateEpidemicWarningInfo(TBrEpidemicWarningInfo info);
        /// <summary>
        /// The record, field set, orders and page are passed together. The page type is written
        /// with its full Galnolor.CoDatabase path, and the method returns a set object rather than
        /// a bool.
        /// </summary>
        TBrEpidemicWarningInfoSet ReadEpidemicWarningInfo(TBrEpidemicWarningInfo info, TBrEpidemicWarningInfoFields fields, TBrEpidemicWarningInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEpidemicWarningInfoSet ReadEpidemicWarningInfo(string[] codes, TBrEpidemicWarningInfoFields fields);
        bool UpdateEpidemicWarningInfo(TBrEpidemicWarningInfo info, TBrEpidemicWarningInfoFields fields);
        bool DeleteEpidemicWarningInfo(TBrEpidemicWarningInfo info);
        bool DeleteEpidemicWarningInfo(string[] codes);
    }
}
