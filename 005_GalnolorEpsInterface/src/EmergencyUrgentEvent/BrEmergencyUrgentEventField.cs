/*
 * Declares twenty-three members numbered implicitly from UrgentCode at 0 to Remark at 22, so
 * inserting one renumbers every later member.
 */
namespace Galnolor.EpsInterface.EmergencyUrgentEvent
{
    /// <summary>
    /// 应急管理_突发应急事件
    /// </summary>
    public enum BrEmergencyUrgentEventField
    {
		UrgentCode,
		EventId,
		TypeCode,
		Type,
		UrgentExplain,
		UrgentImage,
		ManageStatus,
		ConfirmResult,
		ConfirmMan,
		ConfirmTime,
		ConfirmRemarks,
		IsSummarize,
		SummarizeContent,
		SummarizeMan,
		SummarizeTime,
		StopMan,
		StopTime,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
