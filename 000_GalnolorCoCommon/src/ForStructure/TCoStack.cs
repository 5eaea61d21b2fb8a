using System;
using System.Collections;

namespace Galnolor.CoCommon.ForStructure
{
	/// <summary>A stack whose items can also be read by index, from the bottom (0) to the top (Count - 1).</summary>
	[Serializable]
	public class TCoStack
	{
		private ArrayList m_Items = new ArrayList();

		public int Count
		{
			get { return m_Items.Count; }
		}

		public object this[ int nIndex ]
		{
			get { return m_Items[ nIndex ]; }
		}

		public void Push( object item )
		{
			m_Items.Add( item );
		}

		/// <summary>Takes the top item off; an empty stack throws InvalidOperationException.</summary>
		public object Pop()
		{
			if( m_Items.Count == 0 ) throw new InvalidOperationException();
			object item = m_Items[ m_Items.Count - 1 ];
			m_Items.RemoveAt( m_Items.Count - 1 );
			return item;
		}
	}
}
