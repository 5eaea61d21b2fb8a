/*
 * Declares twenty field names for TBrExchangeList and a six-member interface over it.
 * ExchangeBeginDate 3 and ExchangeEndDate 4 are separate members from FactBeginDate 11 and
 * FactEndDate 12, so each of the four has its own value. ExchangeStatus is 13, IsFail 14 and
 * Remark 19.
 */
namespace Galnolor.EpsInterface.ExchangeList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExchangeListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>交流编码</summary>
        ExchangeCode,
        /// <summary>交流年限</summary>
        ExchangeLimit,
        /// <summary>交流开始时间</summary>
        ExchangeBeginDate,
        /// <summary>交流结束时间</summary>
        ExchangeEndDate,
        /// <summary>交流前单位</summary>
        OldSchool,
        /// <summary>教师编码</summary>
        TeacherCode,
        /// <summary>交流后单位</summary>
        ExchangeSchool,
        /// <summary>科目编码</summary>
        SubjectCode,
        /// <summary>交流待遇</summary>
        ExchangeTreatment,
        /// <summary>交流政策</summary>
        ExchangePolicy,
        /// <summary>交流开始日期（实际）</summary>
        FactBeginDate,
        /// <summary>交流结束日期（实际）</summary>
        FactEndDate,
        /// <summary>交流状态</summary>
        ExchangeStatus,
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

    public interface IBmExchangeList
    {
        bool CreateExchangeList(TBrExchangeList info);
        /// <summary>
        /// This is the only member that takes TBrExchangeListOrders and a TCoPageObject. It returns
        /// a set object rather than a bool.
        /// </summary>
        TBrExchangeListSet ReadExchangeList(TBrExchangeList info, TBrExchangeListFields fields, TBrExchangeListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExchangeListSet ReadExchangeList(string[] codes, TBrExchangeListFields fields);
        bool UpdateExchangeList(TBrExchangeList info, TBrExchangeListFields fields);
        /// <summary>
        /// The record delete and the codes delete share a name. If TBrExchangeList is a reference
        /// type, a bare null argument fits both and needs a cast to compile.
        /// </summary>
        bool DeleteExchangeList(TBrExchangeList info);
        bool DeleteExchangeList(string[] codes);
    }
}
