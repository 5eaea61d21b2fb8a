namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// An object whose tracking lines can be followed by registered trackers.
	/// </summary>
	public interface ITrackrop
	{
		void RegisterTracker(ITracker tracker, string source);

		void UnregisterTracker(ITracker tracker);

		void UnregisterTracker();
	}
}
