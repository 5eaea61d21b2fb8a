/*
 * Declares the TeachMaterialCourseRelation field enum and a six-method contract over
 * TBrTeachMaterialCourseRelation records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachMaterialCourseRelation
{
    public enum BrTeachMaterialCourseRelationField
    {
        /// <summary>
        /// Eleven members, 0 to 10, with IsDelete last after Remark. TeachingMaterialCode is 1 here
        /// but 0 in BrTeacherMaterialInfoField, and CourseCode and GradeCode follow it at 2 and 3.
        /// </summary>
        RealationCode,TeachingMaterialCode,CourseCode,GradeCode,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete
    };

    public interface IBmTeachMaterialCourseRelation
    {
        Boolean CreateTeachMaterialCourseRelation(TBrTeachMaterialCourseRelation info);
        TBrTeachMaterialCourseRelationSet ReadTeachMaterialCourseRelation(TBrTeachMaterialCourseRelation info, TBrTeachMaterialCourseRelationFields fields, TBrTeachMaterialCourseRelationOrders orders, TCoPageObject page);
        TBrTeachMaterialCourseRelationSet ReadTeachMaterialCourseRelation(string[] codes, TBrTeachMaterialCourseRelationFields fields);
        Boolean UpdateTeachMaterialCourseRelation(TBrTeachMaterialCourseRelation info, TBrTeachMaterialCourseRelationFields fields);
        Boolean DeleteTeachMaterialCourseRelation(TBrTeachMaterialCourseRelation info);
        Boolean DeleteTeachMaterialCourseRelation(string[] codes);
    }
}
