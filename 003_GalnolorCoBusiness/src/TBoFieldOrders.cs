/*
 * Wraps a List<T> of field sort entries as a collection that can be cloned and serialized in three
 * ways: by the runtime formatter, by XmlSerializer, and to a Hashtable JSON form. It can also be
 * turned into a parameter string. Most members forward straight to the list. ToParameter pairs
 * each entry with a field map from TBoFieldMaps<S>, so only entries whose field the map contains
 * reach the output.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using
	System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness
{
	/// <summary>
	/// 字段排序集合
	/// </summary>
	[Serializable]
	public class TBoFieldOrders<S, T> : TBoDatum, ICollection<T> where S : struct, IComparable where T : TBoFieldOrder<S>, new()
	{
		private const string JSON_ORDERS = "Ords";

		private List<T> m_Orders;

		public TBoFieldOrders()
		{
			m_Orders = new List<T>();
		}

		public TBoFieldOrders( params T[] orders ) : this()
		{
			if( orders != null )
			{
				for( int i = 0; i < orders.Length; i++ )
					m_Orders.Add( orders[ i ] );
			}
		}

		/// <summary>
		/// Fills the list with the objects each source entry's Clone returns. The params
		/// constructor, by contrast, adds the given references themselves.
		/// </summary>
		public TBoFieldOrders( TBoFieldOrders<S, T> reference ) : this()
		{
			if( reference != null )
			{
				for( int i = 0; i < reference.Count; i++ )
					m_Orders.Add( (T) reference[ i ].Clone() );
			}
		}

		protected TBoFieldOrders( SerializationInfo info, StreamingContext context ) : base( info, context )
		{

		}

		#region ICollection<T> 成员

		public virtual void Add( T order )
		{
			m_Orders.Add( order );
		}

		public virtual void Clear()
		{
			m_Orders.Clear();
		}

		public virtual bool Contains( T order )
		{
			return m_Orders.Contains( order );
		}

		public virtual void CopyTo( T[] array, int nArrayIndex )
		{
			m_Orders.CopyTo( array, nArrayIndex );
		}

		public virtual int Count
		{
			get{ return m_Orders.Count; }
		}

		public virtual bool IsReadOnly
		{
			// A List<T> cast to ICollection<T> reports false here.
			get{ return ( (ICollection<T>) m_Orders ).IsReadOnly; }
		}

		public virtual bool Remove( T order )
		{
			return m_Orders.Remove( order );
		}

		#endregion

		#region IEnumerable<T> 成员

		public virtual IEnumerator<T> GetEnumerator()
		{
			return m_Orders.GetEnumerator();
		}

		#endregion

		#region IEnumerable 成员

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion

		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// The "Orders" key must match the one Serialize writes.
			m_Orders = (List<T>) info.GetValue( "Orders", typeof( List<T> ) );
		}

		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "Orders", m_Orders, typeof( List<T> ) );
		}

		protected override void XmlDeserialize( XmlReader reader )
		{
			// A new XmlSerializer for List<T> is built on each call. XmlSerialize writes the same
			// type, so output from one can be read back by the other.
			XmlSerializer serializer = new XmlSerializer( typeof( List<T> ) );
			
			m_Orders = (List<T>) serializer.Deserialize( reader );
		}

		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer = new XmlSerializer( typeof( List<T> ) );
			
			serializer.Serialize( writer, m_Orders );
		}

		protected override void SaveToJsonElement( Hashtable element )
		{
			ArrayList arrList = new ArrayList();
			
			for( int i = 0; i < m_Orders.Count; i++ )
				arrList.Add( m_Orders[ i ].ExportJsonElement() );
			
			element.Add( JSON_ORDERS, arrList );
		}

		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Entries are appended to the current list rather than replacing it. If JSON_ORDERS is
			// absent, arrList is null and the Count access throws. Each entry is built with new
			// T() and filled from its own Hashtable.
			ArrayList arrList = (ArrayList) element[ JSON_ORDERS ];
			
			for( int i = 0; i < arrList.Count; i++ )
			{
				T order = new T();
				
				order.ImportJsonElement( (Hashtable) arrList[ i ] );
				
				m_Orders.Add( order );
			}
		}

		public virtual T this[int nIndex]
		{
			get{ return m_Orders[ nIndex ]; }
			set{ m_Orders[ nIndex ] = value; }
		}

		public override object Clone()
		{
			return new TBoFieldOrders<S,T>( this );
		}

		public virtual int IndexOf( T order )
		{
			return m_Orders.IndexOf( order );
		}

		public virtual void Insert( int nIndex, T order )
		{
			m_Orders.Insert( nIndex, order );
		}

		public virtual void RemoveAt( int nIndex )
		{
			m_Orders.RemoveAt( nIndex );
		}

		public virtual string ToParameter( TBoFieldMaps<S> maps )
		{
			if( maps == null || m_Orders.Count == 0 )
				return "";
			else
			{
				StringBuilder sb = new StringBuilder();

				// Example: there are entries on fields A and B, only A is mapped (MapName "Name"),
				// and A's OrderType has value 1. The result is "Name:1" and B is dropped. A comma
				// is added only when something is already written, so skipped entries leave no
				// stray separators.
				for( int i = 0; i < m_Orders.Count; i++ ) // 遍历所有排序
				{
					T order = m_Orders[ i ];
					if( order == null ) // 如果排序项为空
						continue; // 略过
					int nIndex = maps.FindIndex( order.OrderField ); // 取得字段索引
					if( nIndex == -1 ) // 如果没有找到
						continue; // 略过
					TBoFieldMap<S> map = maps[ nIndex ]; // 取得字段映射

					if( sb.Length > 0 )
						sb.Append( ',' );
					sb.Append( map.MapName );
					sb.Append( ':' );
					sb.Append( ( (int) order.OrderType ).ToString() );
				}

				return sb.ToString();
			}
		}
	}
}
