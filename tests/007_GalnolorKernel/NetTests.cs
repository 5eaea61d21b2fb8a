/*
 * Tests the kernel's HTTP client, file downloader and data-sync client against the Stub host.
 * Serve writes a fixed 20-byte body into the host's "kernel" data folder and returns its URL, so
 * the tests can check ranged reads and download sizes against known offsets. Steps and Receiver
 * record the callbacks made by the downloader and the sync client, and each test compares those
 * records after the call. The sync test publishes one message before Start and one after, then
 * polls for both to arrive in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Galnolor.Kernel.Crypto;
using Galnolor.Kernel.Net;
using Galnolor.Kernel.Threading;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class NetTests
	{
		/// <summary>
		/// The content is twenty ASCII bytes, so each byte offset equals its character position:
		/// offset 2 is '2', offset 15 is 'f', and the last index, 19, is 'j'.
		/// </summary>
		private static readonly byte[] s_Content = Encoding.ASCII.GetBytes( "0123456789abcdefghij" );

		/// <summary>
		/// The folder is created if it is missing and the file is overwritten on each call, so
		/// serving the same name twice ("net.bin" in the download test) gives identical content.
		/// </summary>
		private static string Serve( string name )
		{
			string folder = Path.Combine( Stub.Host.DataFolder, "kernel" );
			Directory.CreateDirectory( folder );
			File.WriteAllBytes( Path.Combine( folder, name ), s_Content );
			return Stub.Url( "/kernel/" + name );
		}

		[Fact]
		public void WebHttpClientGetsWholeAndRangedContent()
		{
			WebHttpClient client = new WebHttpClient();
			client.Address = Serve( "net.txt" );
			// The first request sets no extra headers, so it gets the whole 20-byte body and a
			// Content-Length of "20".
			client.Execute();
			Assert.Equal( 200, client.ResponseCode );
			Assert.Equal( "0123456789abcdefghij", client.GetResponseString() );
			Assert.Equal( "20", client.ResponseHeader[ WebHttpHeader.CONTENT_LENGTH ] );

			// Headers added here stay on the client for every later Execute; the third request
			// replaces only Range, through Set.
			client.RequestHeader.Add( "Connection", "close" );
			client.RequestHeader.Add( "Expect", "100-continue" );
			// Both ends of a byte range are inclusive, so "bytes=2-5" selects offsets 2 to 5,
			// which is the four bytes "2345", with status 206.
			client.RequestHeader.Add( "Range", "bytes=2-5" );
			client.Execute();
			Assert.Equal( 206, client.ResponseCode );
			Assert.Equal( "2345", client.GetResponseString() );
			// The Content-Range value is expected to parse as beginning 2, ending 5 and instance
			// size 20.
			ContentRangeSpecifier range = ContentRangeSpecifier.Parse( client.ResponseHeader[ WebHttpHeader.CONTENT_RANGE ] );
			Assert.Equal( 2L, range.Beginning );
			Assert.Equal( 5L, range.Ending );
			Assert.Equal( 20L, range.InstanceSize );

			// (A suffix range "bytes=-3" is not tried: Mono's HttpWebRequest.AddRange writes it as "0-3".)
			client.RequestHeader.Set( "Range", "bytes=15-" );
			// "bytes=15-" is open-ended, so it runs from offset 15 to the last offset, 19, giving
			// the five bytes "fghij".
			client.Execute();
			Assert.Equal( "fghij", client.GetResponseString() );
			Assert.Equal( "bytes 15-19/20", client.ResponseHeader[ WebHttpHeader.CONTENT_RANGE ] );

			// An error status still carries its body.
			WebHttpClient missing = new WebHttpClient( WebContentType.Text.PLAIN );
			missing.Address = Stub.Url( "/kernel/none.txt" );
			missing.Execute();
			Assert.Equal( 404, missing.ResponseCode );
			Assert.Contains( "/kernel/none.txt", missing.GetResponseString() );
		}

		/// <summary>
		/// Records the downloader's callbacks in the order they arrive; OnReceived overwrites
		/// Received, so it holds the last total reported.
		/// </summary>
		private class Steps : IFileDownloadHandler
		{
			public List<string> Seen = new List<string>();
			public long Received;
			public string Suggestion;

			public void OnBeforeCreateFile( string url, string fullname ) { Seen.Add( "create" ); }
			public void OnAfterCreateFile( string url, string fullname ) { Seen.Add( "created" ); }
			public void OnBeforeConnect( string url, string fullname ) { Seen.Add( "connect" ); }
			public void OnRetryConnect( string url, string fullname ) { Seen.Add( "retry" ); }
			/// <summary>
			/// The mime type and size are folded into one entry so that a single sequence
			/// comparison checks them along with the order.
			/// </summary>
			public void OnAfterConnect( string url, string fullname, string mimetype, string suggestion, long filesize )
			{
				Seen.Add( "connected " + mimetype + " " + filesize );
				Suggestion = suggestion;
			}
			public void OnReceived( string url, string fullname, long received, long filesize ) { Received = received; }
		}

		[Fact]
		public void HttpDownloadFileWritesTheFileAndReportsEachStep()
		{
			string target = Path.Combine( Path.GetTempPath(), "kernel-download-" + Guid.NewGuid().ToString( "N" ) );
			try
			{
				Steps steps = new Steps();
				new HttpDownloadFile( 0, 0, 8 ).Download( Serve( "net.bin" ), target, steps );
				Assert.Equal( s_Content, File.ReadAllBytes( target ) );
				// No "retry" entry is expected, so the connection succeeded at once; the final
				// Received of 20 equals the whole file.
				Assert.Equal( new[] { "create", "created", "connect", "connected application/octet-stream 20" }, steps.Seen.ToArray() );
				Assert.Equal( "net.bin", steps.Suggestion );
				Assert.Equal( 20L, steps.Received );

				Steps failing = new Steps();
				// For a missing file the download fails with a DownloadException that wraps the
				// WebException, and the handler sees exactly one retry before that.
				DownloadException error = Assert.Throws<DownloadException>( () => new HttpDownloadFile( 1, 10 ).Download( Stub.Url( "/kernel/none.bin" ), target, failing ) );
				Assert.IsType<System.Net.WebException>( error.InnerException );
				Assert.Equal( 1, failing.Seen.Count( s => s == "retry" ) );

				// When the bridle is aborted before use, Downgrip returns false.
				AsynBridle bridle = new AsynBridle( null );
				bridle.Abort();
				Assert.False( new HttpDownloadFile().Downgrip( Serve( "net.bin" ), target, bridle ) );
			}
			finally
			{
				// The file is removed even if an assertion failed; File.Delete does not throw when
				// the file was never created.
				File.Delete( target );
			}
		}

		/// <summary>
		/// supply returns "kernel-channel", the same channel that Publish posts to. execute and the
		/// test's final read both lock Bulletins, because the list is filled while the test thread
		/// is polling it.
		/// </summary>
		private class Receiver : IDataSyncReceiver
		{
			public readonly List<string> Bulletins = new List<string>();

			public byte[] supply( DataSyncClient client ) { return Encoding.UTF8.GetBytes( "kernel-channel" ); }

			public void execute( DataSyncClient client, byte[] bulletin )
			{
				lock( Bulletins )
					Bulletins.Add( Encoding.UTF8.GetString( bulletin ) );
			}
		}

		/// <summary>
		/// Posts the text as a plain body to the publish endpoint for "kernel-channel", and
		/// requires a 200 response.
		/// </summary>
		private static void Publish( string text )
		{
			WebHttpClient client = new WebHttpClient( WebContentType.Text.PLAIN );
			client.HttpMethod = "POST";
			client.Address = Stub.Url( "/datasync/publish?channel=kernel-channel" );
			client.SetRequestContent( text );
			client.Execute();
			Assert.Equal( 200, client.ResponseCode );
		}

		[Fact]
		public void DataSyncClientReceivesWhatIsPublished()
		{
			Authenticator authenticator = new Authenticator( Stub.Url( "/gettoken.aspx" ) );
			authenticator.SetCertification( "client01", "authkey", "alice", "pw" );
			Receiver receiver = new Receiver();
			DataSyncClient client = new DataSyncClient( authenticator, receiver, Stub.Url( "/datasync" ) );
			// "first" is published before Start, so the test also requires that a message sent
			// before the client started is delivered.
			Publish( "first" );
			client.Start();
			try
			{
				// Non-ASCII text checks that UTF-8 survives both publishing and the decoding in
				// execute.
				Publish( "第二" );
				// The loop polls at most 300 times, 100 ms apart, for about 30 s. The unlocked
				// Count only decides when to stop; the assertion reads the list again under the
				// lock.
				for( int i = 0; i < 300 && receiver.Bulletins.Count < 2; i++ )
					Thread.Sleep( 100 );
				lock( receiver.Bulletins )
					Assert.Equal( new[] { "first", "第二" }, receiver.Bulletins.ToArray() );
			}
			finally
			{
				// Stop runs in finally, so the client is stopped even when an assertion fails.
				client.Stop( 5000 );
			}
		}
	}
}
