namespace Galnolor.SoAuthenticService
{
    /// <summary>
    /// 概述：认证服务定制代码。
    /// 备注：认证服务定制代码包括：①请求键名字集。
    /// </summary>
	
	/*--------------------
	 * 请求键名字集
	 *-------------------*/
    public class TSoAuthUrlParam
    {
		/// <summary>
		/// These query keys are written into redirect URLs and read back from the request; renaming
		/// one breaks that exchange.
		/// </summary>
		public const string RANDOMKEY = "alrk"; //"alrk"请求键名字
		public const string RETURNURL = "alru"; //"alru"请求键名字
		public const string AUTHORITY = "alra"; //"alra"请求键名字
		public const string USERTOKEN = "alrt"; //"alrt"请求键名字
		public const string USERCODE  = "alrc"; //"alrc"请求键名字
    }
}
