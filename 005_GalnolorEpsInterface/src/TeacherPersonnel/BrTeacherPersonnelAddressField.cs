/*
 * Declares three field enums for teacher address, family and house records, each placing
 * TeacherCode at 1 after its own key member at 0.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    public enum BrTeacherPersonnelAddressField
    {
        RecId,TeacherCode,AddressType,Address
    };

    public enum BrTeacherPersonnelFamilyField
    {
        FamilyId,TeacherCode,FamilyLinkCode,FamilyName,WorkUnit,LinkPhone,OtherContact,Address,Remark
    };

    public enum BrTeacherPersonnelHouseField
    {
        HouseId,TeacherCode,Address,Area,HouseTypeCode,Floor,ChargeArea,PersonNumber,Intro,Remark
    };
}
