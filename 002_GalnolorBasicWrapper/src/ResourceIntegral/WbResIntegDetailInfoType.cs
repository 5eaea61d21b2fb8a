/*
 * Lists the kinds of resource PT-coin log entries.
 */
namespace Galnolor.BasicWrapper.ResourceIntegral
{
	// <summary>
	// 资源PT币日志的类型。类型是上传、下载、使用和删除中的一种。
	// </summary>
	public enum WbResIntegDetailInfoType 
	{
		/// <summary>
		/// Sits below the zero-based real kinds.
		/// </summary>
		Unknown = -1,
		Upload = 0,
		UserDownload = 1,
		Use = 2,
		Delete = 3
	}
}
