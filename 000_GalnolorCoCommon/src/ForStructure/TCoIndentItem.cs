using System;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>An entry of an indented list: its value.</summary>
	public class TCoIndentItem
	{
		private object m_ItemValue;

		public TCoIndentItem( int nLevel, object itemValue )
		{
			m_ItemValue = itemValue;
		}

		public object ItemValue
		{
			get { return m_ItemValue; }
		}
	}
}
