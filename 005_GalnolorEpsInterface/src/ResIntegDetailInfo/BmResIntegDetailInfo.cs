/*
 * Numbers the fields of detail rows that carry an integral code, a teacher code, an integral type
 * and a number. It also declares the create, read, update and delete contract for these rows.
 * Reads and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResIntegDetailInfo
{
	/// <summary>
	/// Values run from 0 to 11 with no gaps, and IsDelete and IsFail are separate members. Any code
	/// that stores or compares these integers depends on them, so new members belong at the end.
	/// </summary>
	public enum BrResIntegDetailInfoField : int
	{
		DetailCode = 0,

		IntegralCode = 1,

		TeacherCode = 2,

		IntegralType = 3,

		IntegralNumber = 4,

		IsDelete = 5,

		IsFail = 6,

		MakeMan = 7,

		MakeTime = 8,

		EditMan = 9,

		EditTime = 10,

		Remark = 11,
	}

    public interface IBmResIntegDetailInfo
    {
        bool CreateResIntegDetailInfo(TBrResIntegDetailInfo info);

        TBrResIntegDetailInfoSet ReadResIntegDetailInfo(TBrResIntegDetailInfo info, TBrResIntegDetailInfoFields fields, TBrResIntegDetailInfoOrders orders, TCoPageObject page);

        TBrResIntegDetailInfoSet ReadResIntegDetailInfo(string[] codes, TBrResIntegDetailInfoFields fields);

        bool UpdateResIntegDetailInfo(TBrResIntegDetailInfo info, TBrResIntegDetailInfoFields fields);

        bool DeleteResIntegDetailInfo(TBrResIntegDetailInfo info);

        bool DeleteResIntegDetailInfo(string[] codes);

    }
}
