/*
 * Lists field names for an assistant teaching info entry describing a unit: names, province, city
 * and county codes, staffing and certificate fields, contact fields, EducationBureauCode and
 * CheckState, with IsDelete placed after Remark, so it holds the highest implicit value.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssistantTeaching
{
    public enum BrAssistantTeachingInfoField

    {

        UnitCode,

        UnitName,

        ShortName,

        EnglishName,

        ProvinceCode,

        CityCode,

        CountyCode,

        ZipCode,

        LegalRepresentative,

        StaffingNumber,

        EducationCompliance,

        AgencyStaffingSymbol,

        CorporateCertificate,

        UnitChiefs,

        IsPublic,

        IsFull,

        OrganizationCode,

        CoverArea,

        Address,

        LinkMan,

        LinkPhone,

        Website,

        Intro,

        EducationBureauCode,

        IsEntity,

        CheckState,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark,

        IsDelete

    }

}
