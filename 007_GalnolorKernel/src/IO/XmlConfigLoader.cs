using System.Xml;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// Reads one registered node of an XmlConfigFile.
	/// </summary>
	public delegate void XmlConfigLoader(XmlNode node);
}
