/*
 * Keeps a node's id, name and image as non-null strings: every constructor goes through the
 * three-argument one, and omitted arguments become empty strings.
 */
using System;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>What a tree node shows: its id, name and image.</summary>
	[Serializable]
	public class TCoNodeInfo
	{
		private string m_strNodeId;
		private string m_strNodeName;
		private string m_strNodeImage;

		public TCoNodeInfo() : this( string.Empty, string.Empty, string.Empty )
		{
		}

		public TCoNodeInfo( string strNodeId, string strNodeName ) : this( strNodeId, strNodeName, string.Empty )
		{
		}

		public TCoNodeInfo( string strNodeId, string strNodeName, string strNodeImage )
		{
			// Assigns through the setters rather than the fields, so null arguments become empty
			// strings here as well.
			NodeId = strNodeId;
			NodeName = strNodeName;
			NodeImage = strNodeImage;
		}

		public string NodeId
		{
			get { return m_strNodeId; }
			set { m_strNodeId = value ?? string.Empty; }
		}

		public string NodeName
		{
			get { return m_strNodeName; }
			set { m_strNodeName = value ?? string.Empty; }
		}

		public string NodeImage
		{
			get { return m_strNodeImage; }
			set { m_strNodeImage = value ?? string.Empty; }
		}
	}
}
