/*
 * Checks that TWbRecordLog's error, warning and info calls land in the dated log file that the
 * client project's Log4net.config sets up. The test loads that config, writes three records tagged
 * with a fresh marker, and shuts log4net down so the file is flushed and closed. It then reads the
 * day's file from the Log folder beside the test binaries and looks for each record by level,
 * logger name and marker.
 */
using System;
using System.IO;
using System.Linq;
using Galnolor.BasicWrapper.Log;
using Xunit;

namespace Enterprise.Tests.BasicWrapper
{
	public class RecordLogTests
	{
		/// <summary>The client's Log4net.config, found upward from the test's folder.</summary>
		private static FileInfo ClientLogConfig()
		{
			// Walks up from the base directory through each parent; reaching the root with no such
			// file throws.
			for( DirectoryInfo dir = new DirectoryInfo( AppDomain.CurrentDomain.BaseDirectory ); dir != null; dir = dir.Parent )
			{
				FileInfo file = new FileInfo( Path.Combine( Path.Combine( dir.FullName, "001_PostTrainingResourceClient" ), "Log4net.config" ) );
				if( file.Exists )
					return file;
			}
			throw new FileNotFoundException( "Log4net.config" );
		}

		[Fact]
		public void RecordsGoToTheLogFileThatTheClientConfigNames()
		{
			log4net.Config.XmlConfigurator.Configure( ClientLogConfig() );
			DateTime dtStart = DateTime.Now;
			// A fresh marker keeps lines from earlier runs, which share the same dated file, from
			// satisfying the asserts.
			string marker = Guid.NewGuid().ToString( "N" );
			TWbRecordLog.RecordException( new InvalidOperationException( "failed " + marker ) );
			TWbRecordLog.RecordWarming( "warned " + marker );
			TWbRecordLog.RecordInfo( "told " + marker, new IOException( "inner " + marker ) );
			log4net.LogManager.Shutdown();

			// the day's file; a run that passes midnight may have written into both days' files
			string text = "";
			foreach( DateTime day in new[] { dtStart, DateTime.Now }.Select( d => d.Date ).Distinct() )
			{
				string file = Path.Combine( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Log" ), day.ToString( "yyyyMMdd" ) + ".log" );
				// The start day's file is always read; a later day's file is read only when it was
				// created.
				if( day != dtStart.Date && !File.Exists( file ) )
					continue;
				using( FileStream stream = new FileStream( file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite ) )
				using( StreamReader reader = new StreamReader( stream ) )
					text += reader.ReadToEnd();
			}
			// The expected text pads level names to five characters, hence one space after ERROR
			// and two after WARN and INFO.
			Assert.Contains( "ERROR " + typeof( TWbRecordLog ).FullName + " - failed " + marker, text );
			Assert.Contains( "WARN  " + typeof( TWbRecordLog ).FullName + " - warned " + marker, text );
			Assert.Contains( "INFO  " + typeof( TWbRecordLog ).FullName + " - told " + marker, text );
			Assert.Contains( "System.IO.IOException: inner " + marker, text );
		}
	}
}
