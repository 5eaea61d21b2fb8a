namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// Follows the steps of an HttpDownloadFile download.
	/// </summary>
	public interface IFileDownloadHandler
	{
		void OnBeforeCreateFile(string url, string fullname);

		void OnAfterCreateFile(string url, string fullname);

		void OnBeforeConnect(string url, string fullname);

		void OnRetryConnect(string url, string fullname);

		/// <param name="filesize">The response length, -1 when the server does not say.</param>
		void OnAfterConnect(string url, string fullname, string mimetype, string suggestion, long filesize);

		void OnReceived(string url, string fullname, long received, long filesize);
	}
}
