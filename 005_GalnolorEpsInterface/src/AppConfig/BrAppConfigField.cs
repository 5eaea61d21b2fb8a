/*
 * Names the ten AppConfig record fields as explicit ints 0 through 9, with IsDelete last.
 */
namespace Galnolor.EpsInterface.AppConfig
{
	/// <summary>
	/// AppConfig数据字段
	/// </summary>
	public enum BrAppConfigField : int
	{
		AppCode = 0,
		AppName = 1,
		AppAddress = 2,
		WsPath = 3,
		MakeMan = 4,
		MakeTime = 5,
		EditMan = 6,
		EditTime = 7,
		Remark = 8,
		IsDelete = 9,
	}
}
