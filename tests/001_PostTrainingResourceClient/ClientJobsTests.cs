/*
 * Runs the desktop client's business code against the Stub host, using one shared ClientFixture
 * that is signed in. It covers start-up settings, login and logout, uploads that finish, fail and
 * are retried, or resume from the local store, the version check and folder listing. Upload tests
 * queue a TLocalFileInfo through TUploadTaskAssign and then poll its state with
 * ClientFixture.WaitFor. They then look for its bytes on the Stub host and read the state the Stub
 * host saved in school/states.json.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Galnolor.Kernel.Data;
using Newtonsoft.Json.Linq;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.BusinessThread;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Enum;
using PostTrainingResourceClient.Model;
using PostTrainingResourceClient.Script;
using Xunit;

namespace Enterprise.Tests.PostTrainingResourceClient
{
	/// <summary>
	/// Shares the one ClientFixture with the other tests of this collection, which xUnit runs one
	/// after another, not in parallel.
	/// </summary>
	[Collection( "PostTrainingResourceClient" )]
	public class ClientJobsTests
	{
		private readonly ClientFixture m_Client;

		public ClientJobsTests( ClientFixture client )
		{
			m_Client = client;
		}

		[Fact]
		public void StartReadsTheSettingsAndTheClientId()
		{
			Assert.True( m_Client.InitResult );
			// The fixture saved the shipped business URL before pointing the client at the Stub
			// host, so this checks the settings as shipped.
			Assert.Equal( "http://127.0.0.1:8090", m_Client.ShippedBusinessURL );
			Assert.Equal( 32, TApplication.ClientID.Length );
			Assert.Equal( "client01", TApplication.Config.Current.Auth.Code );
		}

		[Fact]
		public void LoginReadsUserAndFileConfigurationAndRefusesAWrongPassword()
		{
			string message;
			Assert.Null( TBusinessController.Login( ClientFixture.USER, "wrong", TApplication.ClientID, out message ) );
			Assert.Equal( "用户名或密码错误", message );

			TPlatformInfo info = m_Client.PlatformInfo;
			Assert.NotNull( info );
			Assert.Equal( "Teacher One", info.UserInfo.UserName );
			Assert.Equal( "127.0.0.1:" + Stub.Host.Port, info.FileConfig.ManangeURL );
			Assert.Equal( 3, info.FileConfig.WorksVideosLimit.LimitCount );
			Assert.Equal( 2048, info.FileConfig.VideoBirate );
		}

		[Fact]
		public void QueuedFileIsUploadedWithProgressAndItsStateReported()
		{
			string path = m_Client.MakeFile( "design.pdf", 2500000 );
			TLocalFileInfo file = m_Client.NewFile( path, 1 );
			TUploadTaskAssign.UploadFiles( new List<TLocalFileInfo> { file } );

			// Waits up to 60 seconds for the queue to mark the file finished, and only then
			// searches the Stub host for its bytes.
			Assert.True( ClientFixture.WaitFor( file.FileCode, UploadStateEnum.Finish ) );
			Assert.NotNull( ClientFixture.FindOnStandIn( File.ReadAllBytes( path ) ) );
			JsonMap progress = FindProgress( file.FileCode );
			Assert.Equal( "100", progress.GetString( "progress" ) );
			// The progress script reports states as text; 2 goes with the Finish state, and the
			// Stub host records the same number.
			Assert.Equal( "2", progress.GetString( "uploadstate" ) );
			// the state reaches the business site after the queue shows it
			Assert.Equal( 2, WaitForStandInState( file.FileCode, 2 ) );
		}

		[Fact]
		public void FileThatCannotBeOpenedFailsAndIsUploadedOnRetry()
		{
			string path = m_Client.MakeFile( "courseware.ppt", 300000 );
			TLocalFileInfo file = m_Client.NewFile( path, 2 );
			// Opening the file with FileShare.None stops the client from reading it, so the upload
			// fails while this stream is held.
			using( FileStream held = new FileStream( path, FileMode.Open, FileAccess.ReadWrite, FileShare.None ) )
			{
				TUploadTaskAssign.UploadFile( file );
				Assert.True( ClientFixture.WaitFor( file.FileCode, UploadStateEnum.Fail ) );
			}
			// the failed state reaches the business site after the queue shows it
			Assert.Equal( 3, WaitForStandInState( file.FileCode, 3 ) );

			// Retry is asked for the same file code once the stream is closed, and the upload must
			// then finish.
			new TUploadProgressScript().Retry( file.FileCode );
			Assert.True( ClientFixture.WaitFor( file.FileCode, UploadStateEnum.Finish ) );
			Assert.NotNull( ClientFixture.FindOnStandIn( File.ReadAllBytes( path ) ) );
		}

		[Fact]
		public void FileOpenForReadingElsewhereIsUploaded()
		{
			string path = m_Client.MakeFile( "viewed.pdf", 300000 );
			TLocalFileInfo file = m_Client.NewFile( path, 1 );
			// A stream that shares Read access still lets the client open the file, so this upload
			// must finish.
			using( FileStream viewer = new FileStream( path, FileMode.Open, FileAccess.Read, FileShare.Read ) )
			{
				TUploadTaskAssign.UploadFile( file );
				Assert.True( ClientFixture.WaitFor( file.FileCode, UploadStateEnum.Finish ) );
			}
		}

		[Fact]
		public void UnfinishedUploadInTheLocalStoreIsResumedAtSignIn()
		{
			string path = m_Client.MakeFile( "job.doc", 200000 );
			TLocalFileInfo file = m_Client.NewFile( path, 3 );
			// With the upload thread stopped, the file is queued and then a new empty
			// TUploadTaskList replaces the old one; the null check confirms the queue in memory no
			// longer holds it.
			TUploadTaskAssign.Stop();
			TUploadTaskAssign.UploadFile( file );
			TUploadTaskAssign.UploadTaskList = new TUploadTaskList();
			TUploadTaskAssign.Start();
			Assert.Null( TUploadTaskAssign.UploadTaskList.GetItemByID( file.FileCode ) );

			// Running the sign-in setup again must find the unfinished upload in the local store
			// and queue it.
			TApplication.InitObject( m_Client.PlatformInfo );

			Assert.True( ClientFixture.WaitFor( file.FileCode, UploadStateEnum.Finish ) );
			Assert.NotNull( ClientFixture.FindOnStandIn( File.ReadAllBytes( path ) ) );
		}

		[Fact]
		public void VersionCheckOffersANewerVersion()
		{
			// Sets the version the Stub host offers and removes it in finally, so the other tests
			// in the shared collection see none.
			Stub.Host.Settings[ "school.version" ] = "1.2.0";
			try
			{
				TVersionInfo offered = null;
				bool finished = false;
				TThreadCheckVersion thread = new TThreadCheckVersion();
				thread.OnFinish += () => finished = true;
				thread.OnUpade += ( info ) => offered = info;
				thread.Start();
				// Polls for up to 30 seconds and stops early once an update is offered or the
				// thread reports it finished without one.
				for( int i = 0; i < 300 && offered == null && !finished; i++ )
					Thread.Sleep( 100 );
				Assert.NotNull( offered );
				Assert.Equal( "1.2.0", offered.Version );
				Assert.Equal( Stub.Url( "/update.rar" ), offered.DonwLoadURL );
			}
			finally
			{
				Stub.Host.Settings.Remove( "school.version" );
			}
		}

		[Fact]
		public void LogoutReachesTheStandIn()
		{
			string message;
			// A second user is signed in so that logging out leaves the fixture's t001 session
			// alone.
			Assert.NotNull( TBusinessController.Login( "t002", "pw002", TApplication.ClientID, out message ) );
			Assert.NotNull( SchoolServerFile( "online.json" )[ "t002" ] );
			Assert.True( TBusinessController.Logout( "t002" ) );
			Assert.Null( SchoolServerFile( "online.json" )[ "t002" ] );
			Assert.False( TBusinessController.Logout( "t002" ) );
		}

		[Fact]
		public void AllFilesOfAFolderAreListedForThatFolderAlone()
		{
			string root = Path.Combine( Path.GetTempPath(), Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( Path.Combine( root, "a", "sub" ) );
			Directory.CreateDirectory( Path.Combine( root, "b" ) );
			File.WriteAllText( Path.Combine( root, "a", "1.txt" ), "1" );
			File.WriteAllText( Path.Combine( root, "a", "sub", "2.txt" ), "2" );
			File.WriteAllText( Path.Combine( root, "b", "3.txt" ), "3" );
			// Files in subfolders are included; the names are sorted because the listing order is
			// not fixed.
			Assert.Equal( new[] { "1.txt", "2.txt" }, TFileHelper.GetAllFile( Path.Combine( root, "a" ) ).Select( f => f.Name ).OrderBy( n => n ) );
			// a second folder lists its own files, not those of the first call as well
			Assert.Equal( new[] { "3.txt" }, TFileHelper.GetAllFile( Path.Combine( root, "b" ) ).Select( f => f.Name ) );
		}

		/// <summary>
		/// Decodes the progress script's JSON list and returns the entry whose filecode matches, or
		/// null if there is none.
		/// </summary>
		private static JsonMap FindProgress( string fileCode )
		{
			JsonList list = JsonResolver.DecodeJsonList( new TUploadProgressScript().GetProgress() );
			for( int i = 0; i < list.Count; i++ )
			{
				JsonMap map = (JsonMap)list.GetValue( i );
				if( map.GetString( "filecode" ) == fileCode )
					return map;
			}
			return null;
		}

		private static JObject SchoolServerFile( string name )
		{
			return JObject.Parse( File.ReadAllText( Path.Combine( Stub.Host.DataFolder, "school", name ) ) );
		}

		/// <summary>
		/// The upload state that the business stand-in keeps for the file, once it is the one looked
		/// for or 30 seconds have passed (the client posts it from its upload thread, and the stand-in
		/// may be rewriting its file while it is read); null while it has none.
		/// </summary>
		private static int? WaitForStandInState( string fileCode, int state )
		{
			int? seen = null;
			for( int i = 0; i < 300; i++ )
			{
				try
				{
					JToken value = SchoolServerFile( "states.json" )[ fileCode ];
					// A missing key gives null; an IOException or JsonReaderException keeps the
					// previous reading in seen and the loop goes on polling.
					seen = value == null ? (int?)null : (int)value;
				}
				catch( IOException ) { }
				catch( Newtonsoft.Json.JsonReaderException ) { }
				if( seen == state )
					break;
				Thread.Sleep( 100 );
			}
			return seen;
		}
	}
}
