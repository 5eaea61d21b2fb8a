/*
 * Declares the TaskIndex field enum and a six-method contract over TBrTaskIndex records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TaskIndex
{
    public enum BrTaskIndexField
    {
        /// <summary>
        /// Eight members, 0 to 7. Unlike most field enums in these files, it has no IsFail or
        /// IsDelete member.
        /// </summary>
        TaskIndexCode,TaskCode,IndexCode,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmTaskIndex
    {
        Boolean CreateTaskIndex(TBrTaskIndex info);
        TBrTaskIndexSet ReadTaskIndex(TBrTaskIndex info, TBrTaskIndexFields fields, TBrTaskIndexOrders orders, TCoPageObject page);
        TBrTaskIndexSet ReadTaskIndex(string[] codes, TBrTaskIndexFields fields);
        Boolean UpdateTaskIndex(TBrTaskIndex info, TBrTaskIndexFields fields);
        Boolean DeleteTaskIndex(TBrTaskIndex info);
        Boolean DeleteTaskIndex(string[] codes);
    }
}
