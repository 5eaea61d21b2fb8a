namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Decides whether an item matches a pattern, for searches that stop at the first match.
	/// </summary>
	/// <typeparam name="T1">Item type.</typeparam>
	/// <typeparam name="T2">Pattern type.</typeparam>
	public interface IMatcher<T1, T2>
	{
		bool OnMacth(T1 item, T2 pattern);
	}
}
