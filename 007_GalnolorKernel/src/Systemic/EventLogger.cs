namespace Galnolor.Kernel.Systemic
{
	/// <summary>
	/// Writes events at three levels; ConsoleEventLogger writes them to the console.
	/// </summary>
	public abstract class EventLogger
	{
		public abstract void Inform(string content);

		public abstract void Warn(string content);

		public abstract void Error(string content);
	}
}
