namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Receives the tracking lines of the objects it is registered with.
	/// </summary>
	public interface ITracker
	{
		/// <param name="source">The name given when the tracker was registered.</param>
		/// <param name="content">One tracking line.</param>
		void OnTrack(string source, string content);
	}
}
