/*
 * Declares the class record's member enum and a create, read, update and delete contract for such
 * records, leaving all behavior to implementers. Every write call returns only a bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Class
{
    public enum BrClassField
    {
        /// <summary>
        /// Twenty-four explicit values run from ClassId at 0 to IsDelete at 23; for example,
        /// SchoolCode is 8.
        /// </summary>
        ClassId = 0, ClassNumber = 1, ClassAnotherName = 2, CurrentHonor = 3, ClassCategory = 4, ClassType = 5, SubjectType = 6, BuildClassDate = 7, SchoolCode = 8, CollegeCode = 9, SchoolStage = 10, SchoolSystem = 11, TeacherCode = 12, MonitorCode = 13, PlaitCount = 14, IsGrad = 15, GradDate = 16, IsFail = 17, MakeMan = 18, MakeTime = 19, EditMan = 20, EditTime = 21, Remark = 22, IsDelete = 23 
    }

    public interface IBmClass
    {
        bool CreateClass(TBrClass info);
        TBrClassSet ReadClass(TBrClass info, TBrClassFields fields, TBrClassOrders orders, TCoPageObject page);
        /// <summary>
        /// Looks records up by an array of string codes, with no ordering or paging arguments.
        /// </summary>
        TBrClassSet ReadClass(string[] codes, TBrClassFields fields);
        bool UpdateClass(TBrClass info, TBrClassFields fields);
        bool DeleteClass(TBrClass info);
        bool DeleteClass(string[] codes);
    }

}
