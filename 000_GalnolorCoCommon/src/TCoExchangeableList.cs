using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// A list of items that is itself exchangeable: binary serialization keeps the items as one
	/// array, XML writes each item with XmlSerializer in turn, and the copy constructor and Clone
	/// copy each item through its own Clone where it has one.
	/// </summary>
	[Serializable]
	public abstract class TCoExchangeableList<T> : TCoList<T>, ICoExchangeable, IDeserializationCallback
	{
		private const string SERIAL_ITEMS = "Items";

		// Items read by the serialization constructor; the formatter completes them only after the
		// constructor ran, so they are added once the whole graph is read (OnDeserialization).
		[NonSerialized]
		private T[] m_DeserializedItems;

		protected TCoExchangeableList()
		{
		}

		protected TCoExchangeableList( TCoExchangeableList<T> reference )
		{
			if( reference == null ) return;
			for( int i = 0; i < reference.Count; i++ )
			{
				T item = reference[ i ];
				ICloneable cloneable = item as ICloneable;
				Add( cloneable != null ? (T)cloneable.Clone() : item );
			}
		}

		protected TCoExchangeableList( SerializationInfo info, StreamingContext context )
		{
			Deserialize( info, context );
		}

		public abstract object Clone();

		protected virtual void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( SERIAL_ITEMS, ToArray(), typeof( T[] ) );
		}

		protected virtual void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_DeserializedItems = (T[])info.GetValue( SERIAL_ITEMS, typeof( T[] ) );
			Clear();
		}

		void IDeserializationCallback.OnDeserialization( object sender )
		{
			T[] items = m_DeserializedItems;
			m_DeserializedItems = null;
			if( items == null ) return;
			for( int i = 0; i < items.Length; i++ )
				Add( items[ i ] );
		}

		protected virtual void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ) );
			for( int i = 0; i < Count; i++ )
				serializer.Serialize( writer, this[ i ] );
		}

		protected virtual void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( T ) );
			Clear();
			reader.MoveToContent();
			while( reader.NodeType == XmlNodeType.Element )
			{
				Add( (T)serializer.Deserialize( reader ) );
				reader.MoveToContent();
			}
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
}
