/*
 * Declares two field enums, for contact info and contact renewals, and one interface giving each
 * the same six operations. That makes twelve methods, with the info group first and the renew
 * group second.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherContact
{
    public enum BrContactInfoField
    {
        /// <summary>
        /// Twenty-four members, 0 to 23, with no MakeMan, MakeTime, EditMan or EditTime member.
        /// ContactCode is 0 and RenewNumber is 16.
        /// </summary>
        ContactCode,UnitCode,UnitType,TeacherCode,LegalPerson,DeadlineCode,PostCode,SignDate,StartDate,EndDate,WorkPost,WageLevelCode,ProessionalDutyCode,DutyCode,Content,State,RenewNumber,IsWarning,IsFail,EndFlag,RemoveReasonCode,RemoveDate,RemoveIntro,Remark
    };

    public enum BrContactRenewField
    {
        /// <summary>
        /// Twenty members. Names shared with the info enum sit at different positions, ContactCode
        /// at 3 and RenewNumber at 2, and RenewId, IsRenew and FirstSignDate appear only here.
        /// </summary>
        RenewId,IsRenew,RenewNumber,ContactCode,UnitCode,UnitType,TeacherCode,LegalPerson,DeadlineCode,PostCode,SignDate,FirstSignDate,StartDate,EndDate,WorkPost,WageLevelCode,ProessionalDutyCode,DutyCode,Content,Remark
    };

    public interface IBmTeacherContact
    {
        Boolean CreateContactInfo(TBrContactInfo info);
        TBrContactInfoSet ReadContactInfo(TBrContactInfo info, TBrContactInfoFields fields, TBrContactInfoOrders orders, TCoPageObject page);
        TBrContactInfoSet ReadContactInfo(string[] codes, TBrContactInfoFields fields);
        Boolean UpdateContactInfo(TBrContactInfo info, TBrContactInfoFields fields);
        Boolean DeleteContactInfo(TBrContactInfo info);
        Boolean DeleteContactInfo(string[] codes);
        Boolean CreateContactRenew(TBrContactRenew info);
        TBrContactRenewSet ReadContactRenew(TBrContactRenew info, TBrContactRenewFields fields, TBrContactRenewOrders orders, TCoPageObject page);
        TBrContactRenewSet ReadContactRenew(string[] codes, TBrContactRenewFields fields);
        Boolean UpdateContactRenew(TBrContactRenew info, TBrContactRenewFields fields);
        Boolean DeleteContactRenew(TBrContactRenew info);
        Boolean DeleteContactRenew(string[] codes);
    }
}
