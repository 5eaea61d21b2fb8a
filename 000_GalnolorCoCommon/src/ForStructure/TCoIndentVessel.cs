using System;
using System.Collections.Generic;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>
	/// An indented list: entries in display order, each with its level. Indent is the text that
	/// stands once per level before an entry's text.
	/// </summary>
	public class TCoIndentVessel
	{
		private List<TCoIndentItem> m_Items = new List<TCoIndentItem>();
		private string m_strIndent = string.Empty;

		public string Indent
		{
			get { return m_strIndent; }
			set { m_strIndent = value ?? string.Empty; }
		}

		public int Count
		{
			get { return m_Items.Count; }
		}

		public TCoIndentItem this[ int nIndex ]
		{
			get { return m_Items[ nIndex ]; }
		}

		public void Add( TCoIndentItem item )
		{
			if( item == null ) throw new ArgumentNullException( "item" );
			m_Items.Add( item );
		}

	}
}
