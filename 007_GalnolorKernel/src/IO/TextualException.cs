using System;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// A TextualFile could not be read or written.
	/// </summary>
	[Serializable]
	public class TextualException : Exception
	{
		public TextualException(string message) : base(message)
		{
		}

		public TextualException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
