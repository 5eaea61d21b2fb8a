namespace Galnolor.Kernel.Threading
{
	/// <summary>
	/// A piece of work run by one call.
	/// </summary>
	public interface ITask
	{
		void Execute();
	}
}
