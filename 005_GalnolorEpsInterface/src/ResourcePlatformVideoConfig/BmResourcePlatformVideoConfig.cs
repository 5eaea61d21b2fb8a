/*
 * Numbers the fields of a video configuration row keyed by school, with domain, IP, port and
 * synchronous time. It also declares the create, read, update and delete contract for these rows,
 * with sample-record and code-array overloads.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformVideoConfig
{
	/// <summary>
	/// Values run from 0 to 11 without gaps, and SchoolId comes first at 0.
	/// </summary>
	public enum BrResourcePlatformVideoConfigField : int
	{
		SchoolId = 0,

		Domain = 1,

		IP = 2,

		Port = 3,

		SynchronousTime = 4,

		IsDelete = 5,

		IsFail = 6,

		MakeMan = 7,

		MakeTime = 8,

		EditMan = 9,

		EditTime = 10,

		Remark = 11,
	}

    public interface IBmResourcePlatformVideoConfig
    {
        bool CreateResourcePlatformVideoConfig(TBrResourcePlatformVideoConfig info);

        TBrResourcePlatformVideoConfigSet ReadResourcePlatformVideoConfig(TBrResourcePlatformVideoConfig info, TBrResourcePlatformVideoConfigFields fields, TBrResourcePlatformVideoConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// This read takes only codes and a fields object.
        /// </summary>
        TBrResourcePlatformVideoConfigSet ReadResourcePlatformVideoConfig(string[] codes, TBrResourcePlatformVideoConfigFields fields);

        bool UpdateResourcePlatformVideoConfig(TBrResourcePlatformVideoConfig info, TBrResourcePlatformVideoConfigFields fields);

        bool DeleteResourcePlatformVideoConfig(TBrResourcePlatformVideoConfig info);

        bool DeleteResourcePlatformVideoConfig(string[] codes);

    }
}
