using System.IO;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// What a DirectoryWalker does after a visit.
	/// </summary>
	public enum WalkAction
	{
		/// <summary>Go on.</summary>
		Continue,
		/// <summary>Leave this folder's contents out and go on with the next.</summary>
		Skip,
		/// <summary>End the whole walk.</summary>
		Stop
	}

	/// <summary>
	/// Receives the files and folders that a DirectoryWalker finds.
	/// </summary>
	public interface IWalkFile
	{
		WalkAction OnVisit(FileInfo file, int layer, object tag);

		WalkAction OnVisit(DirectoryInfo directory, int layer, object tag);
	}
}
