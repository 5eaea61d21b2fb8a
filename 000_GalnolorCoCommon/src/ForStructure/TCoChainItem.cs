using System;
using System.Collections.Generic;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>
	/// An item of a TCoChainVessel: its key, the key of its parent, and its value. The vessel links
	/// it to its parent (Parent) and its children (Count, this[i]), in the order they were added.
	/// </summary>
	public class TCoChainItem
	{
		private string m_strKey;
		private string m_strParentKey;
		private object m_ItemValue;
		private TCoChainItem m_Parent;
		private List<TCoChainItem> m_Children;

		public TCoChainItem( string strKey, string strParentKey, object itemValue )
		{
			m_strKey = strKey ?? string.Empty;
			m_strParentKey = strParentKey ?? string.Empty;
			m_ItemValue = itemValue;
			m_Parent = null;
			m_Children = new List<TCoChainItem>();
		}

		public string Key
		{
			get { return m_strKey; }
		}

		public string ParentKey
		{
			get { return m_strParentKey; }
		}

		public object ItemValue
		{
			get { return m_ItemValue; }
			set { m_ItemValue = value; }
		}

		/// <summary>The parent item, or null for an item at the top (a stair).</summary>
		public TCoChainItem Parent
		{
			get { return m_Parent; }
		}

		/// <summary>Number of children.</summary>
		public int Count
		{
			get { return m_Children.Count; }
		}

		/// <summary>The child at nIndex.</summary>
		public TCoChainItem this[ int nIndex ]
		{
			get { return m_Children[ nIndex ]; }
		}

		internal void Link( TCoChainItem parent )
		{
			m_Parent = parent;
			if( parent != null )
				parent.m_Children.Add( this );
		}

		internal void Unlink()
		{
			m_Parent = null;
			m_Children.Clear();
		}
	}
}
