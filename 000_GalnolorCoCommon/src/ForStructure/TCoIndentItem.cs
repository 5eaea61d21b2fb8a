using System;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>An entry of an indented list: its level (0 at the top) and its value.</summary>
	public class TCoIndentItem
	{
		private int m_nLevel;
		private object m_ItemValue;

		public TCoIndentItem( int nLevel, object itemValue )
		{
			m_nLevel = nLevel < 0 ? 0 : nLevel;
			m_ItemValue = itemValue;
		}

		public int Level
		{
			get { return m_nLevel; }
		}

		public object ItemValue
		{
			get { return m_ItemValue; }
		}
	}
}
