using System;

namespace Galnolor.Kernel.Systemic.IIS
{
	/// <summary>
	/// An IIS command failed; the cause is the inner exception.
	/// </summary>
	[Serializable]
	public class IISException : Exception
	{
		public IISException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
