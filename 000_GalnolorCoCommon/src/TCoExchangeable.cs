using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// Base of exchangeable objects. A subclass writes its fields in Serialize (binary) and
	/// XmlSerialize (XML) and reads them back in Deserialize and XmlDeserialize; Clone makes a
	/// copy. The serialization constructor and GetObjectData hand on to Deserialize and
	/// Serialize, and IXmlSerializable's ReadXml and WriteXml to XmlDeserialize and XmlSerialize,
	/// inside the element that XmlSerializer writes for the object.
	/// </summary>
	[Serializable]
	public abstract class TCoExchangeable : ICoExchangeable
	{
		protected TCoExchangeable()
		{
		}

		protected TCoExchangeable( SerializationInfo info, StreamingContext context )
		{
			Deserialize( info, context );
		}

		/// <summary>A shallow copy; subclasses return a copy of their own type.</summary>
		public virtual object Clone()
		{
			return MemberwiseClone();
		}

		protected virtual void Serialize( SerializationInfo info, StreamingContext context )
		{
		}

		protected virtual void Deserialize( SerializationInfo info, StreamingContext context )
		{
		}

		protected virtual void XmlSerialize( XmlWriter writer )
		{
		}

		protected virtual void XmlDeserialize( XmlReader reader )
		{
		}

		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			Serialize( info, context );
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( XmlReader reader )
		{
			TCoXmlExchange.ReadContent( reader, XmlDeserialize );
		}

		public void WriteXml( XmlWriter writer )
		{
			XmlSerialize( writer );
		}
	}

	/// <summary>Reads the content of the element that XmlSerializer wrote around an object.</summary>
	internal static class TCoXmlExchange
	{
		public static void ReadContent( XmlReader reader, Action<XmlReader> readFields )
		{
			reader.MoveToContent();
			bool bEmpty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if( bEmpty ) return;
			reader.MoveToContent();
			readFields( reader );
			reader.MoveToContent();
			if( reader.NodeType == XmlNodeType.EndElement )
				reader.ReadEndElement();
		}
	}
}
