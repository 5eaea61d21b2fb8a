/*
 * Declares create, read, update and delete methods for warning set records. The read methods
 * return a TBrWarningSetSet, and batch read and delete take string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WarningSet
{
    /// <summary>
    /// Ten members numbered 0 to 9 in order, with WarningCode first and Remark last.
    /// </summary>
    public enum BrWarningSetField
    {
        WarningCode,
        TaskCode,
        LearningStageCode,
        IndexCode,
        WarningValue,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmWarningSet
    {
        bool CreateWarningSet(TBrWarningSet info);
        TBrWarningSetSet ReadWarningSet(TBrWarningSet info, TBrWarningSetFields fields,
            TBrWarningSetOrders orders, TCoPageObject page);
        TBrWarningSetSet ReadWarningSet(string[] codes, TBrWarningSetFields fields);
        bool UpdateWarningSet(TBrWarningSet info, TBrWarningSetFields fields);
        bool DeleteWarningSet(TBrWarningSet info);
        bool DeleteWarningSet(string[] codes);
    }
}
