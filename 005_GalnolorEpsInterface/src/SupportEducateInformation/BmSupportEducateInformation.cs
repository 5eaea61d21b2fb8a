/*
 * Declares the SupportEducateInformation field enum and a six-method contract over
 * TBrSupportEducateInformation records, with the same operation set as the other interfaces in
 * these files.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
    public enum BrSupportEducateInformationField
    {
        /// <summary>
        /// Twelve members valued 0 to 11. SupportEducateCode is 0 here but 1 in
        /// BrSupportEducateListField, so map between the two enums by name, not by integer.
        /// </summary>
        SupportEducateCode,SchoolCode,TeacherCode,SupportEducateNumber,EnjoyThePolicy,IsSupportEducate,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmSupportEducateInformation
    {
        Boolean CreateSupportEducateInformation(TBrSupportEducateInformation info);
        TBrSupportEducateInformationSet ReadSupportEducateInformation(TBrSupportEducateInformation info, TBrSupportEducateInformationFields fields, TBrSupportEducateInformationOrders orders, TCoPageObject page);
        TBrSupportEducateInformationSet ReadSupportEducateInformation(string[] codes, TBrSupportEducateInformationFields fields);
        Boolean UpdateSupportEducateInformation(TBrSupportEducateInformation info, TBrSupportEducateInformationFields fields);
        Boolean DeleteSupportEducateInformation(TBrSupportEducateInformation info);
        Boolean DeleteSupportEducateInformation(string[] codes);
    }
}
