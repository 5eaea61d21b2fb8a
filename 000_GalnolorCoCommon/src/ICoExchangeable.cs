using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Galnolor.CoCommon
{
	/// <summary>An object that can be cloned and written to and read from binary and XML streams.</summary>
	public interface ICoExchangeable : ICoCloneable, ISerializable, IXmlSerializable
	{
	}
}
