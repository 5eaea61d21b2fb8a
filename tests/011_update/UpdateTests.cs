/*
 * This test runs update.exe under mono as a child process in a temporary folder tree and waits for
 * it to replace files in its own folder. The test copies update.exe, Galnolor.Kernel.dll and
 * rar\7z.exe into an app folder, packs a payload with the system 7z into the stub's data folder,
 * and starts update.exe with a base64 JSON naming a missing process and the download address. It
 * then polls until the payload is unpacked and update.rar is gone. The finally block kills the
 * child if it is still running and removes the whole tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Xunit;

namespace Enterprise.Tests.Update
{
	public class UpdateTests
	{
		/// <summary>
		/// update.exe, started with -p as the client starts it (in its own folder) or from another
		/// folder, downloads the archive, unpacks it in its own folder through rar\7z.exe and deletes it.
		/// </summary>
		[Theory]
		[InlineData( "app" )]
		[InlineData( "" )]
		public void UpdateDownloadsAndUnpacksTheArchive( string workFolder )
		{
			// A fresh GUID folder keeps the two theory cases, and repeated runs, apart.
			string root = Path.Combine( Path.GetTempPath(), "update-" + Guid.NewGuid().ToString( "N" ) );
			string app = Path.Combine( root, "app" );
			string source = Path.Combine( root, "source" );
			Directory.CreateDirectory( Path.Combine( app, "rar" ) );
			Directory.CreateDirectory( source );
			string bin = AppDomain.CurrentDomain.BaseDirectory;
			foreach( string name in new[] { "update.exe", "Galnolor.Kernel.dll", Path.Combine( "rar", "7z.exe" ) } )
				File.Copy( Path.Combine( bin, name ), Path.Combine( app, name ) );
			File.WriteAllText( Path.Combine( source, "payload.txt" ), "version 2" );
			// The archive must exist before update.exe starts, so the test waits for 7z to exit;
			// the stub then serves it as /update-test.rar.
			Run( "7z", "a -t7z \"" + Path.Combine( Stub.Host.DataFolder, "update-test.rar" ) + "\" payload.txt", source ).WaitForExit();

			string json = "{\"ProcessName\":\"no-such-program-" + Guid.NewGuid().ToString( "N" ) + "\",\"DownloadUrl\":\"" + Stub.Url( "/update-test.rar" ) + "\"}";
			// With an empty workFolder, Path.Combine gives root itself, so update.exe starts
			// outside its own folder.
			Process update = Run( "mono", "\"" + Path.Combine( app, "update.exe" ) + "\" -p " + Convert.ToBase64String( Encoding.UTF8.GetBytes( json ) ), Path.Combine( root, workFolder ) );
			try
			{
				string payload = Path.Combine( app, "payload.txt" );
				// The loop waits at most 600 × 100 ms = 60 s, and stops once unpacking and
				// deleting the archive have both happened.
				for( int i = 0; i < 600 && !( File.Exists( payload ) && !File.Exists( Path.Combine( app, "update.rar" ) ) ); i++ )
					Thread.Sleep( 100 );
				Assert.Equal( "version 2", File.ReadAllText( payload ) );
				Assert.False( File.Exists( Path.Combine( app, "update.rar" ) ) );
			}
			finally
			{
				// The child is killed if still running so that deleting root is not blocked by a
				// live process.
				if( !update.HasExited )
					update.Kill();
				Directory.Delete( root, true );
			}
		}

		private static Process Run( string program, string arguments, string folder )
		{
			ProcessStartInfo info = new ProcessStartInfo( program, arguments ) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
			// MONO_IOMAP=all makes Mono resolve paths regardless of case and backslash separators,
			// as in rar\7z.exe.
			info.EnvironmentVariables[ "MONO_IOMAP" ] = "all";
			Process process = Process.Start( info );
			// Redirected output is drained asynchronously and thrown away, so the child never
			// blocks on a full pipe.
			process.OutputDataReceived += ( s, e ) => { };
			process.BeginOutputReadLine();
			return process;
		}
	}
}
