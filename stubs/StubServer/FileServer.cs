// STAND-IN, not part of the product: the platform's file services that 009's clients call
// (TSoFileBalanceService, TSoFileDirectoryService, TSoFileStorageService, TSoFileManageService,
// TSoFileOnlineViewService).
//   /HttpService/FileBalance.aspx    storages, upload requests (file tokens), upload request life
//   /HttpService/FileDirectory.aspx  cabins, file index, file locations, registered files, references,
//                                    files offered for a change, change states
//   /HttpService/FileStorage.aspx    WriteStart / WriteContent / WriteFinish of a file token, and the
//                                    *ByChange writes of a file's changed version
//   /HttpService/FileManage.aspx     upload records, file change records, requests by file code,
//                                    files offered for a change, storage records, online view
//   /HttpService/FileOnlineView.aspx change, convert and storage records, online view, class videos
// Calls come as TMethodParameter bodies and are answered as a TBoType tag, the split character and
// the value. Everything is kept in <data>/fileservice/*.json and read back from there; the bytes of a
// file land in <data>/<cabin path>/<file id>. A file token is a TSoFileMark string; only tokens issued
// here and not yet finished are taken.
// A change (a video or office file converted by a worker) is not made here: a finished upload record
// whose file's name has a video or office extension is offered by GetChangeRegionVideo/GetChangeOffice
// (the first after the AutoId asked, of the unit asked) until its change has a result; the worker
// writes the changed version through RequestWriteByChange and the *ByChange writes (kept as the file
// <file code>.change) and gives the result with SaveChangeState; DoFileChangeInfo puts a file back.
// A file is viewed online at its changed version's address once its change succeeded, or at the Url
// that SaveClassWebVideoFiles kept for its FileCode.
//   GET <any path>?alrf=<TSoFileMark>  the bytes of a finished file (the address TSoFileHelper.BuildFileUrl builds)
// Settings: file.storage (address of the storage used while none is added, default 127.0.0.1:<port>),
// file.cabin (path of the cabin used while none is added, default files), file.ureqlife (seconds a
// token may wait for WriteStart, default 3600), file.videoext (GetVideoExt, default
// *.mp4;*.flv;*.avi;*.mkv;*.wmv), file.officeext (default *.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx),
// file.videoformat (GetVideoFormat, the name a changed video takes, default mp4).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Galnolor.CoCommon;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.SoAuthService;
using Galnolor.SoFileService;

namespace StubServer
{
	public class FileServer : IStubHandler
	{
		private readonly object m_Lock = new object();
		private StubHost m_Host;

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			if( context.Request.HttpMethod == "GET" && context.Request.QueryString[ TSoFileUrlParam.FILEMARK ] != null )
				return Download( context, host );
			string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
			string service;
			if( path.EndsWith( "/httpservice/filebalance.aspx" ) ) service = "FileBalance";
			else if( path.EndsWith( "/httpservice/filedirectory.aspx" ) ) service = "FileDirectory";
			else if( path.EndsWith( "/httpservice/filestorage.aspx" ) ) service = "FileStorage";
			else if( path.EndsWith( "/httpservice/filemanage.aspx" ) ) service = "FileManage";
			else if( path.EndsWith( "/httpservice/fileonlineview.aspx" ) ) service = "FileOnlineView";
			else return false;

			MemoryStream body = new MemoryStream();
			context.Request.InputStream.CopyTo( body );
			body.Position = 0;
			TMethodParameter call = new TSoAuthService( "127.0.0.1" ).GetMethodParameter( body );
			if( call == null || call.ClassName != service )
			{
				StubHost.Reply( context, "not a " + service + " call", 400 );
				return true;
			}
			string[] args = new string[ call.Parameter.Count ];
			for( int i = 0; i < args.Length; i++ )
				args[ i ] = (string)call.Parameter[ i ];
			object result;
			lock( m_Lock )
			{
				m_Host = host;
				switch( service )
				{
					case "FileBalance": result = Balance( call.MethodName, args ); break;
					case "FileDirectory": result = Directory( call.MethodName, args ); break;
					case "FileStorage": result = Storage( call.MethodName, args ); break;
					case "FileOnlineView": result = OnlineView( call.MethodName, args ); break;
					default: result = Manage( call.MethodName, args ); break;
				}
			}
			if( result is Unknown )
			{
				StubHost.Reply( context, "no method " + service + "." + call.MethodName, 404 );
				return true;
			}
			StubHost.Reply( context, Output( result ) );
			return true;
		}

		/// <summary>A finished file's bytes, found by the file id of the mark in the address; 404 when there is none.</summary>
		private bool Download( HttpListenerContext context, StubHost host )
		{
			TSoFileMark mark = TSoFileMark.Parse( context.Request.QueryString[ TSoFileUrlParam.FILEMARK ] );
			TSoFileStorageInfo info = null;
			string path = null;
			lock( m_Lock )
			{
				m_Host = host;
				string json = mark == null ? null : GetFileStorageInfo( mark.FileId );
				if( json != null )
				{
					info = TSoFileStorageInfo.JsonParse( json );
					path = FilePath( info.CabinRoot, mark.FileId );
				}
			}
			if( path == null || !File.Exists( path ) )
			{
				StubHost.Reply( context, "no such file", 404 );
				return true;
			}
			context.Response.AddHeader( "Content-Disposition", "attachment; filename=" + Uri.EscapeDataString( info.OriginalName ) );
			StubHost.Reply( context, File.ReadAllBytes( path ), 200, info.FileMime.Length > 0 ? info.FileMime : "application/octet-stream" );
			return true;
		}

		private class Unknown { }

		private static readonly Unknown NoMethod = new Unknown();

		/// <summary>A reply (010's GetOutputResult): the TBoType tag of the value, the split character, the value.</summary>
		private static string Output( object result )
		{
			if( result is bool )
				return EpsCall.Reply( (bool)result );
			if( result is int )
				return EpsCall.Reply( TBoType.Int, result );
			if( result is long )
				return EpsCall.Reply( TBoType.Long, result );
			return EpsCall.Reply( result == null ? TBoType.Null : TBoType.String, result );
		}

		#region arguments

		private static string Arg( string[] args, int i )
		{
			return i < args.Length ? args[ i ] : "";
		}

		private static long LongArg( string[] args, int i )
		{
			return long.Parse( Arg( args, i ).Trim() );
		}

		private static int IntArg( string[] args, int i )
		{
			return int.Parse( Arg( args, i ).Trim() );
		}

		private static bool BoolArg( string[] args, int i )
		{
			string text = Arg( args, i ).Trim();
			return text == "1" || text.Equals( "true", StringComparison.OrdinalIgnoreCase );
		}

		private static byte[] BytesArg( string[] args, int i )
		{
			return Convert.FromBase64String( Arg( args, i ) );
		}

		private static string[] StringsArg( string[] args, int i )
		{
			ArrayList list = JSON.JsonDecode( Arg( args, i ) ) as ArrayList;
			return list == null ? new string[ 0 ] : list.Cast<object>().Select( o => Convert.ToString( o ).Trim() ).ToArray();
		}

		private static Hashtable ObjectArg( string[] args, int i )
		{
			return JSON.JsonDecode( Arg( args, i ) ) as Hashtable;
		}

		#endregion

		#region the kept state

		private string Folder
		{
			get
			{
				string folder = Path.Combine( m_Host.DataFolder, "fileservice" );
				System.IO.Directory.CreateDirectory( folder );
				return folder;
			}
		}

		private Hashtable Load( string name )
		{
			string file = Path.Combine( Folder, name + ".json" );
			Hashtable table = File.Exists( file ) ? JSON.JsonDecode( File.ReadAllText( file ) ) as Hashtable : null;
			return table ?? new Hashtable();
		}

		private void Save( string name, Hashtable table )
		{
			File.WriteAllText( Path.Combine( Folder, name + ".json" ), JSON.JsonEncode( table ) );
		}

		private static ArrayList List( Hashtable table, string key )
		{
			ArrayList list = table[ key ] as ArrayList;
			if( list == null )
			{
				list = new ArrayList();
				table[ key ] = list;
			}
			return list;
		}

		private static int Number( Hashtable table, string key, int defaultValue )
		{
			int value;
			return int.TryParse( table[ key ] as string, out value ) ? value : defaultValue;
		}

		#endregion

		#region balance: storages and upload requests

		private object Balance( string method, string[] args )
		{
			Hashtable balance = Load( "balance" );
			TSoFileStorages storages = TSoFileStorages.JsonParseElement( List( balance, "Storages" ) );
			switch( method )
			{
				case "ApplyStorage":
					return ApplyStorage().StorageAddress;
				case "RequestUpload":
					return Request( Arg( args, 0 ), null ).Json();
				case "RequestUploadByFileId":
					return Request( Arg( args, 0 ), Arg( args, 1 ) ).Json();
				case "RequestWrite":
					return Request( "", null ).Json();
				case "RequestWriteByFileId":
					return Request( "", Arg( args, 0 ) ).Json();
				case "ExtractUploadRequest":
				{
					Hashtable token = (Hashtable)Load( "tokens" )[ Arg( args, 0 ).Trim() ];
					return token == null ? null : (string)token[ "User" ];
				}
				case "AddStorage":
				{
					TSoFileStorage storage = TSoFileStorage.JsonParse( Arg( args, 0 ) );
					if( storage.IsIllegal() || FindStorage( storages, storage.StorageCode ) >= 0 )
						return false;
					storages.Add( storage );
					break;
				}
				case "ReadStorage":
				{
					int index = FindStorage( storages, Arg( args, 0 ).Trim() );
					return index < 0 ? null : storages[ index ].Json();
				}
				case "ReadStorages":
					return storages.Json();
				case "UpdateStorage":
				{
					TSoFileStorage storage = TSoFileStorage.JsonParse( Arg( args, 0 ) );
					int index = FindStorage( storages, storage.StorageCode );
					if( storage.IsIllegal() || index < 0 )
						return false;
					storages[ index ] = storage;
					break;
				}
				case "SetStorageState":
				{
					int index = FindStorage( storages, Arg( args, 0 ).Trim() );
					if( index < 0 )
						return false;
					storages[ index ].StorageState = (SoFileStorageState)IntArg( args, 1 );
					break;
				}
				case "DeleteStorage":
				case "DeleteStorages":
				{
					string[] codes = method == "DeleteStorage" ? new[] { Arg( args, 0 ).Trim() } : StringsArg( args, 0 );
					int[] found = codes.Select( c => FindStorage( storages, c ) ).ToArray();
					if( found.Any( i => i < 0 ) )
						return false;
					foreach( string code in codes )
						storages.RemoveAt( FindStorage( storages, code ) );
					break;
				}
				case "SetUploadRequestLife":
				{
					int life = IntArg( args, 0 );
					if( life <= 0 )
						return false;
					balance[ "UreqLife" ] = life.ToString();
					Save( "balance", balance );
					return true;
				}
				case "GetUploadRequestLife":
					return UploadRequestLife( balance );
				case "SetConfigure":
				{
					TSoFileBalanceConfig config = TSoFileBalanceConfig.JsonParse( Arg( args, 0 ) );
					if( config.IsIllegal() )
						return false;
					balance[ "UreqLife" ] = config.UploadRequestLife.ToString();
					Save( "balance", balance );
					return true;
				}
				case "GetConfigure":
					return new TSoFileBalanceConfig { UploadRequestLife = UploadRequestLife( balance ) }.Json();
				default:
					return NoMethod;
			}
			balance[ "Storages" ] = storages.JsonElement();
			Save( "balance", balance );
			return true;
		}

		private static int FindStorage( TSoFileStorages storages, string code )
		{
			for( int i = 0; i < storages.Count; i++ )
				if( storages[ i ].StorageCode == code )
					return i;
			return -1;
		}

		private int UploadRequestLife( Hashtable balance )
		{
			return Number( balance, "UreqLife", int.Parse( m_Host.Setting( "file.ureqlife", "3600" ) ) );
		}

		/// <summary>The first storage in activity, or the configured one while none is added.</summary>
		private TSoFileStorage ApplyStorage()
		{
			TSoFileStorages storages = TSoFileStorages.JsonParseElement( List( Load( "balance" ), "Storages" ) );
			foreach( TSoFileStorage storage in storages )
				if( storage.StorageState == SoFileStorageState.Activity )
					return storage;
			if( storages.Count > 0 )
				throw new InvalidOperationException( "no storage in activity" );
			return new TSoFileStorage
			{
				StorageCode = "default",
				StorageAddress = m_Host.Setting( "file.storage", "127.0.0.1:" + m_Host.Port ),
				StorageState = SoFileStorageState.Activity
			};
		}

		/// <summary>Issues a file token for a new file (or for the file id given) on an applied storage.</summary>
		private TSoFileRequestFeedback Request( string strUser, string strFileId )
		{
			TSoFileStorage storage = ApplyStorage();
			string fileId = string.IsNullOrEmpty( strFileId ) ? Guid.NewGuid().ToString( "N" ) : strFileId.Trim();
			string token = TSoFileMark.ToComposeString( fileId );
			Hashtable tokens = Load( "tokens" );
			Hashtable request = new Hashtable();
			request[ "FileId" ] = fileId;
			request[ "User" ] = strUser ?? "";
			request[ "Storage" ] = storage.StorageCode;
			request[ "Issued" ] = DateTime.Now.Ticks.ToString();
			tokens[ token ] = request;
			Save( "tokens", tokens );
			return new TSoFileRequestFeedback { FileToken = token, StorageAddress = storage.StorageAddress };
		}

		#endregion

		#region directory: cabins, locations, registered files

		private object Directory( string method, string[] args )
		{
			Hashtable directory = Load( "directory" );
			TSoFileCabins cabins = TSoFileCabins.JsonParseElement( List( directory, "Cabins" ) );
			switch( method )
			{
				case "GetFileIndex":
					return (long)( Number( directory, "LastIndex", 0 ) + 1 );
				case "AcquireLocation":
				{
					TSoFileLocation location = AcquireLocation( LongArg( args, 0 ) );
					return location == null ? null : location.Json();
				}
				case "GetFileStorageInfo":
					return GetFileStorageInfo( Arg( args, 0 ) );
				case "RegisterFile":
					return RegisterFile( TSoFileExtendInfo.JsonParse( Arg( args, 0 ) ) );
				case "ReferenceFile":
					return Reference( new[] { Arg( args, 0 ).Trim() }, 1 );
				case "ReferenceFiles":
					return Reference( StringsArg( args, 0 ), 1 );
				case "UnreferenceFile":
					return Reference( new[] { Arg( args, 0 ).Trim() }, -1 );
				case "UnreferenceFiles":
					return Reference( StringsArg( args, 0 ), -1 );
				case "AddCabin":
				{
					TSoFileCabin cabin = TSoFileCabin.JsonParse( Arg( args, 0 ) );
					if( cabin.IsIllegal() || FindCabin( cabins, cabin.CabinCode ) >= 0 )
						return false;
					cabins.Add( cabin );
					break;
				}
				case "ReadCabin":
				{
					int index = FindCabin( cabins, Arg( args, 0 ).Trim() );
					return index < 0 ? null : cabins[ index ].Json();
				}
				case "ReadCabins":
					return cabins.Json();
				case "UpdateCabin":
				{
					TSoFileCabin cabin = TSoFileCabin.JsonParse( Arg( args, 0 ) );
					int index = FindCabin( cabins, cabin.CabinCode );
					if( cabin.IsIllegal() || index < 0 )
						return false;
					cabins[ index ] = cabin;
					break;
				}
				case "SetCabinState":
				{
					int index = FindCabin( cabins, Arg( args, 0 ).Trim() );
					if( index < 0 )
						return false;
					cabins[ index ].CabinState = (SoFileCabinState)IntArg( args, 1 );
					break;
				}
				case "ReviseCabinCurrentSize":
				{
					int index = FindCabin( cabins, Arg( args, 0 ).Trim() );
					if( index < 0 )
						return false;
					cabins[ index ].CurrentSize += LongArg( args, 1 );
					break;
				}
				case "DeleteCabin":
				case "DeleteCabins":
				{
					string[] codes = method == "DeleteCabin" ? new[] { Arg( args, 0 ).Trim() } : StringsArg( args, 0 );
					if( codes.Any( c => FindCabin( cabins, c ) < 0 ) )
						return false;
					foreach( string code in codes )
						cabins.RemoveAt( FindCabin( cabins, code ) );
					break;
				}
				case "SetIndexPoolSize":
				case "SetZeroReferenceLife":
				{
					int value = IntArg( args, 0 );
					if( value <= 0 )
						return false;
					directory[ method == "SetIndexPoolSize" ? "IndexSize" : "ZeroLife" ] = value.ToString();
					Save( "directory", directory );
					return true;
				}
				case "GetIndexPoolSize":
					return Number( directory, "IndexSize", 0 );
				case "GetChangeRegionVideo":
					return OfferChange( LongArg( args, 0 ), "", VideoExt );
				case "GetChangeOffice":
					return OfferChange( LongArg( args, 0 ), "", OfficeExt );
				case "SaveChangeState":
					return SaveChangeState( Arg( args, 0 ).Trim(), BoolArg( args, 1 ) );
				case "DoFileChangeInfo":
					return DoFileChange( ObjectArg( args, 0 ) );
				case "GetZeroReferenceLife":
					return Number( directory, "ZeroLife", 0 );
				case "SetConfigure":
				{
					TSoFileDirectoryConfig config = TSoFileDirectoryConfig.JsonParse( Arg( args, 0 ) );
					if( config.IsIllegal() )
						return false;
					directory[ "IndexSize" ] = config.IndexPoolSize.ToString();
					directory[ "ZeroLife" ] = config.ZeroReferenceLife.ToString();
					Save( "directory", directory );
					return true;
				}
				case "GetConfigure":
					return new TSoFileDirectoryConfig
					{
						IndexPoolSize = Number( directory, "IndexSize", 0 ),
						ZeroReferenceLife = Number( directory, "ZeroLife", 0 )
					}.Json();
				default:
					return NoMethod;
			}
			directory[ "Cabins" ] = cabins.JsonElement();
			Save( "directory", directory );
			return true;
		}

		private static int FindCabin( TSoFileCabins cabins, string code )
		{
			for( int i = 0; i < cabins.Count; i++ )
				if( cabins[ i ].CabinCode == code )
					return i;
			return -1;
		}

		/// <summary>
		/// A location for a new file: the next file index and the first cabin in activity with room
		/// for it (or the configured cabin while none is added); null when no cabin has room.
		/// </summary>
		private TSoFileLocation AcquireLocation( long lFileSize )
		{
			Hashtable directory = Load( "directory" );
			TSoFileCabins cabins = TSoFileCabins.JsonParseElement( List( directory, "Cabins" ) );
			TSoFileCabin chosen = null;
			foreach( TSoFileCabin cabin in cabins )
			{
				if( cabin.CabinState == SoFileCabinState.Activity && cabin.Enough( lFileSize ) )
				{
					chosen = cabin;
					break;
				}
			}
			if( chosen == null && cabins.Count > 0 )
				return null;
			int index = Number( directory, "LastIndex", 0 ) + 1;
			directory[ "LastIndex" ] = index.ToString();
			Save( "directory", directory );
			TSoFileLocation location = new TSoFileLocation();
			location.FileIndex = index;
			location.CabinCode = chosen == null ? "default" : chosen.CabinCode;
			location.CabinRoot = chosen == null ? m_Host.Setting( "file.cabin", "files" ) : chosen.CabinPath;
			return location;
		}

		private string CabinRoot( string strCabinCode )
		{
			TSoFileCabins cabins = TSoFileCabins.JsonParseElement( List( Load( "directory" ), "Cabins" ) );
			int index = FindCabin( cabins, strCabinCode );
			if( index >= 0 )
				return cabins[ index ].CabinPath;
			return strCabinCode == "default" ? m_Host.Setting( "file.cabin", "files" ) : null;
		}

		private string GetFileStorageInfo( string strFileId )
		{
			Hashtable file = (Hashtable)Load( "files" )[ strFileId.Trim() ];
			return file == null ? null : JSON.JsonEncode( file );
		}

		/// <summary>Keeps a file's record with its cabin root; the cabin must exist and the id be new.</summary>
		private bool RegisterFile( TSoFileExtendInfo info )
		{
			Hashtable files = Load( "files" );
			string root = CabinRoot( info.CabinCode );
			if( info.FileId.Length == 0 || root == null || files.ContainsKey( info.FileId ) )
				return false;
			Hashtable record = (Hashtable)JSON.JsonDecode( TSoFileStorageInfo.Json( info, root ) );
			record[ "Refs" ] = "0";
			files[ info.FileId ] = record;
			Save( "files", files );
			ReviseCabin( info.CabinCode, info.FileSize );
			return true;
		}

		/// <summary>Takes a new file's room from its cabin's current (free) size.</summary>
		private void ReviseCabin( string strCabinCode, long lFileSize )
		{
			Hashtable directory = Load( "directory" );
			TSoFileCabins cabins = TSoFileCabins.JsonParseElement( List( directory, "Cabins" ) );
			int index = FindCabin( cabins, strCabinCode );
			if( index < 0 )
				return;
			cabins[ index ].CurrentSize -= cabins[ index ].GetOccupancy( lFileSize );
			if( cabins[ index ].CurrentSize <= 0 && cabins[ index ].CabinState == SoFileCabinState.Activity )
				cabins[ index ].CabinState = SoFileCabinState.Full;
			directory[ "Cabins" ] = cabins.JsonElement();
			Save( "directory", directory );
		}

		/// <summary>Adds a step to the reference count of each file; false when one is not registered.</summary>
		private bool Reference( string[] fileIds, int nStep )
		{
			Hashtable files = Load( "files" );
			if( fileIds.Length == 0 || fileIds.Any( id => !files.ContainsKey( id ) ) )
				return false;
			foreach( string id in fileIds )
			{
				Hashtable record = (Hashtable)files[ id ];
				record[ "Refs" ] = Math.Max( 0, Number( record, "Refs", 0 ) + nStep ).ToString();
			}
			Save( "files", files );
			return true;
		}

		#endregion

		#region storage: writing a file token's bytes

		private object Storage( string method, string[] args )
		{
			Hashtable tokens = Load( "tokens" );
			string token = Arg( args, 0 ).Trim();
			Hashtable request = (Hashtable)tokens[ token ];
			// a change token (RequestWriteByChange) is taken by the *ByChange writes only, and only they take one
			bool byChange = method.EndsWith( "ByChange" );
			if( request != null && request.ContainsKey( "Change" ) != byChange )
				request = null;
			switch( method )
			{
				case "WriteStart":
				case "WriteStartByChange":
				{
					if( request == null || request.ContainsKey( "Path" ) || TSoFileMark.Parse( token ) == null )
						return null;
					long issued = long.Parse( (string)request[ "Issued" ] );
					if( DateTime.Now - new DateTime( issued ) > TimeSpan.FromSeconds( UploadRequestLife( Load( "balance" ) ) ) )
					{
						tokens.Remove( token );
						Save( "tokens", tokens );
						return null;
					}
					// a changed version's size is not told: it is taken as written
					TSoFileFeature feature = byChange ? null : TSoFileFeature.JsonParse( Arg( args, 1 ) );
					if( feature != null && feature.IsIllegal() )
						return null;
					TSoFileLocation location = AcquireLocation( feature == null ? 0 : feature.FileSize );
					if( location == null )
						return null;
					string fileId = (string)request[ "FileId" ];
					string path = FilePath( location.CabinRoot, fileId );
					System.IO.Directory.CreateDirectory( Path.GetDirectoryName( path ) );
					File.WriteAllBytes( path + ".part", new byte[ 0 ] );
					request[ "Path" ] = path;
					if( feature != null )
						request[ "Feature" ] = feature.JsonElement();
					request[ "Location" ] = location.JsonElement();
					Save( "tokens", tokens );
					// WriteStartByChange answers where the changed version is kept, under the data folder
					return byChange ? path.Substring( m_Host.DataFolder.Length ).TrimStart( '/', '\\' ) : TSoFileMark.ToComposeString( fileId );
				}
				case "WriteContent":
				case "WriteContentByChange":
				{
					if( request == null || !request.ContainsKey( "Path" ) )
						return false;
					long offset = LongArg( args, 1 );
					byte[] buffer = BytesArg( args, 2 );
					Hashtable told = request[ "Feature" ] as Hashtable;
					long size = told == null ? long.MaxValue : TSoFileFeature.JsonParseElement( told ).FileSize;
					string part = (string)request[ "Path" ] + ".part";
					using( FileStream stream = new FileStream( part, FileMode.Open, FileAccess.Write ) )
					{
						if( offset < 0 || offset > stream.Length || offset + buffer.Length > size )
							return false;
						stream.Position = offset;
						stream.Write( buffer, 0, buffer.Length );
					}
					return true;
				}
				case "WriteFinish":
				case "WriteFinishByChange":
				{
					if( request == null || !request.ContainsKey( "Path" ) )
						return false;
					string path = (string)request[ "Path" ];
					Hashtable told = request[ "Feature" ] as Hashtable;
					TSoFileFeature feature = told == null ? ChangedFeature( (string)request[ "Change" ], new FileInfo( path + ".part" ).Length )
						: TSoFileFeature.JsonParseElement( told );
					if( BoolArg( args, 1 ) )
					{
						File.Delete( path + ".part" );
						tokens.Remove( token );
						Save( "tokens", tokens );
						return true;
					}
					if( new FileInfo( path + ".part" ).Length != feature.FileSize )
						return false;
					TSoFileLocation location = TSoFileLocation.JsonParseElement( (Hashtable)request[ "Location" ] );
					TSoFileExtendInfo info = new TSoFileExtendInfo();
					info.FileId = (string)request[ "FileId" ];
					info.OriginalName = feature.FileName;
					info.FileType = feature.FileType;
					info.FileMime = feature.FileMime;
					info.FileSize = feature.FileSize;
					info.Uploader = feature.Uploader.Length > 0 ? feature.Uploader : (string)request[ "User" ];
					info.FileIndex = location.FileIndex;
					info.CabinCode = location.CabinCode;
					Hashtable files = Load( "files" );
					if( files.ContainsKey( info.FileId ) )
					{
						files.Remove( info.FileId );
						Save( "files", files );
					}
					if( !RegisterFile( info ) )
						return false;
					if( File.Exists( path ) )
						File.Delete( path );
					File.Move( path + ".part", path );
					tokens.Remove( token );
					Save( "tokens", tokens );
					if( byChange )
						KeepChangedLocation( (string)request[ "Change" ], location );
					return true;
				}
				default:
					return NoMethod;
			}
		}

		/// <summary>Where a file's bytes are kept: the cabin's path under the data folder, then the file id.</summary>
		private string FilePath( string strCabinRoot, string strFileId )
		{
			string name = new string( strFileId.Select( c => Path.GetInvalidFileNameChars().Contains( c ) ? '_' : c ).ToArray() );
			return Path.Combine( m_Host.DataFolder, strCabinRoot.Replace( '\\', '/' ).TrimStart( '/' ), name );
		}

		#endregion

		#region manage: upload records, change records, requests by unit

		private object Manage( string method, string[] args )
		{
			switch( method )
			{
				case "RequestUpload":
					return RequestByCode( Arg( args, 0 ), IntArg( args, 1 ), Arg( args, 3 ), null );
				case "RequestUploadByCode":
					return RequestByCode( Arg( args, 0 ), IntArg( args, 1 ), Arg( args, 3 ), Arg( args, 4 ) );
				case "RequestWrite":
					return RequestByCode( "", IntArg( args, 0 ), Arg( args, 2 ), null );
				case "RequestWriteByCode":
					return RequestByCode( "", IntArg( args, 0 ), Arg( args, 2 ), Arg( args, 3 ) );
				case "RequestWriteByChange":
					return RequestByChange( Arg( args, 0 ).Trim() );
				case "GetVideoExt":
					return VideoExt;
				case "GetVideoFormat":
					return VideoFormat;
				case "GetChangeRegionVideo":
					return OfferChange( LongArg( args, 0 ), Arg( args, 1 ).Trim(), VideoExt );
				case "GetChangeOffice":
					return OfferChange( LongArg( args, 0 ), Arg( args, 1 ).Trim(), OfficeExt );
				case "SaveChangeState":
					return SaveChangeState( Arg( args, 0 ).Trim(), BoolArg( args, 1 ) );
				case "IsOnlineView":
					return OnlineViewUrl( Arg( args, 0 ).Trim() ) != null;
				case "GetOnlineViewURL":
					return OnlineViewUrl( Arg( args, 0 ).Trim() );
				case "SaveClassWebVideoFiles":
					return SaveClassVideos( Arg( args, 0 ) );
				case "ReadStorageRecordInfo":
					return ReadRecords( STORAGE_RECORDS, Arg( args, 1 ), Arg( args, 2 ), "", "", true );
				case "GetFileUploadServiceCode":
					return ApplyStorage().StorageCode;
				case "GetFileUploadControlInitInfo":
				{
					int[] types = StringsArg( args, 1 ).Select( int.Parse ).ToArray();
					return RequestByCode( Arg( args, 0 ), types.Length > 0 ? types[ 0 ] : 0, Arg( args, 3 ), null );
				}
				case "IsDownload":
					return GetFileStorageInfo( Arg( args, 0 ) ) != null;
				case "GetFileIndex":
					return Directory( "GetFileIndex", new string[ 0 ] );
				case "GetFileStorageInfo":
					return GetFileStorageInfo( Arg( args, 0 ) );
				case "RegisterFile":
					return RegisterFile( TSoFileExtendInfo.JsonParse( Arg( args, 1 ) ) );
				case "ReferenceFile":
				case "ReferenceFiles":
				case "UnreferenceFile":
				case "UnreferenceFiles":
					return Directory( method, args );
				case "GetZeroReferenceLife":
					return Directory( "GetZeroReferenceLife", new string[ 0 ] );
				case "SaveFileUploadInfo":
					return SaveRecords( UPLOADS, JSON.JsonDecode( Arg( args, 0 ) ) as ArrayList );
				case "CreateFileUploadInfo":
					return CreateRecord( UPLOADS, ObjectArg( args, 0 ) );
				case "ReadFileUploadInfo":
					return ReadRecords( UPLOADS, Arg( args, 0 ), Arg( args, 1 ), Arg( args, 2 ), Arg( args, 3 ), false );
				case "ReadFileUploadInfoByCode":
					return ReadRecordsByCode( UPLOADS, StringsArg( args, 0 ), Arg( args, 1 ), false );
				case "UpdateFileUploadInfo":
					return UpdateRecord( UPLOADS, ObjectArg( args, 0 ), Arg( args, 1 ) );
				case "DeleteFileUploadInfo":
					return DeleteRecords( UPLOADS, StringsArg( args, 0 ) );
				case "CreateFileChangeInfo":
					return CreateRecord( CHANGES, ObjectArg( args, 0 ) );
				case "ReadFileChangeInfo":
					return ReadRecords( CHANGES, Arg( args, 1 ), Arg( args, 2 ), Arg( args, 3 ), Arg( args, 4 ), false );
				case "ReadFileChangeInfoByCode":
					return ReadRecordsByCode( CHANGES, StringsArg( args, 0 ), Arg( args, 1 ), false );
				case "UpdateFileChangeInfo":
					return UpdateRecord( CHANGES, ObjectArg( args, 0 ), Arg( args, 1 ) );
				case "DeleteFileChangeInfo":
					return DeleteRecords( CHANGES, new[] { Arg( args, 0 ).Trim() } );
				default:
					return NoMethod;
			}
		}

		/// <summary>
		/// A file token for a unit's file; with a file code the token is for that file and its upload
		/// record (file code, the storage's code as service code, file type, and the unit's code that
		/// GetChangeRegionVideo/GetChangeOffice ask by) is kept.
		/// </summary>
		private string RequestByCode( string strUser, int nFileType, string strUnitCode, string strFileCode )
		{
			TSoFileRequestFeedback feedback = Request( strUser, strFileCode );
			if( !string.IsNullOrEmpty( strFileCode ) )
			{
				Hashtable record = new Hashtable();
				record[ "FileCode" ] = strFileCode.Trim();
				record[ "ServiceCode" ] = ApplyStorage().StorageCode;
				record[ "FileType" ] = nFileType.ToString();
				record[ "UnitCode" ] = strUnitCode.Trim();
				SaveRecords( UPLOADS, new ArrayList { record } );
			}
			return feedback.Json();
		}

		private const string UPLOADS = "uploadinfo";
		private const string CHANGES = "filechange";
		private const string CONVERTS = "convertfile";
		private const string STORAGE_RECORDS = "storagerecord";
		private const string CLASS_VIDEOS = "classvideo";
		private const string KEY_CODE = "FileCode";
		private const string KEY_AUTOID = "AutoId";

		/// <summary>The key field of a kind of record: RecCode for storage records, FileCode for the others.</summary>
		private static string Key( string name )
		{
			return name == STORAGE_RECORDS ? "RecCode" : KEY_CODE;
		}

		private ArrayList LoadRecords( string name, out Hashtable table )
		{
			table = Load( name );
			return List( table, "List" );
		}

		private static Hashtable FindRecord( ArrayList records, string key, string code )
		{
			foreach( Hashtable record in records )
				if( (string)record[ key ] == code )
					return record;
			return null;
		}

		private static void Stamp( Hashtable table, Hashtable record )
		{
			int autoId = Number( table, "LastId", 0 ) + 1;
			table[ "LastId" ] = autoId.ToString();
			record[ KEY_AUTOID ] = autoId.ToString();
			record.Remove( "FromAutoId" );
			record.Remove( "ToAutoId" );
		}

		private bool CreateRecord( string name, Hashtable record )
		{
			Hashtable table;
			ArrayList records = LoadRecords( name, out table );
			string code = record == null ? null : record[ Key( name ) ] as string;
			if( string.IsNullOrEmpty( code ) || FindRecord( records, Key( name ), code ) != null )
				return false;
			Stamp( table, record );
			records.Add( record );
			Save( name, table );
			return true;
		}

		/// <summary>Each record is added, or replaces the values it holds in the kept record of its code.</summary>
		private bool SaveRecords( string name, ArrayList list )
		{
			if( list == null || list.Cast<object>().Any( r => !( r is Hashtable ) || string.IsNullOrEmpty( ( (Hashtable)r )[ Key( name ) ] as string ) ) )
				return false;
			Hashtable table;
			ArrayList records = LoadRecords( name, out table );
			foreach( Hashtable record in list )
			{
				Hashtable kept = FindRecord( records, Key( name ), (string)record[ Key( name ) ] );
				if( kept == null )
				{
					Stamp( table, record );
					records.Add( record );
				}
				else
				{
					foreach( DictionaryEntry entry in record )
						if( (string)entry.Key != KEY_AUTOID )
							kept[ entry.Key ] = entry.Value;
				}
			}
			Save( name, table );
			return true;
		}

		/// <summary>Sets the listed fields (all the record holds when none are listed) of the kept record of its code.</summary>
		private bool UpdateRecord( string name, Hashtable record, string strFields )
		{
			Hashtable table;
			ArrayList records = LoadRecords( name, out table );
			Hashtable kept = record == null ? null : FindRecord( records, Key( name ), record[ Key( name ) ] as string );
			if( kept == null )
				return false;
			IEnumerable<string> keys = (IEnumerable<string>)EpsDataServer.Fields( strFields ) ?? record.Keys.Cast<string>();
			foreach( string key in keys.Where( k => k != Key( name ) && k != KEY_AUTOID ).ToList() )
			{
				if( record.ContainsKey( key ) )
					kept[ key ] = record[ key ];
				else
					kept.Remove( key );
			}
			Save( name, table );
			return true;
		}

		private bool DeleteRecords( string name, string[] codes )
		{
			Hashtable table;
			ArrayList records = LoadRecords( name, out table );
			List<Hashtable> found = codes.Select( c => FindRecord( records, Key( name ), c ) ).ToList();
			if( codes.Length == 0 || found.Any( r => r == null ) )
				return false;
			foreach( Hashtable record in found )
				records.Remove( record );
			Save( name, table );
			return true;
		}

		private string ReadRecordsByCode( string name, string[] codes, string strFields, bool bSet )
		{
			Hashtable table;
			List<Hashtable> found = LoadRecords( name, out table ).Cast<Hashtable>()
				.Where( r => codes.Contains( r[ Key( name ) ] as string ) ).ToList();
			return QueryResult( found, found.Count, strFields, bSet );
		}

		/// <summary>The records that hold every value of the condition, in the order and page asked, with the fields asked.</summary>
		private string ReadRecords( string name, string strCondition, string strFields, string strOrders, string strPage, bool bSet )
		{
			Hashtable table;
			Hashtable condition = JSON.JsonDecode( strCondition ) as Hashtable ?? new Hashtable();
			List<Hashtable> all = EpsDataServer.Order( LoadRecords( name, out table ).Cast<Hashtable>()
				.Where( r => EpsDataServer.Matches( r, condition ) ), strOrders ).ToList();
			return QueryResult( EpsDataServer.Page( all, strPage ), all.Count, strFields, bSet );
		}

		/// <summary>
		/// A TBoQueryResult's JSON: the total and the records, cut down to the fields asked; with bSet
		/// the records alone, as a record set's JSON.
		/// </summary>
		private static string QueryResult( List<Hashtable> records, int total, string strFields, bool bSet )
		{
			List<string> fields = EpsDataServer.Fields( strFields );
			ArrayList list = new ArrayList( records.Select( r => EpsDataServer.Select( r, fields ) ).ToList() );
			if( bSet )
				return JSON.JsonEncode( list );
			Hashtable result = new Hashtable();
			result[ "Total" ] = total.ToString();
			result[ "List" ] = list;
			return JSON.JsonEncode( result );
		}

		#endregion

		#region changes: files offered for a change, their changed versions and states, online view

		private string VideoExt
		{
			get { return m_Host.Setting( "file.videoext", "*.mp4;*.flv;*.avi;*.mkv;*.wmv" ); }
		}

		private string OfficeExt
		{
			get { return m_Host.Setting( "file.officeext", "*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx" ); }
		}

		private string VideoFormat
		{
			get { return m_Host.Setting( "file.videoformat", "mp4" ); }
		}

		/// <summary>True when the name ends in one of the extensions of a list such as "*.mp4;*.flv".</summary>
		private static bool HasExtension( string strName, string strList )
		{
			int dot = strName.LastIndexOf( '.' );
			string ext = dot < 0 ? "" : strName.Substring( dot + 1 ).ToLowerInvariant();
			return strList.Split( new[] { ';', ',', '|', ' ' }, StringSplitOptions.RemoveEmptyEntries )
				.Any( e => e.TrimStart( '*', '.' ).ToLowerInvariant() == ext );
		}

		/// <summary>The file id of a file's changed version.</summary>
		private static string ChangedId( string strFileCode )
		{
			return strFileCode + ".change";
		}

		private Hashtable FindChange( string strFileCode )
		{
			Hashtable table;
			return FindRecord( LoadRecords( CHANGES, out table ), KEY_CODE, strFileCode );
		}

		/// <summary>True when the file's change has a result (Success or Failure).</summary>
		private bool Changed( string strFileCode )
		{
			Hashtable change = FindChange( strFileCode );
			int state = change == null ? 0 : Number( change, "ChangeState", 0 );
			return state == (int)BrFileChangeInfoState.Success || state == (int)BrFileChangeInfoState.Failure;
		}

		/// <summary>
		/// The code of the first upload record after lAutoId (of the unit, when one is asked) whose file
		/// is kept, is named with one of the extensions and has no change result; its change record is
		/// kept (made, with the upload's file type, when missing). Null when there is none.
		/// </summary>
		private string OfferChange( long lAutoId, string strUnitCode, string strExtList )
		{
			Hashtable files = Load( "files" );
			Hashtable table;
			foreach( Hashtable upload in LoadRecords( UPLOADS, out table ) )
			{
				string code = (string)upload[ KEY_CODE ];
				Hashtable file = files[ code ] as Hashtable;
				if( Number( upload, KEY_AUTOID, 0 ) <= lAutoId || strUnitCode.Length > 0 && (string)upload[ "UnitCode" ] != strUnitCode
					|| file == null || !HasExtension( TSoFileStorageInfo.JsonParseElement( file ).OriginalName, strExtList ) || Changed( code ) )
					continue;
				KeepChange( code, false );
				return code;
			}
			return null;
		}

		/// <summary>Keeps a file's change record, made when missing; bReset takes its result away (the change waits again).</summary>
		private void KeepChange( string strFileCode, bool bReset )
		{
			Hashtable table, uploads;
			ArrayList changes = LoadRecords( CHANGES, out table );
			Hashtable change = FindRecord( changes, KEY_CODE, strFileCode );
			if( change == null )
			{
				change = new Hashtable();
				change[ KEY_CODE ] = strFileCode;
				Hashtable upload = FindRecord( LoadRecords( UPLOADS, out uploads ), KEY_CODE, strFileCode );
				if( upload != null && upload[ "FileType" ] != null )
					change[ "FileType" ] = upload[ "FileType" ];
				Stamp( table, change );
				changes.Add( change );
			}
			else if( bReset )
				change.Remove( "ChangeState" );
			Save( CHANGES, table );
		}

		/// <summary>Saves an upload record and puts its kept file's change back to waiting; false when its file is not kept.</summary>
		private bool DoFileChange( Hashtable upload )
		{
			string code = upload == null ? null : upload[ KEY_CODE ] as string;
			if( string.IsNullOrEmpty( code ) || GetFileStorageInfo( code ) == null || !SaveRecords( UPLOADS, new ArrayList { upload } ) )
				return false;
			KeepChange( code, true );
			return true;
		}

		/// <summary>The result of a file's change (Success or Failure); false when the file has no change record.</summary>
		private bool SaveChangeState( string strFileCode, bool bResult )
		{
			Hashtable table;
			Hashtable change = FindRecord( LoadRecords( CHANGES, out table ), KEY_CODE, strFileCode );
			if( change == null )
				return false;
			change[ "ChangeState" ] = ( (int)( bResult ? BrFileChangeInfoState.Success : BrFileChangeInfoState.Failure ) ).ToString();
			Save( CHANGES, table );
			return true;
		}

		/// <summary>A token to write the changed version of a kept file whose change waits (offered, no result yet); else null.</summary>
		private string RequestByChange( string strFileCode )
		{
			if( FindChange( strFileCode ) == null || Changed( strFileCode ) || GetFileStorageInfo( strFileCode ) == null )
				return null;
			TSoFileRequestFeedback feedback = Request( "", ChangedId( strFileCode ) );
			Hashtable tokens = Load( "tokens" );
			( (Hashtable)tokens[ feedback.FileToken ] )[ "Change" ] = strFileCode;
			Save( "tokens", tokens );
			return feedback.Json();
		}

		/// <summary>A changed version's feature: its original's, named in the video format when the original is a video.</summary>
		private TSoFileFeature ChangedFeature( string strFileCode, long lFileSize )
		{
			TSoFileStorageInfo original = TSoFileStorageInfo.JsonParse( GetFileStorageInfo( strFileCode ) );
			string name = original.OriginalName;
			if( HasExtension( name, VideoExt ) )
				name = Path.ChangeExtension( name, VideoFormat );
			return new TSoFileFeature { FileName = name, FileType = original.FileType, FileSize = lFileSize, Uploader = original.Uploader };
		}

		/// <summary>The change record keeps where the changed version is: its cabin and file index.</summary>
		private void KeepChangedLocation( string strFileCode, TSoFileLocation location )
		{
			Hashtable table;
			Hashtable change = FindRecord( LoadRecords( CHANGES, out table ), KEY_CODE, strFileCode );
			if( change == null )
				return;
			change[ "CabinCode" ] = location.CabinCode;
			change[ "FileIndex" ] = location.FileIndex.ToString();
			Save( CHANGES, table );
		}

		/// <summary>
		/// Where a file is viewed online: the Url kept for it by SaveClassWebVideoFiles, or once its change
		/// succeeded the address of its changed version on the storage in activity; else null.
		/// </summary>
		private string OnlineViewUrl( string strFileCode )
		{
			Hashtable table;
			Hashtable video = FindRecord( LoadRecords( CLASS_VIDEOS, out table ), KEY_CODE, strFileCode );
			if( video != null )
				return (string)video[ "Url" ];
			Hashtable change = FindChange( strFileCode );
			string json = change != null && Number( change, "ChangeState", 0 ) == (int)BrFileChangeInfoState.Success
				? GetFileStorageInfo( ChangedId( strFileCode ) ) : null;
			if( json == null )
				return null;
			TSoFileStorageInfo info = TSoFileStorageInfo.JsonParse( json );
			return TSoFileHelper.BuildFileUrl( "http://" + ApplyStorage().StorageAddress, "/" + info.CabinRoot.Replace( '\\', '/' ).TrimStart( '/' ), "", "", info.FileId );
		}

		/// <summary>Keeps the class videos of a JSON object or array of objects, each with its FileCode and Url.</summary>
		private bool SaveClassVideos( string strJson )
		{
			object value = JSON.JsonDecode( strJson );
			ArrayList list = value as ArrayList ?? ( value is Hashtable ? new ArrayList { value } : null );
			if( list == null || list.Cast<object>().Any( v => !( v is Hashtable ) || string.IsNullOrEmpty( ( (Hashtable)v )[ "Url" ] as string ) ) )
				return false;
			return SaveRecords( CLASS_VIDEOS, list );
		}

		private static readonly string[] ONLINE_KINDS = { "FileChangeInfo", "ConvertFileInfo", "StorageRecordInfo" };
		private static readonly string[] ONLINE_RECORDS = { CHANGES, CONVERTS, STORAGE_RECORDS };

		/// <summary>
		/// The online view service: Create/Read/ReadByCode/Update/Delete of file change, convert file and
		/// storage records (Read and ReadByCode answer a record set; Delete takes an array of codes), and
		/// IsOnlineView / SaveClassWebVideoFiles as the manage service answers them.
		/// </summary>
		private object OnlineView( string method, string[] args )
		{
			if( method == "IsOnlineView" || method == "SaveClassWebVideoFiles" )
				return Manage( method, args );
			int kind = Array.FindIndex( ONLINE_KINDS, k => method.EndsWith( k ) || method.EndsWith( k + "ByCode" ) );
			if( kind < 0 )
				return NoMethod;
			string name = ONLINE_RECORDS[ kind ];
			switch( method.Substring( 0, method.IndexOf( ONLINE_KINDS[ kind ] ) ) + ( method.EndsWith( "ByCode" ) ? "ByCode" : "" ) )
			{
				case "Create":
					return CreateRecord( name, ObjectArg( args, 0 ) );
				case "Read":
					return ReadRecords( name, Arg( args, 0 ), Arg( args, 1 ), Arg( args, 2 ), Arg( args, 3 ), true );
				case "ReadByCode":
					return ReadRecordsByCode( name, StringsArg( args, 0 ), Arg( args, 1 ), true );
				case "Update":
					return UpdateRecord( name, ObjectArg( args, 0 ), Arg( args, 1 ) );
				case "Delete":
					return DeleteRecords( name, StringsArg( args, 0 ) );
				default:
					return NoMethod;
			}
		}

		#endregion
	}
}
