/*
 * Declares create, read, update and delete operations for TBrWorkSchedule records, each returning
 * a bool or a TBrWorkScheduleSet.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkSchedule
{
	public interface IBmWorkSchedule
	{
		bool CreateWorkSchedule(TBrWorkSchedule info);


		/// <summary>
		/// This overload takes an order set and a page object, and the overload that reads by codes
		/// does not.
		/// </summary>
		TBrWorkScheduleSet ReadWorkSchedule(TBrWorkSchedule info, TBrWorkScheduleFields fields, TBrWorkScheduleOrders orders,TCoPageObject page);


		TBrWorkScheduleSet ReadWorkSchedule(string[] codes, TBrWorkScheduleFields fields);


		bool UpdateWorkSchedule(TBrWorkSchedule info,TBrWorkScheduleFields fields);


		bool DeleteWorkSchedule(TBrWorkSchedule info);


		bool DeleteWorkSchedule(string[] codes);
	}
}
