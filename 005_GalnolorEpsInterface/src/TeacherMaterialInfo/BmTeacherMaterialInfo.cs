/*
 * Declares the TeacherMaterialInfo field enum and its six-method create, read, update and delete
 * contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherMaterialInfo
{
    public enum BrTeacherMaterialInfoField
    {
        /// <summary>
        /// Twenty members, 0 to 19. TeachingMaterialName, TeachingMaterialShortName and
        /// TeachingMaterialPress at 1 to 3 are paralleled by VersionName, VersionShortName and
        /// VersionPress at 10 to 12. IsDelete and IsFail sit at 13 and 14, before MakeMan.
        /// </summary>
        TeachingMaterialCode,TeachingMaterialName,TeachingMaterialShortName,TeachingMaterialPress,CourseCode,SchoolCode,CollegeCode,ProfessInalCode,SchoolYearID,VersionCode,VersionName,VersionShortName,VersionPress,IsDelete,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmTeacherMaterialInfo
    {
        Boolean CreateTeacherMaterialInfo(TBrTeacherMaterialInfo info);
        TBrTeacherMaterialInfoSet ReadTeacherMaterialInfo(TBrTeacherMaterialInfo info, TBrTeacherMaterialInfoFields fields, TBrTeacherMaterialInfoOrders orders, TCoPageObject page);
        TBrTeacherMaterialInfoSet ReadTeacherMaterialInfo(string[] codes, TBrTeacherMaterialInfoFields fields);
        Boolean UpdateTeacherMaterialInfo(TBrTeacherMaterialInfo info, TBrTeacherMaterialInfoFields fields);
        Boolean DeleteTeacherMaterialInfo(TBrTeacherMaterialInfo info);
        Boolean DeleteTeacherMaterialInfo(string[] codes);
    }
}
