using System;
using System.Threading;

namespace Galnolor.CoCommon.ForThread
{
	/// <summary>
	/// A reader/writer lock; the timeout is in milliseconds, -1 waits for ever.
	/// A thread that holds the write lock may also take the read lock.
	/// </summary>
	public class TCoRwLock
	{
		private readonly ReaderWriterLock m_Lock = new ReaderWriterLock();

		public void BeginRead( int nTimeout )
		{
			m_Lock.AcquireReaderLock( nTimeout );
		}

		public void EndRead()
		{
			m_Lock.ReleaseReaderLock();
		}

		public void BeginWrite( int nTimeout )
		{
			m_Lock.AcquireWriterLock( nTimeout );
		}

		public void EndWrite()
		{
			m_Lock.ReleaseWriterLock();
		}
	}
}
