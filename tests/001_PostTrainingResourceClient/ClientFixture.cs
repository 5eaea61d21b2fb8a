using System;
using System.IO;
using System.Threading;
using Galnolor.CoBusiness.HttpService;
using Galnolor.SoAuthService;
using PostTrainingResourceClient.Biz;
using PostTrainingResourceClient.Common;
using PostTrainingResourceClient.Model;
using Xunit;

namespace Enterprise.Tests.PostTrainingResourceClient
{
	/// <summary>
	/// The client started as Program.Main starts it (TApplication.Init with the shipped settings), then
	/// pointed at the stand-in, signed in as t001 and with its upload service running.
	/// </summary>
	public class ClientFixture : IDisposable
	{
		public const string USER = "t001";
		public const string PASSWORD = "pw001";

		public readonly bool InitResult;
		public readonly string ShippedBusinessURL;
		public readonly TPlatformInfo PlatformInfo;
		public readonly string WorkFolder;

		public ClientFixture()
		{
			// The runner may load a shadow copy of System.Data.SQLite.dll; Mono looks for its native library beside it.
			string shadow = Path.Combine( Path.GetDirectoryName( typeof( System.Data.SQLite.SQLiteConnection ).Assembly.Location ), "SQLite.Interop.dll" );
			if( !File.Exists( shadow ) )
				File.Copy( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "SQLite.Interop.dll" ), shadow );
			// A fresh local store, created from the shipped schema.
			File.Delete( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "data.db" ) );
			Stub.Host.Settings[ "school.user." + USER ] = PASSWORD;
			Stub.Host.Settings[ "school.username." + USER ] = "Teacher One";
			Stub.Host.Settings[ "school.user.t002" ] = "pw002";
			InitResult = TApplication.Init();
			ShippedBusinessURL = TApplication.Config.Current.BusinessURL;
			TApplication.Config.Current.BusinessURL = Stub.Url( "" );
			TApplication.Config.Current.Auth.Host = "127.0.0.1:" + Stub.Host.Port;
			TBoHttpService.Authenticator.Url = new TSoAuthService( TApplication.Config.Current.Auth.Host ).GetTokenUrl();

			string message;
			PlatformInfo = TBusinessController.Login( USER, PASSWORD, TApplication.ClientID, out message );
			TApplication.InitObject( PlatformInfo );
			TUploadTaskAssign.Start();
			WorkFolder = Path.Combine( Path.GetTempPath(), "client001-" + Guid.NewGuid().ToString( "N" ) );
			Directory.CreateDirectory( WorkFolder );
		}

		public string MakeFile( string name, int size )
		{
			byte[] bytes = new byte[ size ];
			new Random( size ).NextBytes( bytes );
			string path = Path.Combine( WorkFolder, name );
			File.WriteAllBytes( path, bytes );
			return path;
		}

		public TLocalFileInfo NewFile( string path, int type )
		{
			TLocalFileInfo file = new TLocalFileInfo();
			file.ConvertFromFile( "works01", USER, TApplication.ClientID, type, new FileInfo( path ) );
			return file;
		}

		/// <summary>Waits until the queued file reaches the state, or 60 seconds pass.</summary>
		public static bool WaitFor( string fileCode, global::PostTrainingResourceClient.Enum.UploadStateEnum state )
		{
			for( int i = 0; i < 600; i++ )
			{
				TLocalFileInfo item = TUploadTaskAssign.UploadTaskList.GetItemByID( fileCode );
				if( item != null && item.UploadState == state )
					return true;
				Thread.Sleep( 100 );
			}
			return false;
		}

		/// <summary>The file in the stand-in's data folder whose bytes equal these, or null.</summary>
		public static string FindOnStandIn( byte[] bytes )
		{
			foreach( string path in Directory.GetFiles( Stub.Host.DataFolder, "*", SearchOption.AllDirectories ) )
			{
				try
				{
					if( new FileInfo( path ).Length == bytes.Length && ( (System.Collections.IStructuralEquatable)File.ReadAllBytes( path ) ).Equals( bytes, System.Collections.StructuralComparisons.StructuralEqualityComparer ) )
						return path;
				}
				catch( IOException )
				{
					// a file the stand-in moved or rewrote meanwhile (an upload in progress, a state file)
				}
			}
			return null;
		}

		public void Dispose()
		{
			TUploadTaskAssign.Stop();
			Directory.Delete( WorkFolder, true );
		}
	}

	[CollectionDefinition( "PostTrainingResourceClient" )]
	public class ClientCollection : ICollectionFixture<ClientFixture>
	{
	}
}
