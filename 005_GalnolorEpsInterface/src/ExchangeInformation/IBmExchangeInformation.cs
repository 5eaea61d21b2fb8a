/*
 * Declares twelve field names for TBrExchangeInformation and a six-member interface over it.
 * ExchangeNumber is 3, EnjoyThePolicy 4 and IsExchange 5, ahead of IsFail at 6 and Remark at 11.
 */
namespace Galnolor.EpsInterface.ExchangeInformation
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExchangeInformationField
    {
        /// <summary>编码</summary>
        ExchangeCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>教师编码</summary>
        TeacherCode,
        /// <summary>交流申请编码</summary>
        ExchangeNumber,
        /// <summary>享受政策</summary>
        EnjoyThePolicy,
        /// <summary>是否交流轮岗</summary>
        IsExchange,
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

    public interface IBmExchangeInformation
    {
        bool CreateExchangeInformation(TBrExchangeInformation info);
        TBrExchangeInformationSet ReadExchangeInformation(TBrExchangeInformation info, TBrExchangeInformationFields fields, TBrExchangeInformationOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExchangeInformationSet ReadExchangeInformation(string[] codes, TBrExchangeInformationFields fields);
        /// <summary>
        /// Update pairs the record with a TBrExchangeInformationFields set, the same type that both
        /// reads accept.
        /// </summary>
        bool UpdateExchangeInformation(TBrExchangeInformation info, TBrExchangeInformationFields fields);
        bool DeleteExchangeInformation(TBrExchangeInformation info);
        /// <summary>
        /// Codes are plain strings. Nothing in the signature ties them to any particular enum
        /// member.
        /// </summary>
        bool DeleteExchangeInformation(string[] codes);
    }
}
