namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：用户状态（TSoAuthUserInfo.UserState，Json中以整数传送）。
	/// </summary>
	public enum SoAuthUserState
	{
		/// <summary>
		/// These travel in JSON as integers, so the numbers must stay fixed; 0 means not set.
		/// </summary>
		Unknown = 0, //未设置
		Normal = 1, //正常
		Disabled = 2 //停用，不能登录
	}
}
