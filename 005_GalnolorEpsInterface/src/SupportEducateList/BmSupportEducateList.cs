/*
 * Declares the SupportEducateList field enum and its six-method record contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SupportEducateList
{
    public enum BrSupportEducateListField
    {
        /// <summary>
        /// Twenty-one members, 0 to 20, carrying two separate date pairs: SupportEducateBeginDate
        /// and SupportEducateEndDate at 5 and 6, and FactBeginDate and FactEndDate at 12 and 13.
        /// Pick the pair deliberately when selecting fields.
        /// </summary>
        ListCode,SupportEducateCode,SchoolCode,TeacherCode,SupportEducateLimit,SupportEducateBeginDate,SupportEducateEndDate,SupportEducateArea,SupportEducateSchool,SubjectCode,SupportEducateTreatment,SupportEducatePolicy,FactBeginDate,FactEndDate,SupportEducateStatus,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmSupportEducateList
    {
        Boolean CreateSupportEducateList(TBrSupportEducateList info);
        TBrSupportEducateListSet ReadSupportEducateList(TBrSupportEducateList info, TBrSupportEducateListFields fields, TBrSupportEducateListOrders orders, TCoPageObject page);
        TBrSupportEducateListSet ReadSupportEducateList(string[] codes, TBrSupportEducateListFields fields);
        Boolean UpdateSupportEducateList(TBrSupportEducateList info, TBrSupportEducateListFields fields);
        Boolean DeleteSupportEducateList(TBrSupportEducateList info);
        Boolean DeleteSupportEducateList(string[] codes);
    }
}
