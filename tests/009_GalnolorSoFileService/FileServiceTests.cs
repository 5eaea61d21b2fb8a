/*
 * Tests the balance, storage, directory, manage and online-view clients against the Stub host at
 * 127.0.0.1. A write goes: request, WriteStart, WriteContent in pieces, WriteFinish. Each storage
 * call needs the token from the request feedback, and a finished token is spent. Upload and
 * WriteChange wrap that sequence for a plain upload by code and for writing a changed version;
 * ReadChange reads one change record back from its JSON result. Codes are made unique from GUIDs
 * because the host's state outlives each test, and the video test removes the settings it sets in
 * finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.FileChange;
using Galnolor.EpsInterface.FileUploadInfo;
using Galnolor.EpsInterface.StorageRecord;
using Galnolor.SoFileService;
using Xunit;

namespace Enterprise.Tests.SoFileService
{
	/// <summary>009's file service clients against the file services' stand-in (one class: the jobs share its state).</summary>
	public class FileServiceTests
	{
		/// <summary>
		/// Host and port only, with no scheme, which is the form every client constructor here
		/// takes.
		/// </summary>
		private static string Address
		{
			get { return "127.0.0.1:" + Stub.Host.Port; }
		}

		[Fact]
		public void FileIsWrittenInPiecesAndFinished()
		{
			TSoFileBalanceService balance = new TSoFileBalanceService( Address );
			// ApplyStorage and RequestWrite both name this same address, so the write goes to the
			// host itself.
			Assert.Equal( Address, balance.ApplyStorage() );
			TSoFileRequestFeedback feedback = balance.RequestWrite();
			Assert.Equal( Address, feedback.StorageAddress );

			// 2500 bytes of i * 7 wrapped to a byte (i = 40 gives 280, which becomes 24), so a
			// piece written at the wrong offset changes the content.
			byte[] content = Enumerable.Range( 0, 2500 ).Select( i => (byte)( i * 7 ) ).ToArray();
			TSoFileStorageService storage = new TSoFileStorageService( feedback.StorageAddress );
			TSoFileFeature feature = new TSoFileFeature { FileName = "a.bin", FileSize = content.Length, FileMime = "application/octet-stream" };
			// The mark returned by WriteStart names the same FileId as the request token.
			string mark = storage.WriteStart( feedback.FileToken, feature );
			string fileId = TSoFileMark.Parse( mark ).FileId;
			Assert.Equal( TSoFileMark.Parse( feedback.FileToken ).FileId, fileId );
			// Pieces of 1000 bytes at offsets 0, 1000 and 2000; Take stops at the end, so the last
			// piece is 500 bytes.
			for( int offset = 0; offset < content.Length; offset += 1000 )
				Assert.True( storage.WriteContent( feedback.FileToken, offset, content.Skip( offset ).Take( 1000 ).ToArray() ) );
			// After a finish with false, the file's bytes sit under the host's data folder in the
			// storage info's CabinRoot, named by the file id.
			Assert.True( storage.WriteFinish( feedback.FileToken, false ) );

			TSoFileStorageInfo info = new TSoFileDirectoryService( Address ).GetFileStorageInfo( fileId );
			Assert.Equal( "a.bin", info.OriginalName );
			Assert.Equal( content.Length, info.FileSize );
			Assert.Equal( content, File.ReadAllBytes( Path.Combine( Stub.Host.DataFolder, info.CabinRoot, fileId ) ) );
			// a finished token is spent
			Assert.False( storage.WriteContent( feedback.FileToken, 0, new byte[] { 1 } ) );
		}

		[Fact]
		public void WrongTokenOrShortFileIsRefused()
		{
			TSoFileStorageService storage = new TSoFileStorageService( Address );
			TSoFileFeature feature = new TSoFileFeature { FileName = "b.bin", FileSize = 4 };
			// A well-formed mark for an id that was never issued is refused with null, and plain
			// text as a token fails WriteContent.
			Assert.Null( storage.WriteStart( TSoFileMark.ToComposeString( "never-issued" ), feature ) );
			Assert.False( storage.WriteContent( "not a token", 0, new byte[] { 1 } ) );

			// RequestWriteByFileId lets the test choose the file id; the file is declared as 4
			// bytes.
			TSoFileRequestFeedback feedback = new TSoFileBalanceService( Address ).RequestWriteByFileId( "short-file" );
			Assert.NotNull( storage.WriteStart( feedback.FileToken, feature ) );
			// a piece past the end of what is written, or past the file's size, is refused
			Assert.False( storage.WriteContent( feedback.FileToken, 2, new byte[] { 1 } ) );
			// Offsets 0 and 1 are now written, which is half of the declared size.
			Assert.True( storage.WriteContent( feedback.FileToken, 0, new byte[] { 1, 2 } ) );
			// Offset 2 plus 3 bytes would end at 5, which is past the declared size of 4.
			Assert.False( storage.WriteContent( feedback.FileToken, 2, new byte[] { 3, 4, 5 } ) );
			// Only 2 of the 4 bytes are written, so a finish with false fails and the directory
			// has no record of the file.
			Assert.False( storage.WriteFinish( feedback.FileToken, false ) );
			Assert.Null( new TSoFileDirectoryService( Address ).GetFileStorageInfo( "short-file" ) );
			// A finish with true is accepted for the short file; afterwards even the two bytes
			// that would complete it are refused.
			Assert.True( storage.WriteFinish( feedback.FileToken, true ) );
			Assert.False( storage.WriteContent( feedback.FileToken, 2, new byte[] { 3, 4 } ) );
		}

		[Fact]
		public void UploadRecordIsSavedAndReadBackByCode()
		{
			TSoFileManageService manage = new TSoFileManageService( Address );
			TBrFileUploadInfo info = new TBrFileUploadInfo { FileCode = "UP-" + Guid.NewGuid().ToString( "N" ), ServiceCode = "svc1" };
			Assert.True( manage.SaveFileUploadInfo( info ) );
			// The unknown code is skipped, and Single proves that only the saved record comes
			// back.
			TBrFileUploadInfoSet read = manage.ReadFileUploadInfoByCode( new[] { info.FileCode, "UP-unknown" }, null );
			Assert.Equal( "svc1", Assert.Single( read.Cast<TBrFileUploadInfo>() ).ServiceCode );
			// ReadFileAutoId is positive for a saved code and 0 for an unknown one.
			Assert.True( manage.ReadFileAutoId( info.FileCode ) > 0 );
			Assert.Equal( 0, manage.ReadFileAutoId( "UP-unknown" ) );

			info.ServiceCode = "svc2";
			// The field list limits the update to ServiceCode; the condition query that follows
			// finds the record under "svc2".
			Assert.True( manage.UpdateFileUploadInfo( info, new TBrFileUploadInfoFields( BrFileUploadInfoField.ServiceCode ) ) );
			TBrFileUploadInfoSet byCondition = manage.ReadFileUploadInfo( new TBrFileUploadInfo { ServiceCode = "svc2" }, null, null, null );
			Assert.Contains( byCondition.Cast<TBrFileUploadInfo>(), r => r.FileCode == info.FileCode );
			Assert.True( manage.DeleteFileUploadInfo( new[] { info.FileCode } ) );
			Assert.Empty( manage.ReadFileUploadInfoByCode( new[] { info.FileCode }, null ).Cast<TBrFileUploadInfo>() );
		}

		[Fact]
		public void FileIsRegisteredAndItsStorageInfoRead()
		{
			TSoFileDirectoryService directory = new TSoFileDirectoryService( Address );
			// AcquireLocation hands out the index that GetFileIndex reported as next.
			long next = directory.GetFileIndex();
			TSoFileLocation location = directory.AcquireLocation( 10 );
			Assert.Equal( next, location.FileIndex );

			TSoFileExtendInfo info = new TSoFileExtendInfo { FileId = "REG-" + Guid.NewGuid().ToString( "N" ), OriginalName = "r.txt", FileSize = 10, EncryptKey = "k1" };
			info.FileIndex = location.FileIndex;
			info.CabinCode = location.CabinCode;
			Assert.True( directory.RegisterFile( info ) );
			// Registering the same file a second time is refused.
			Assert.False( directory.RegisterFile( info ) );
			TSoFileStorageInfo read = directory.GetFileStorageInfo( info.FileId );
			Assert.Equal( "r.txt", read.OriginalName );
			Assert.Equal( "k1", read.EncryptKey );
			// The storage info repeats the cabin root and index from the location the file was
			// registered with.
			Assert.Equal( location.CabinRoot, read.CabinRoot );
			Assert.Equal( location.FileIndex, read.FileIndex );
			Assert.True( directory.ReferenceFile( info.FileId ) );
			Assert.False( directory.ReferenceFile( "REG-unknown" ) );
		}

		[Fact]
		public void CabinsAreAddedReadChangedAndDeleted()
		{
			TSoFileDirectoryService directory = new TSoFileDirectoryService( Address );
			// The cabin starts with 1 << 20 = 1,048,576 bytes, in clusters of 4096.
			TSoFileCabin cabin = new TSoFileCabin { CabinCode = "cab-t", CabinPath = "cabt", ClusterSize = 4096, InitialSize = 1 << 20, CurrentSize = 1 << 20, CabinState = SoFileCabinState.Activity, VirtualDirectory = "/cabt", ShareAddress = Address };
			Assert.True( directory.AddCabin( cabin ) );
			Assert.False( directory.AddCabin( cabin ) );
			Assert.Equal( "cabt", directory.ReadCabin( "cab-t" ).CabinPath );
			Assert.Contains( directory.ReadCabins().Cast<TSoFileCabin>(), c => c.CabinCode == "cab-t" );

			// a new file's room is taken from the cabin in activity
			TSoFileLocation location = directory.AcquireLocation( 5000 );
			Assert.Equal( "cab-t", location.CabinCode );
			Assert.True( directory.RegisterFile( new TSoFileExtendInfo { FileId = "CAB-" + Guid.NewGuid().ToString( "N" ), FileSize = 5000, FileIndex = location.FileIndex, CabinCode = "cab-t" } ) );
			// 5000 bytes are counted as two whole clusters, 8192 bytes, so the remaining size is
			// 1,048,576 − 8192 = 1,040,384.
			Assert.Equal( ( 1 << 20 ) - 8192, directory.ReadCabin( "cab-t" ).CurrentSize );

			Assert.True( directory.SetCabinState( "cab-t", SoFileCabinState.Forbidden ) );
			Assert.Equal( SoFileCabinState.Forbidden, directory.ReadCabin( "cab-t" ).CabinState );
			// With the cabin forbidden, AcquireLocation returns null here.
			Assert.Null( directory.AcquireLocation( 10 ) );
			Assert.True( directory.DeleteCabin( "cab-t" ) );
			Assert.Null( directory.ReadCabin( "cab-t" ) );
			// Deleting the cabin a second time is refused.
			Assert.False( directory.DeleteCabin( "cab-t" ) );
		}

		[Fact]
		public void StoragesAreAddedReadChangedAndDeleted()
		{
			TSoFileBalanceService balance = new TSoFileBalanceService( Address );
			// A storage with only a code and no address is refused.
			Assert.False( balance.AddStorage( new TSoFileStorage { StorageCode = "st-x" } ) );
			TSoFileStorage storage = new TSoFileStorage { StorageCode = "st-1", StorageAddress = Address, StorageState = SoFileStorageState.Forbidden };
			Assert.True( balance.AddStorage( storage ) );
			Assert.True( balance.AddStorage( new TSoFileStorage { StorageCode = "st-2", StorageAddress = Address, StorageState = SoFileStorageState.Activity } ) );
			Assert.Equal( SoFileStorageState.Forbidden, balance.ReadStorage( "st-1" ).StorageState );
			Assert.Equal( 2, balance.ReadStorages().Count );
			// While st-1 is forbidden and st-2 is active, the upload service code is st-2; once
			// st-1 is activated it becomes st-1.
			Assert.Equal( "st-2", new TSoFileManageService( Address ).GetFileUploadServiceCode( 0, 3, "unit" ) );

			Assert.True( balance.SetStorageState( "st-1", SoFileStorageState.Activity ) );
			Assert.Equal( "st-1", new TSoFileManageService( Address ).GetFileUploadServiceCode( 0, 3, "unit" ) );
			// A list with an unknown code fails, and st-1 is left in place, since the next call
			// deletes it successfully.
			Assert.False( balance.DeleteStorages( new[] { "st-1", "st-unknown" } ) );
			Assert.True( balance.DeleteStorages( new[] { "st-1", "st-2" } ) );
			Assert.Null( balance.ReadStorage( "st-1" ) );
			Assert.Empty( balance.ReadStorages().Cast<TSoFileStorage>() );
		}

		[Fact]
		public void ConfigurationIsSetAndRead()
		{
			TSoFileBalanceService balance = new TSoFileBalanceService( Address );
			// A default config is refused. Once UploadRequestLife is set, both GetConfigure and
			// GetUploadRequestLife return it.
			Assert.False( balance.SetConfigure( new TSoFileBalanceConfig() ) );
			Assert.True( balance.SetConfigure( new TSoFileBalanceConfig { UploadRequestLife = 1800 } ) );
			Assert.Equal( 1800, balance.GetConfigure().UploadRequestLife );
			Assert.Equal( 1800, balance.GetUploadRequestLife() );

			TSoFileDirectoryService directory = new TSoFileDirectoryService( Address );
			Assert.True( directory.SetConfigure( new TSoFileDirectoryConfig { IndexPoolSize = 50, ZeroReferenceLife = 86400 } ) );
			TSoFileDirectoryConfig config = directory.GetConfigure();
			Assert.Equal( 50, config.IndexPoolSize );
			Assert.Equal( 86400, directory.GetZeroReferenceLife() );
		}

		[Fact]
		public void FileMarkRoundTripsAndRefusesDamage()
		{
			// Spaces around the id are trimmed, so " F|01 " reads back as "F|01", and BuildTime is
			// within a minute of now.
			string mark = TSoFileMark.ToComposeString( " F|01 " );
			TSoFileMark read = TSoFileMark.Parse( mark );
			Assert.Equal( "F|01", read.FileId );
			Assert.True( ( DateTime.Now - read.BuildTime ).TotalMinutes < 1 );
			// The last two characters are replaced with "00", or with "01" when the mark already
			// ends in "00", so the mark always changes and Parse returns null.
			Assert.Null( TSoFileMark.Parse( mark.Substring( 0, mark.Length - 2 ) + ( mark.EndsWith( "00" ) ? "01" : "00" ) ) );
			Assert.Null( TSoFileMark.Parse( "zz" ) );
			// The file URL built here carries an "alrf" query parameter.
			Assert.Contains( "?alrf=", TSoFileHelper.BuildFileUrl( "http://h", "/f.aspx", "u", "k", "F01" ) );
		}

		/// <summary>Uploads a file of a unit as 001's client does (RequestWriteByCode, then the writes); returns its file code.</summary>
		private static string Upload( string strUnitCode, string strName, byte[] content )
		{
			// The file code is "CH-" plus a new GUID; the whole written content goes in one piece
			// at offset 0.
			string code = "CH-" + Guid.NewGuid().ToString( "N" );
			TSoFileRequestFeedback feedback = new TSoFileManageService( Address ).RequestWriteByCode( 0, 3, strUnitCode, code );
			TSoFileStorageService storage = new TSoFileStorageService( feedback.StorageAddress );
			Assert.NotNull( storage.WriteStart( feedback.FileToken, new TSoFileFeature { FileName = strName, FileSize = content.Length } ) );
			Assert.True( storage.WriteContent( feedback.FileToken, 0, content ) );
			Assert.True( storage.WriteFinish( feedback.FileToken, false ) );
			return code;
		}

		/// <summary>Writes a file's changed version through the *ByChange calls; returns where it is kept.</summary>
		private static string WriteChange( string strFileCode, byte[] content )
		{
			// The content is written in two pieces, split at byte 3 with the second at offset 3.
			// The returned path is relative to the host's data folder.
			TSoFileRequestFeedback feedback = new TSoFileManageService( Address ).RequestWriteByChange( strFileCode );
			TSoFileStorageService storage = new TSoFileStorageService( feedback.StorageAddress );
			string path = storage.WriteStartByChange( feedback.FileToken );
			Assert.True( storage.WriteContentByChange( feedback.FileToken, 0, content.Take( 3 ).ToArray() ) );
			Assert.True( storage.WriteContentByChange( feedback.FileToken, 3, content.Skip( 3 ).ToArray() ) );
			Assert.True( storage.WriteFinishByChange( feedback.FileToken ) );
			return path;
		}

		private static TBrFileChangeInfo ReadChange( string strFileCode )
		{
			// ReadFileChangeInfoByCode returns JSON, which is imported into a query result; Single
			// requires exactly one record for the code.
			TBoQueryResult<TBrFileChangeInfo, TBrFileChangeInfoSet> result = new TBoQueryResult<TBrFileChangeInfo, TBrFileChangeInfoSet>();
			result.ImportJsonString( new TSoFileManageService( Address ).ReadFileChangeInfoByCode( new[] { strFileCode }, null ) );
			return result.DatumList.Cast<TBrFileChangeInfo>().Single();
		}

		[Fact]
		public void FilesAreOfferedForChangeWrittenByChangeAndTheirStatesKept()
		{
			string unit = "U-" + Guid.NewGuid().ToString( "N" );
			string text = Upload( unit, "notes.txt", new byte[] { 1 } );
			string video = Upload( unit, "lesson.MP4", new byte[] { 2, 2 } );
			string office = Upload( unit, "plan.docx", new byte[] { 3 } );
			TSoFileManageService manage = new TSoFileManageService( Address );
			TSoFileDirectoryService directory = new TSoFileDirectoryService( Address );
			// Right after upload, a change write request for the video gets null and saving its
			// change state fails.
			Assert.Null( manage.RequestWriteByChange( video ) );
			Assert.False( manage.SaveChangeState( video, true ) );

			// offered by extension, after the AutoId asked, to the unit asked, until the change has a result
			Assert.Equal( video, manage.GetChangeRegionVideo( 0, unit ) );
			// Files after the text file's AutoId still include the video; after the video's own
			// AutoId none are left. The ".MP4" name in upper case still counts as a video.
			Assert.Equal( video, manage.GetChangeRegionVideo( manage.ReadFileAutoId( text ), unit ) );
			Assert.Null( manage.GetChangeRegionVideo( manage.ReadFileAutoId( video ), unit ) );
			Assert.Null( manage.GetChangeRegionVideo( 0, "U-other" ) );
			Assert.Equal( office, manage.GetChangeOffice( 0, unit ) );
			// Asking with the office file's AutoId minus 1 returns that file, so the AutoId bound
			// excludes the value given.
			Assert.Equal( office, directory.GetChangeOffice( manage.ReadFileAutoId( office ) - 1 ) );

			byte[] changed = { 9, 8, 7, 6, 5 };
			string path = WriteChange( video, changed );
			// The changed bytes are kept at the returned path under the data folder.
			Assert.Equal( changed, File.ReadAllBytes( Path.Combine( Stub.Host.DataFolder, path ) ) );
			// The changed version is registered under the file code plus ".change", with the new
			// size of 5 bytes.
			TSoFileStorageInfo version = directory.GetFileStorageInfo( video + ".change" );
			Assert.Equal( changed.Length, version.FileSize );
			Assert.True( manage.SaveChangeState( video, true ) );
			Assert.True( directory.SaveChangeState( office, false ) );
			TBrFileChangeInfo change = ReadChange( video );
			Assert.Equal( (int)BrFileChangeInfoState.Success, change.ChangeState );
			// The change record's FileIndex points at the changed version.
			Assert.Equal( version.FileIndex, change.FileIndex );
			Assert.Equal( (int)BrFileChangeInfoState.Failure, ReadChange( office ).ChangeState );
			// Once a change has a result, the file is no longer offered and no further change
			// write is granted.
			Assert.Null( manage.GetChangeRegionVideo( 0, unit ) );
			Assert.Null( manage.GetChangeOffice( 0, unit ) );
			Assert.Null( manage.RequestWriteByChange( video ) );

			// DoFileChangeInfo puts a kept file's change back to waiting; a file not kept is refused
			Assert.True( directory.DoFileChangeInfo( new TBrFileUploadInfo { FileCode = office } ) );
			// DoFileChangeInfo sets the state back to int.MinValue, and the office file is offered
			// again.
			Assert.Equal( int.MinValue, ReadChange( office ).ChangeState );
			Assert.Equal( office, manage.GetChangeOffice( 0, unit ) );
			Assert.False( directory.DoFileChangeInfo( new TBrFileUploadInfo { FileCode = "CH-not-kept" } ) );
			// a plain write token is no change token, and the other way round
			TSoFileRequestFeedback feedback = manage.RequestWriteByChange( office );
			// A change token is refused by WriteStart, and a plain write token is refused by
			// WriteStartByChange.
			Assert.Null( new TSoFileStorageService( Address ).WriteStart( feedback.FileToken, new TSoFileFeature { FileName = "x", FileSize = 1 } ) );
			Assert.Null( new TSoFileStorageService( Address ).WriteStartByChange( manage.RequestWrite( 0, 3, unit ).FileToken ) );
		}

		[Fact]
		public void VideoExtensionsAndFormatAreSetAndAChangedVideoIsViewedOnline()
		{
			Stub.Host.Settings[ "file.videoext" ] = "*.webm;*.ogv";
			Stub.Host.Settings[ "file.videoformat" ] = "flv";
			try
			{
				TSoFileManageService manage = new TSoFileManageService( Address );
				Assert.Equal( "*.webm;*.ogv", manage.GetVideoExt() );
				Assert.Equal( "flv", manage.GetVideoFormat() );
				string unit = "U-" + Guid.NewGuid().ToString( "N" );
				// With the video extensions now "*.webm;*.ogv", "old.mp4" no longer counts, so
				// only "talk.webm" is offered.
				Upload( unit, "old.mp4", new byte[] { 1 } );
				string video = Upload( unit, "talk.webm", new byte[] { 1, 2 } );
				Assert.Equal( video, manage.GetChangeRegionVideo( 0, unit ) );
				// The video cannot be viewed online, and has no view URL, until a successful
				// change state is saved.
				Assert.False( manage.IsOnlineView( video ) );
				Assert.Null( manage.GetOnlineViewURL( video ) );

				byte[] changed = { 4, 5, 6, 7 };
				WriteChange( video, changed );
				Assert.False( manage.IsOnlineView( video ) );
				Assert.True( manage.SaveChangeState( video, true ) );
				Assert.True( manage.IsOnlineView( video ) );
				Assert.True( new TSoFileOnlineViewService( Address ).IsOnlineView( video ) );
				// The changed version's name takes the configured format: "talk.webm" becomes
				// "talk.flv".
				Assert.Equal( "talk.flv", new TSoFileDirectoryService( Address ).GetFileStorageInfo( video + ".change" ).OriginalName );
				// The view URL serves the changed bytes.
				using( WebClient client = new WebClient() )
					Assert.Equal( changed, client.DownloadData( manage.GetOnlineViewURL( video ) ) );
			}
			finally
			{
				// The settings are removed in finally so later tests do not see these values.
				Stub.Host.Settings.Remove( "file.videoext" );
				Stub.Host.Settings.Remove( "file.videoformat" );
			}
		}

		[Fact]
		public void StorageRecordsAndClassVideosAreKeptAndRead()
		{
			TSoFileOnlineViewService online = new TSoFileOnlineViewService( Address );
			string code = "SR-" + Guid.NewGuid().ToString( "N" );
			// Two records share an IP but have states 1 and 0; a record with a RecCode already
			// stored is refused.
			Assert.True( online.CreateStorageRecordInfo( new TBrStorageRecord { RecCode = code, RecPath = "/share/a", SharedIP = "127.0.0.1", SharedState = 1 } ) );
			Assert.True( online.CreateStorageRecordInfo( new TBrStorageRecord { RecCode = code + "b", RecPath = "/share/b", SharedIP = "127.0.0.1", SharedState = 0 } ) );
			Assert.False( online.CreateStorageRecordInfo( new TBrStorageRecord { RecCode = code } ) );
			TSoFileManageService manage = new TSoFileManageService( Address );
			// The query matches the IP with state 1 and asks only for RecCode and RecPath; of the
			// two codes starting with code, only the first has state 1.
			TBrStorageRecordSet read = manage.ReadStorageRecordInfo( "default", new TBrStorageRecord { SharedIP = "127.0.0.1", SharedState = 1 },
				new TBrStorageRecordFields( BrStorageRecordField.RecCode, BrStorageRecordField.RecPath ) );
			TBrStorageRecord record = read.Cast<TBrStorageRecord>().Single( r => r.RecCode.StartsWith( code ) );
			Assert.Equal( "/share/a", record.RecPath );
			// SharedIP was not among the fields asked for, so it comes back as "".
			Assert.Equal( "", record.SharedIP );
			Assert.True( online.UpdateStorageRecordInfo( new TBrStorageRecord { RecCode = code, SharedState = 0 }, new TBrStorageRecordFields( BrStorageRecordField.SharedState ) ) );
			// After the update to state 0, the record no longer appears in a query for state 1.
			Assert.DoesNotContain( manage.ReadStorageRecordInfo( "default", new TBrStorageRecord { SharedState = 1 }, null ).Cast<TBrStorageRecord>(), r => r.RecCode == code );
			Assert.True( online.DeleteStorageRecordInfo( new[] { code, code + "b" } ) );
			// After both records are deleted, a query by code returns nothing.
			Assert.Empty( manage.ReadStorageRecordInfo( "default", new TBrStorageRecord { RecCode = code }, null ).Cast<TBrStorageRecord>() );

			string video = "CV-" + Guid.NewGuid().ToString( "N" );
			// The JSON array pairs a FileCode with a Url; the video can then be viewed online, and
			// its view URL is exactly that Url.
			Assert.True( manage.SaveClassWebVideoFiles( "[{\"FileCode\":\"" + video + "\",\"Url\":\"http://127.0.0.1/v/1.mp4\"}]" ) );
			Assert.True( online.IsOnlineView( video ) );
			Assert.Equal( "http://127.0.0.1/v/1.mp4", manage.GetOnlineViewURL( video ) );
			// A single object instead of an array is refused, and so is text that is not JSON.
			Assert.False( online.SaveClassWebVideoFiles( "{\"FileCode\":\"" + video + "\"}" ) );
			Assert.False( manage.SaveClassWebVideoFiles( "not json" ) );
		}
	}
}
