/*
 * Checks that AsynProcessor runs a subclass's Execute until Stop, passes the first Start argument
 * through as the bridle's Tag, and reports tracked lines to a registered ITracker. Counter
 * increments a shared AsynContainer under its writer lock, and Read uses the reader lock, so
 * neither thread touches Value unlocked.
 */
using System;
using System.Threading;
using Galnolor.Kernel.Common;
using Galnolor.Kernel.Threading;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class ThreadingTests
	{
		private class Counter : AsynProcessor
		{
			public readonly AsynContainer<int> Ticks = new AsynContainer<int>( 0 );
			public object Tag;
			public volatile bool Finished;

			protected override void Execute( AsynBridle bridle )
			{
				Tag = bridle.Tag;
				Track( "started" );
				try
				{
					while( bridle.IsRunning )
					{
						Ticks.AcquireWriter();
						Ticks.Value++;
						Ticks.ReleaseWriter();
						Thread.Sleep( 10 );
					}
				}
				catch( ThreadInterruptedException )
				{
				}
				// This line is reached both when the loop ends normally and after an interrupt is
				// caught, so Finished marks that Execute has returned.
				Finished = true;
			}
		}

		private class Lines : ITracker
		{
			public string Last;
			public void OnTrack( string source, string content ) { Last = source + ": " + content; }
		}

		[Fact]
		public void AsynProcessorRunsUntilStopped()
		{
			Counter counter = new Counter();
			Lines lines = new Lines();
			counter.RegisterTracker( lines, "counter" );
			counter.Start( "tag" );
			// A second Start while the processor is running has no effect: the Tag stays "tag".
			counter.Start( "ignored" );
			for( int i = 0; i < 1000 && Read( counter.Ticks ) < 3; i++ )
				Thread.Sleep( 10 );
			counter.Stop();
			// Finished is already true right after Stop, so Stop waited for Execute to finish.
			Assert.True( counter.Finished );
			Assert.Equal( "tag", counter.Tag );
			Assert.True( Read( counter.Ticks ) >= 3 );
			Assert.Equal( "counter: started", lines.Last );
			Assert.Throws<ArgumentException>( () => counter.Stop( -1 ) );

			// The count stays the same over 50 ms after Stop, so no worker is still incrementing
			// it.
			int stopped = Read( counter.Ticks );
			Thread.Sleep( 50 );
			Assert.Equal( stopped, Read( counter.Ticks ) );
		}

		private static int Read( AsynContainer<int> container )
		{
			container.AcquireReader();
			try { return container.Value; }
			finally { container.ReleaseReader(); }
		}
	}
}
