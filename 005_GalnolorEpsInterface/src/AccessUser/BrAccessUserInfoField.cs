/*
 * Lists the AccessUserInfo record fields as explicit int values, 0 and 1.
 */
namespace Galnolor.EpsInterface.AccessUser
{
	/// <summary>
	/// AccessUserInfo数据字段
	/// </summary>
	public enum BrAccessUserInfoField : int
	{
		UserCode = 0,
		Describe = 1,
	}
}
