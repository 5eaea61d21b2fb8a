namespace Galnolor.Kernel.Systemic.IIS
{
	/// <summary>
	/// The ServerState values of an IIS web site.
	/// </summary>
	public enum IISServerState
	{
		Starting = 1,
		Started = 2,
		Stopping = 3,
		Stopped = 4,
		Pausing = 5,
		Paused = 6,
		Continuing = 7
	}
}
