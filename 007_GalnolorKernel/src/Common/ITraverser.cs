namespace Galnolor.Kernel.Common
{
	/// <summary>
	/// Visits each node of a walk; returning false stops the walk.
	/// </summary>
	public interface ITraverser<T>
	{
		bool OnVisit(T item, object tag);
	}
}
