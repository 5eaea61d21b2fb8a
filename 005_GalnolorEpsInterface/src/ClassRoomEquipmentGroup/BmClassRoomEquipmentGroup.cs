/*
 * Declares the enum of classroom-equipment-group members and the interface for managing such
 * records, with one call each for create and update, two for reading and two for deleting.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
    public enum BrClassRoomEquipmentGroupField
    {
        /// <summary>
        /// ContrastCode is 0 and Remark is 8, and GroupId sits at 2 between ClassRoomCode and
        /// IsFail.
        /// </summary>
        ContrastCode = 0, ClassRoomCode = 1, GroupId = 2, IsFail = 3, MakeMan = 4, MakeTime = 5, EditMan = 6, EditTime = 7, Remark = 8 
    }

    public interface IBmClassRoomEquipmentGroup
    {
        bool CreateClassRoomEquipmentGroup(TBrClassRoomEquipmentGroup info);
        /// <summary>
        /// The paged read takes a sample record together with a fields, an orders and a
        /// TCoPageObject argument, and returns a TBrClassRoomEquipmentGroupSet.
        /// </summary>
        TBrClassRoomEquipmentGroupSet ReadClassRoomEquipmentGroup(TBrClassRoomEquipmentGroup info, TBrClassRoomEquipmentGroupFields fields, TBrClassRoomEquipmentGroupOrders orders, TCoPageObject page);
        TBrClassRoomEquipmentGroupSet ReadClassRoomEquipmentGroup(string[] codes, TBrClassRoomEquipmentGroupFields fields);
        bool UpdateClassRoomEquipmentGroup(TBrClassRoomEquipmentGroup info, TBrClassRoomEquipmentGroupFields fields);
        bool DeleteClassRoomEquipmentGroup(TBrClassRoomEquipmentGroup info);
        bool DeleteClassRoomEquipmentGroup(string[] codes);
    }

}
