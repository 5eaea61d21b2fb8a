using System;
using System.Collections;
using System.Collections.Generic;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// A list whose indexer, Add and Insert can be overridden (for example to refuse null items).
	/// </summary>
	[Serializable]
	public class TCoList<T> : IList<T>, IList
	{
		private List<T> m_Items;

		public TCoList()
		{
			m_Items = new List<T>();
		}

		public virtual T this[ int nIndex ]
		{
			get { return m_Items[ nIndex ]; }
			set { m_Items[ nIndex ] = value; }
		}

		public virtual int Count
		{
			get { return m_Items.Count; }
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public virtual void Add( T item )
		{
			m_Items.Add( item );
		}

		public virtual void Insert( int nIndex, T item )
		{
			m_Items.Insert( nIndex, item );
		}

		public virtual bool Remove( T item )
		{
			return m_Items.Remove( item );
		}

		public virtual void RemoveAt( int nIndex )
		{
			m_Items.RemoveAt( nIndex );
		}

		public virtual void Clear()
		{
			m_Items.Clear();
		}

		public bool Contains( T item )
		{
			return m_Items.Contains( item );
		}

		public int IndexOf( T item )
		{
			return m_Items.IndexOf( item );
		}

		public int FindIndex( Predicate<T> match )
		{
			return m_Items.FindIndex( match );
		}

		public void CopyTo( T[] array, int nArrayIndex )
		{
			m_Items.CopyTo( array, nArrayIndex );
		}

		public T[] ToArray()
		{
			return m_Items.ToArray();
		}

		public IEnumerator<T> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		#region IList

		object IList.this[ int nIndex ]
		{
			get { return this[ nIndex ]; }
			set { this[ nIndex ] = (T)value; }
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return ( (ICollection)m_Items ).SyncRoot; }
		}

		int IList.Add( object value )
		{
			Add( (T)value );
			return Count - 1;
		}

		bool IList.Contains( object value )
		{
			return value is T && Contains( (T)value );
		}

		int IList.IndexOf( object value )
		{
			return value is T ? IndexOf( (T)value ) : -1;
		}

		void IList.Insert( int nIndex, object value )
		{
			Insert( nIndex, (T)value );
		}

		void IList.Remove( object value )
		{
			if( value is T ) Remove( (T)value );
		}

		void ICollection.CopyTo( Array array, int nIndex )
		{
			( (ICollection)m_Items ).CopyTo( array, nIndex );
		}

		#endregion
	}
}
