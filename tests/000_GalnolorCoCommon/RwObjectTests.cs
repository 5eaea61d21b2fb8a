/*
 * Checks TCoRwObject's reader-writer locking from background threads: two readers hold it at once,
 * a writer blocks until the reader leaves, and a reader blocks until the writer leaves.
 */
using System;
using System.Threading;
using Galnolor.CoCommon.ForThread;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	public class RwObjectTests
	{
		[Fact]
		public void WriterShutsOutReadersButReadersShare()
		{
			TCoRwObject guarded = new TCoRwObject();
			guarded.BeginRead();
			bool bOtherRead = Run( () => { guarded.BeginRead(); guarded.EndRead(); } ).Join( 10000 );
			Assert.True( bOtherRead );                           // readers do not wait for readers

			ManualResetEvent readDone = new ManualResetEvent( false );
			Thread writer = Run( () => { guarded.BeginWrite(); guarded.EndWrite(); } );
			// A 200 ms join that times out is taken to mean the writer is blocked; the 10 s join
			// after EndRead confirms it then gets in.
			Assert.False( writer.Join( 200 ) );                 // the writer waits for the reader
			guarded.EndRead();
			Assert.True( writer.Join( 10000 ) );

			guarded.BeginWrite();
			Thread reader = Run( () => { guarded.BeginRead(); readDone.Set(); guarded.EndRead(); } );
			Assert.False( readDone.WaitOne( 200 ) );            // a reader waits for the writer
			guarded.EndWrite();
			Assert.True( readDone.WaitOne( 10000 ) );
			reader.Join( 10000 );
		}

		private static Thread Run( ThreadStart start )
		{
			// A background thread cannot keep the test process alive if a lock is never released.
			Thread thread = new Thread( start ) { IsBackground = true };
			thread.Start();
			return thread;
		}
	}
}
