/*
 * Wraps a private List<T> and hands each member on to it. The indexer, Count, Add, Insert, Remove,
 * RemoveAt and Clear are virtual, so a subclass can check items or react to changes. The remaining
 * members are not virtual.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// A list whose indexer, Add and Insert can be overridden (for example to refuse null items).
	/// </summary>
	[Serializable]
	public class TCoList<T> : IList<T>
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

		/// <summary>
		/// Contains, IndexOf, FindIndex, CopyTo and ToArray read m_Items directly. They therefore
		/// skip any overridden indexer, Count or Add that a subclass adds.
		/// </summary>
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

		/// <summary>
		/// Enumeration uses List&lt;T&gt;'s own enumerator, so changing the list inside a foreach
		/// throws InvalidOperationException.
		/// </summary>
		public IEnumerator<T> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}
}
