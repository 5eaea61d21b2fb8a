/*
 * Declares the column enum and six-method contract for TBrLiveClassroom records. Reads and deletes
 * are each offered both by record instance and by string[] of codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LiveClassroom
{
	/// <summary>
	/// Under implicit numbering, LiveCode is 0, StartTime 2, EndTime 3 and Remark 9.
	/// </summary>
	public enum BrLiveClassroomField
	{
		LiveCode,ClassRoomCode,StartTime,EndTime,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLiveClassroom 表的业务模型方法
	/// </summary>
	public interface IBmLiveClassroom
	{
		bool CreateLiveClassroom(TBrLiveClassroom info);

		TBrLiveClassroomSet ReadLiveClassroom(
			TBrLiveClassroom info,
			TBrLiveClassroomFields fields,
			TBrLiveClassroomOrders orders,
			TCoPageObject page);

		TBrLiveClassroomSet ReadLiveClassroom(string[] codes,
			TBrLiveClassroomFields fields);

		bool UpdateLiveClassroom(
			TBrLiveClassroom info,
			TBrLiveClassroomFields fields);

		bool DeleteLiveClassroom(TBrLiveClassroom info);

		bool DeleteLiveClassroom(string[] codes);
	}
}
