using System;
using System.Threading;

namespace Galnolor.CoCommon.ForThread
{
	/// <summary>
	/// An object guarded by a reader/writer lock: many readers or one writer at a time.
	/// Subclasses wrap their reads in BeginRead/EndRead and their changes in BeginWrite/EndWrite.
	/// </summary>
	public class TCoRwObject
	{
		private readonly TCoRwLock m_RwLock = new TCoRwLock();

		public void BeginRead()
		{
			m_RwLock.BeginRead( Timeout.Infinite );
		}

		public void EndRead()
		{
			m_RwLock.EndRead();
		}

		public void BeginWrite()
		{
			m_RwLock.BeginWrite( Timeout.Infinite );
		}

		public void EndWrite()
		{
			m_RwLock.EndWrite();
		}
	}
}
