using System;
using System.Collections.Generic;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>
	/// A tree: a node (NodeInfo) with ordered subtrees (Count, this[i]). A new tree without node
	/// info gets an empty one.
	/// </summary>
	[Serializable]
	public class TCoTree
	{
		private TCoNodeInfo m_NodeInfo;
		private List<TCoTree> m_Children;

		public TCoTree() : this( null )
		{
		}

		public TCoTree( TCoNodeInfo nodeInfo )
		{
			m_NodeInfo = nodeInfo ?? new TCoNodeInfo();
			m_Children = new List<TCoTree>();
		}

		public TCoNodeInfo NodeInfo
		{
			get { return m_NodeInfo; }
			set { m_NodeInfo = value ?? new TCoNodeInfo(); }
		}

		/// <summary>Number of subtrees.</summary>
		public int Count
		{
			get { return m_Children.Count; }
		}

		public TCoTree this[ int nIndex ]
		{
			get { return m_Children[ nIndex ]; }
		}

		/// <summary>Adds a subtree at the end.</summary>
		public void Add( TCoTree tree )
		{
			if( tree == null ) throw new ArgumentNullException( "tree" );
			m_Children.Add( tree );
		}

		/// <summary>Adds a node under this one and returns its (new) subtree.</summary>
		public TCoTree AddInfo( TCoNodeInfo nodeInfo )
		{
			TCoTree tree = new TCoTree( nodeInfo );
			m_Children.Add( tree );
			return tree;
		}

		/// <summary>
		/// Adds a node under the node of this tree whose id is strParentId (this node first, then
		/// its subtrees depth first) and returns its subtree; null when no node has that id.
		/// </summary>
		public TCoTree AddInfo( string strParentId, TCoNodeInfo nodeInfo )
		{
			TCoTree parent = Find( strParentId );
			return parent == null ? null : parent.AddInfo( nodeInfo );
		}

		/// <summary>The subtree (this one included) whose node id is strNodeId, depth first; or null.</summary>
		public TCoTree Find( string strNodeId )
		{
			if( m_NodeInfo.NodeId == ( strNodeId ?? string.Empty ) ) return this;
			for( int i = 0; i < m_Children.Count; i++ )
			{
				TCoTree found = m_Children[ i ].Find( strNodeId );
				if( found != null ) return found;
			}
			return null;
		}
	}
}
