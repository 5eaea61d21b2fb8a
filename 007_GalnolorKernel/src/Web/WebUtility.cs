using System;

namespace Galnolor.Kernel.Web
{
	/// <summary>
	/// 通用工具
	/// </summary>
	public sealed class WebUtility
	{
		/// <summary>
		/// 标准化虚拟路径
		/// </summary>
		/// <param name="path">原路径</param>
		/// <returns>返回标准化路径，路径以“/”开头</returns>
		public static string NormalizeVirtualPath(string path)
		{
			if (path == null)
			{ throw new ArgumentException(); }
			// For example, " a\\b " becomes "/a/b", and an empty string becomes "/". A null path
			// throws ArgumentException.
			path = path.Trim().Replace('\\', '/');
			if (path.StartsWith("/"))
			{ return path; }
			return "/" + path;
		}
	}
}
