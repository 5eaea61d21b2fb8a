/*
 * Declares eleven members numbered implicitly, from EventID at 0 to Remark at 10.
 */
namespace Galnolor.EpsInterface.EmergencyEventInfo
{
    /// <summary>
    /// 应急管理_应急事件
    /// </summary>
    public enum BrEmergencyEventInfoField
    {
		EventID,
		TypeCode,
		EventContent,
		FlowContent,
		Title,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
