/*
 * Names the five AccessUserPurviewInfo record fields with explicit int values 0 through 4.
 */
namespace Galnolor.EpsInterface.AccessUserPurview
{
	/// <summary>
	/// AccessUserPurviewInfo数据字段
	/// </summary>
	public enum BrAccessUserPurviewInfoField : int
	{
		UserCode = 0,
		PurviewCode = 1,
		PropertyType = 2,
		PropertyValue = 3,
		UniqueNo = 4,
	}
}
