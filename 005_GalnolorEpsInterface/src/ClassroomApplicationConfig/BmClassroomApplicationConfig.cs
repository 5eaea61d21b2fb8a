/*
 * Declares the enum of classroom application config members and the interface for creating,
 * reading, updating and deleting those configs. Each call takes a TBrClassroomApplicationConfig
 * type or string codes, and returns either a bool or a TBrClassroomApplicationConfigSet.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomApplicationConfig
{
    public enum BrClassroomApplicationConfigField
    {
        /// <summary>
        /// There are fourteen explicit values: ApplicationCode is 0, ShowOrder 4, ClassroomList 6,
        /// IsStart 7 and Remark 13.
        /// </summary>
        ApplicationCode = 0, ApplicationName = 1, ApplicationPath = 2, ApplicationParameter = 3, ShowOrder = 4, IsAllApply = 5, ClassroomList = 6, IsStart = 7, IsFail = 8, MakeMan = 9, MakeTime = 10, EditMan = 11, EditTime = 12, Remark = 13 
    }

    public interface IBmClassroomApplicationConfig
    {
        bool CreateClassroomApplicationConfig(TBrClassroomApplicationConfig info);
        TBrClassroomApplicationConfigSet ReadClassroomApplicationConfig(TBrClassroomApplicationConfig info, TBrClassroomApplicationConfigFields fields, TBrClassroomApplicationConfigOrders orders, TCoPageObject page);
        TBrClassroomApplicationConfigSet ReadClassroomApplicationConfig(string[] codes, TBrClassroomApplicationConfigFields fields);
        bool UpdateClassroomApplicationConfig(TBrClassroomApplicationConfig info, TBrClassroomApplicationConfigFields fields);
        bool DeleteClassroomApplicationConfig(TBrClassroomApplicationConfig info);
        /// <summary>
        /// Deletes in bulk by an array of string codes.
        /// </summary>
        bool DeleteClassroomApplicationConfig(string[] codes);
    }

}
