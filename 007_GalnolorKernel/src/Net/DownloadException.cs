using System;

namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// An HttpDownloadFile download failed; the cause is the inner exception.
	/// </summary>
	[Serializable]
	public class DownloadException : Exception
	{
		public DownloadException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
