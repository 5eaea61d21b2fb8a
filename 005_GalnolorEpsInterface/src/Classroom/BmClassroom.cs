/*
 * Declares the classroom record's member enum and the interface for classroom create, read, update
 * and delete calls.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Classroom
{
    public enum BrClassroomField
    {
        /// <summary>
        /// Values run 0 to 15, with ClassroomCode first and IsDelete last at 15; Capacity is 4 and
        /// Floor is 6.
        /// </summary>
        ClassroomCode = 0, UnitCode = 1, ClassroomNumber = 2, Area = 3, Capacity = 4, Face = 5, Floor = 6, Property = 7, ClassID = 8, IsFail = 9, MakeMan = 10, MakeTime = 11, EditMan = 12, EditTime = 13, Remark = 14, IsDelete = 15 
    }

    public interface IBmClassroom
    {
        bool CreateClassroom(TBrClassroom info);
        TBrClassroomSet ReadClassroom(TBrClassroom info, TBrClassroomFields fields, TBrClassroomOrders orders, TCoPageObject page);
        /// <summary>
        /// Reads by string codes and a fields object, without orders or paging.
        /// </summary>
        TBrClassroomSet ReadClassroom(string[] codes, TBrClassroomFields fields);
        bool UpdateClassroom(TBrClassroom info, TBrClassroomFields fields);
        bool DeleteClassroom(TBrClassroom info);
        bool DeleteClassroom(string[] codes);
    }

}
