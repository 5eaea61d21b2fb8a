// STAND-IN, not part of the product: the platform's file services that 009's clients call
// (TSoFileBalanceService, TSoFileDirectoryService, TSoFileStorageService, TSoFileManageService).
//   /HttpService/FileBalance.aspx    storages, upload requests (file tokens), upload request life
//   /HttpService/FileDirectory.aspx  cabins, file index, file locations, registered files, references
//   /HttpService/FileStorage.aspx    WriteStart / WriteContent / WriteFinish of a file token
//   /HttpService/FileManage.aspx     upload records, file change records, requests by file code
// Calls come as TMethodParameter bodies and are answered as a TBoType tag, the split character and
// the value. Everything is kept in <data>/fileservice/*.json and read back from there; the bytes of a
// file land in <data>/<cabin path>/<file id>. A file token is a TSoFileMark string; only tokens issued
// here and not yet finished are taken.
//   GET <any path>?alrf=<TSoFileMark>  the bytes of a finished file (the address TSoFileHelper.BuildFileUrl builds)
// Settings: file.storage (address of the storage used while none is added, default 127.0.0.1:<port>),
// file.cabin (path of the cabin used while none is added, default files), file.ureqlife (seconds a
// token may wait for WriteStart, default 3600).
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
			switch( method )
			{
				case "WriteStart":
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
					TSoFileFeature feature = TSoFileFeature.JsonParse( Arg( args, 1 ) );
					if( feature.IsIllegal() )
						return null;
					TSoFileLocation location = AcquireLocation( feature.FileSize );
					if( location == null )
						return null;
					string fileId = (string)request[ "FileId" ];
					string path = FilePath( location.CabinRoot, fileId );
					System.IO.Directory.CreateDirectory( Path.GetDirectoryName( path ) );
					File.WriteAllBytes( path + ".part", new byte[ 0 ] );
					request[ "Path" ] = path;
					request[ "Feature" ] = feature.JsonElement();
					request[ "Location" ] = location.JsonElement();
					Save( "tokens", tokens );
					return TSoFileMark.ToComposeString( fileId );
				}
				case "WriteContent":
				{
					if( request == null || !request.ContainsKey( "Path" ) )
						return false;
					long offset = LongArg( args, 1 );
					byte[] buffer = BytesArg( args, 2 );
					TSoFileFeature feature = TSoFileFeature.JsonParseElement( (Hashtable)request[ "Feature" ] );
					string part = (string)request[ "Path" ] + ".part";
					using( FileStream stream = new FileStream( part, FileMode.Open, FileAccess.Write ) )
					{
						if( offset < 0 || offset > stream.Length || offset + buffer.Length > feature.FileSize )
							return false;
						stream.Position = offset;
						stream.Write( buffer, 0, buffer.Length );
					}
					return true;
				}
				case "WriteFinish":
				{
					if( request == null || !request.ContainsKey( "Path" ) )
						return false;
					string path = (string)request[ "Path" ];
					TSoFileFeature feature = TSoFileFeature.JsonParseElement( (Hashtable)request[ "Feature" ] );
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
					return RequestByCode( Arg( args, 0 ), IntArg( args, 1 ), null );
				case "RequestUploadByCode":
					return RequestByCode( Arg( args, 0 ), IntArg( args, 1 ), Arg( args, 4 ) );
				case "RequestWrite":
					return RequestByCode( "", IntArg( args, 0 ), null );
				case "RequestWriteByCode":
					return RequestByCode( "", IntArg( args, 0 ), Arg( args, 3 ) );
				case "GetFileUploadServiceCode":
					return ApplyStorage().StorageCode;
				case "GetFileUploadControlInitInfo":
				{
					int[] types = StringsArg( args, 1 ).Select( int.Parse ).ToArray();
					return RequestByCode( Arg( args, 0 ), types.Length > 0 ? types[ 0 ] : 0, null );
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
					return SaveRecords( "uploadinfo", JSON.JsonDecode( Arg( args, 0 ) ) as ArrayList );
				case "CreateFileUploadInfo":
					return CreateRecord( "uploadinfo", ObjectArg( args, 0 ) );
				case "ReadFileUploadInfo":
					return ReadRecords( "uploadinfo", Arg( args, 0 ), Arg( args, 1 ), Arg( args, 2 ), Arg( args, 3 ) );
				case "ReadFileUploadInfoByCode":
					return ReadRecordsByCode( "uploadinfo", StringsArg( args, 0 ), Arg( args, 1 ) );
				case "UpdateFileUploadInfo":
					return UpdateRecord( "uploadinfo", ObjectArg( args, 0 ), Arg( args, 1 ) );
				case "DeleteFileUploadInfo":
					return DeleteRecords( "uploadinfo", StringsArg( args, 0 ) );
				case "CreateFileChangeInfo":
					return CreateRecord( "filechange", ObjectArg( args, 0 ) );
				case "ReadFileChangeInfo":
					return ReadRecords( "filechange", Arg( args, 1 ), Arg( args, 2 ), Arg( args, 3 ), Arg( args, 4 ) );
				case "ReadFileChangeInfoByCode":
					return ReadRecordsByCode( "filechange", StringsArg( args, 0 ), Arg( args, 1 ) );
				case "UpdateFileChangeInfo":
					return UpdateRecord( "filechange", ObjectArg( args, 0 ), Arg( args, 1 ) );
				case "DeleteFileChangeInfo":
					return DeleteRecords( "filechange", new[] { Arg( args, 0 ).Trim() } );
				default:
					return NoMethod;
			}
		}

		/// <summary>
		/// A file token for a unit's file; with a file code the token is for that file and its upload
		/// record (file code, the storage's code as service code, file type) is kept.
		/// </summary>
		private string RequestByCode( string strUser, int nFileType, string strFileCode )
		{
			TSoFileRequestFeedback feedback = Request( strUser, strFileCode );
			if( !string.IsNullOrEmpty( strFileCode ) )
			{
				Hashtable record = new Hashtable();
				record[ "FileCode" ] = strFileCode.Trim();
				record[ "ServiceCode" ] = ApplyStorage().StorageCode;
				record[ "FileType" ] = nFileType.ToString();
				SaveRecords( "uploadinfo", new ArrayList { record } );
			}
			return feedback.Json();
		}

		private const string KEY_CODE = "FileCode";
		private const string KEY_AUTOID = "AutoId";

		private ArrayList LoadRecords( string name, out Hashtable table )
		{
			table = Load( name );
			return List( table, "List" );
		}

		private static Hashtable FindRecord( ArrayList records, string code )
		{
			foreach( Hashtable record in records )
				if( (string)record[ KEY_CODE ] == code )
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
			string code = record == null ? null : record[ KEY_CODE ] as string;
			if( string.IsNullOrEmpty( code ) || FindRecord( records, code ) != null )
				return false;
			Stamp( table, record );
			records.Add( record );
			Save( name, table );
			return true;
		}

		/// <summary>Each record is added, or replaces the values it holds in the kept record of its code.</summary>
		private bool SaveRecords( string name, ArrayList list )
		{
			if( list == null || list.Cast<object>().Any( r => !( r is Hashtable ) || string.IsNullOrEmpty( ( (Hashtable)r )[ KEY_CODE ] as string ) ) )
				return false;
			Hashtable table;
			ArrayList records = LoadRecords( name, out table );
			foreach( Hashtable record in list )
			{
				Hashtable kept = FindRecord( records, (string)record[ KEY_CODE ] );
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
			Hashtable kept = record == null ? null : FindRecord( records, record[ KEY_CODE ] as string );
			if( kept == null )
				return false;
			IEnumerable<string> keys = (IEnumerable<string>)EpsDataServer.Fields( strFields ) ?? record.Keys.Cast<string>();
			foreach( string key in keys.Where( k => k != KEY_CODE && k != KEY_AUTOID ).ToList() )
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
			List<Hashtable> found = codes.Select( c => FindRecord( records, c ) ).ToList();
			if( codes.Length == 0 || found.Any( r => r == null ) )
				return false;
			foreach( Hashtable record in found )
				records.Remove( record );
			Save( name, table );
			return true;
		}

		private string ReadRecordsByCode( string name, string[] codes, string strFields )
		{
			Hashtable table;
			List<Hashtable> found = LoadRecords( name, out table ).Cast<Hashtable>()
				.Where( r => codes.Contains( r[ KEY_CODE ] as string ) ).ToList();
			return QueryResult( found, found.Count, strFields );
		}

		/// <summary>The records that hold every value of the condition, in the order and page asked, with the fields asked.</summary>
		private string ReadRecords( string name, string strCondition, string strFields, string strOrders, string strPage )
		{
			Hashtable table;
			Hashtable condition = JSON.JsonDecode( strCondition ) as Hashtable ?? new Hashtable();
			List<Hashtable> all = EpsDataServer.Order( LoadRecords( name, out table ).Cast<Hashtable>()
				.Where( r => EpsDataServer.Matches( r, condition ) ), strOrders ).ToList();
			return QueryResult( EpsDataServer.Page( all, strPage ), all.Count, strFields );
		}

		/// <summary>A TBoQueryResult's JSON: the total and the records, cut down to the fields asked.</summary>
		private static string QueryResult( List<Hashtable> records, int total, string strFields )
		{
			List<string> fields = EpsDataServer.Fields( strFields );
			Hashtable result = new Hashtable();
			result[ "Total" ] = total.ToString();
			result[ "List" ] = new ArrayList( records.Select( r => EpsDataServer.Select( r, fields ) ).ToList() );
			return JSON.JsonEncode( result );
		}

		#endregion
	}
}
