/*
 * Declares the classroom control member enum and the interface whose calls create, read, update
 * and delete those records; no logic is implemented here.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomControl
{
    public enum BrClassroomControlField
    {
        /// <summary>
        /// Values run 0 to 14, with SchoolYearId 1, SchoolTermId 2, ClassRoomCode 6, StartDate 7
        /// and EndDate 8.
        /// </summary>
        ClassRoomconCode = 0, SchoolYearId = 1, SchoolTermId = 2, SchoolCode = 3, GradeCode = 4, ClassCode = 5, ClassRoomCode = 6, StartDate = 7, EndDate = 8, IsFail = 9, MakeMan = 10, MakeTime = 11, EditMan = 12, EditTime = 13, Remark = 14 
    }

    public interface IBmClassroomControl
    {
        bool CreateClassroomControl(TBrClassroomControl info);
        TBrClassroomControlSet ReadClassroomControl(TBrClassroomControl info, TBrClassroomControlFields fields, TBrClassroomControlOrders orders, TCoPageObject page);
        TBrClassroomControlSet ReadClassroomControl(string[] codes, TBrClassroomControlFields fields);
        bool UpdateClassroomControl(TBrClassroomControl info, TBrClassroomControlFields fields);
        /// <summary>
        /// Deletion is offered by record here and by an array of string codes below, and both
        /// return bool.
        /// </summary>
        bool DeleteClassroomControl(TBrClassroomControl info);
        bool DeleteClassroomControl(string[] codes);
    }

}
