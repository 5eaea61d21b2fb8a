/*
 * Names the work schedule record's columns as enum members numbered from zero.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkSchedule
{
	public enum BrWorkScheduleField
	{
		/// <summary>
		/// ScheduleCode is 0 and Remark is 8, so reordering members changes their numbers.
		/// </summary>
		ScheduleCode						,
		Content								,
		ScheduleDate						,
		IsFail								,
		MakeMan								,
		MakeTime							,
		EditMan								,
		EditTime							,
		Remark								
	}
}
