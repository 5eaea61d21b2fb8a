using System;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// An XmlConfigFile could not be read.
	/// </summary>
	[Serializable]
	public class XmlConfigException : Exception
	{
		public XmlConfigException(string message) : base(message)
		{
		}

		public XmlConfigException(string message, Exception inner) : base(message, inner)
		{
		}
	}
}
