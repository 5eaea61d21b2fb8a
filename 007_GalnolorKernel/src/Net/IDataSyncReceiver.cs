namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// The side that a DataSyncClient works for: it supplies the request body of a session and
	/// executes each bulletin the server pushes.
	/// </summary>
	public interface IDataSyncReceiver
	{
		/// <summary>The body posted when the session connects; null or empty sends none.</summary>
		byte[] supply(DataSyncClient client);

		/// <summary>One bulletin whose digest matched.</summary>
		void execute(DataSyncClient client, byte[] bulletin);
	}
}
