/*
 * Declares the enum listing classroom equipment record members and the interface through which
 * such records are created, read, updated and deleted. The interface holds no state, so its calls
 * carry everything they need in their arguments.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClasseRoomEquipment
{
    public enum BrClasseRoomEquipmentField
    {
        /// <summary>
        /// There are seventeen values, from ContrastCode at 0 to Remark at 16; EquipmentIP is 10,
        /// just before IsFail at 11.
        /// </summary>
        ContrastCode = 0, ClassroomCode = 1, EquipmentCode = 2, GroupId = 3, EquipmentName = 4, Position = 5, IsHaveAudio = 6, EquipmentState = 7, StartTime = 8, EndTime = 9, EquipmentIP = 10, IsFail = 11, MakeMan = 12, MakeTime = 13, EditMan = 14, EditTime = 15, Remark = 16 
    }

    public interface IBmClasseRoomEquipment
    {
        bool CreateClasseRoomEquipment(TBrClasseRoomEquipment info);
        TBrClasseRoomEquipmentSet ReadClasseRoomEquipment(TBrClasseRoomEquipment info, TBrClasseRoomEquipmentFields fields, TBrClasseRoomEquipmentOrders orders, TCoPageObject page);
        TBrClasseRoomEquipmentSet ReadClasseRoomEquipment(string[] codes, TBrClasseRoomEquipmentFields fields);
        bool UpdateClasseRoomEquipment(TBrClasseRoomEquipment info, TBrClasseRoomEquipmentFields fields);
        bool DeleteClasseRoomEquipment(TBrClasseRoomEquipment info);
        bool DeleteClasseRoomEquipment(string[] codes);
    }

}
