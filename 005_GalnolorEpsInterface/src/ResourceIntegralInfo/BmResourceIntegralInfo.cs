/*
 * Numbers the fields of a per-teacher total-integral row and declares its create, read, update and
 * delete contract. Reads and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
	/// <summary>
	/// Values run from 0 to 9 without gaps. Appending new members keeps every existing number
	/// unchanged.
	/// </summary>
	public enum BrResourceIntegralInfoField : int
	{
		IntegralCode = 0,

		TeacherCode = 1,

		TotalIntegral = 2,

		IsDelete = 3,

		IsFail = 4,

		MakeMan = 5,

		MakeTime = 6,

		EditMan = 7,

		EditTime = 8,

		Remark = 9,
	}

    public interface IBmResourceIntegralInfo
    {
        bool CreateResourceIntegralInfo(TBrResourceIntegralInfo info);

        TBrResourceIntegralInfoSet ReadResourceIntegralInfo(TBrResourceIntegralInfo info, TBrResourceIntegralInfoFields fields, TBrResourceIntegralInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// This read takes only codes and a fields object, with no ordering or paging.
        /// </summary>
        TBrResourceIntegralInfoSet ReadResourceIntegralInfo(string[] codes, TBrResourceIntegralInfoFields fields);

        bool UpdateResourceIntegralInfo(TBrResourceIntegralInfo info, TBrResourceIntegralInfoFields fields);

        bool DeleteResourceIntegralInfo(TBrResourceIntegralInfo info);

        bool DeleteResourceIntegralInfo(string[] codes);

    }
}
