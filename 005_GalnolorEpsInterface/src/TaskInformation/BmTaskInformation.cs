/*
 * Declares the TaskInformation field enum and its six-method record contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TaskInformation
{
    public enum BrTaskInformationField
    {
        /// <summary>
        /// Eighteen members, 0 to 17. TaskCode is 0 here and 1 in BrTaskIndexField, and StartDate,
        /// EndDate, FirstDate, TwoDate and DepartDate are distinct members at 6 to 10.
        /// </summary>
        TaskCode,TaskName,TaskVersion,TaskLevel,TaskDescription,TaskStatus,StartDate,EndDate,FirstDate,TwoDate,DepartDate,AuditInstitution,Person,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmTaskInformation
    {
        Boolean CreateTaskInformation(TBrTaskInformation info);
        TBrTaskInformationSet ReadTaskInformation(TBrTaskInformation info, TBrTaskInformationFields fields, TBrTaskInformationOrders orders, TCoPageObject page);
        TBrTaskInformationSet ReadTaskInformation(string[] codes, TBrTaskInformationFields fields);
        Boolean UpdateTaskInformation(TBrTaskInformation info, TBrTaskInformationFields fields);
        Boolean DeleteTaskInformation(TBrTaskInformation info);
        Boolean DeleteTaskInformation(string[] codes);
    }
}
