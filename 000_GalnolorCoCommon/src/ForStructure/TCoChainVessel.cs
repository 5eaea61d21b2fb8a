using System;
using System.Collections.Generic;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>
	/// Items that hang together by key and parent key. Each item goes under the item whose key is
	/// its parent key, whatever order they are added in; an item whose parent is not in the vessel
	/// (or is itself, or would close a loop) is a stair, an item at the top. Children and stairs
	/// keep the order of addition. Keys are compared exactly; a second item with a key already
	/// present replaces the first.
	/// </summary>
	public class TCoChainVessel
	{
		private List<TCoChainItem> m_Items;
		private Dictionary<string, TCoChainItem> m_Keys;
		private List<TCoChainItem> m_Stairs;
		private volatile bool m_bLinked;

		public TCoChainVessel()
		{
			m_Items = new List<TCoChainItem>();
			m_Keys = new Dictionary<string, TCoChainItem>( StringComparer.Ordinal );
			m_Stairs = new List<TCoChainItem>();
			m_bLinked = true;
		}

		/// <summary>Number of items.</summary>
		public int Count
		{
			get { return m_Items.Count; }
		}

		/// <summary>The item at nIndex, in the order of addition.</summary>
		public TCoChainItem this[ int nIndex ]
		{
			get
			{
				Relink();
				return m_Items[ nIndex ];
			}
		}

		/// <summary>The item with the key, or null.</summary>
		public TCoChainItem this[ string strKey ]
		{
			get
			{
				TCoChainItem item;
				if( strKey == null || !m_Keys.TryGetValue( strKey, out item ) ) return null;
				Relink();
				return item;
			}
		}

		/// <summary>Number of items at the top.</summary>
		public int StairCount
		{
			get
			{
				Relink();
				return m_Stairs.Count;
			}
		}

		/// <summary>The item at the top at nIndex.</summary>
		public TCoChainItem GetStairItem( int nIndex )
		{
			Relink();
			return m_Stairs[ nIndex ];
		}

		public void Add( TCoChainItem item )
		{
			if( item == null ) throw new ArgumentNullException( "item" );
			TCoChainItem old;
			if( m_Keys.TryGetValue( item.Key, out old ) )
				m_Items.Remove( old );
			m_Items.Add( item );
			m_Keys[ item.Key ] = item;
			m_bLinked = false;
		}

		/// <summary>
		/// Links the items after additions, at the first read; locked, since pools read under a
		/// shared read lock.
		/// </summary>
		private void Relink()
		{
			lock( m_Stairs )
				RelinkItems();
		}

		private void RelinkItems()
		{
			if( m_bLinked ) return;
			m_Stairs.Clear();
			foreach( TCoChainItem item in m_Items )
				item.Unlink();
			foreach( TCoChainItem item in m_Items )
			{
				TCoChainItem parent;
				if( m_Keys.TryGetValue( item.ParentKey, out parent ) && !IsSelfOrAncestor( item, parent ) )
					item.Link( parent );
				else
					m_Stairs.Add( item );
			}
			m_bLinked = true;
		}

		/// <summary>Whether item is parent or one of parent's ancestors linked so far.</summary>
		private static bool IsSelfOrAncestor( TCoChainItem item, TCoChainItem parent )
		{
			for( TCoChainItem walk = parent; walk != null; walk = walk.Parent )
				if( walk == item ) return true;
			return false;
		}
	}
}
