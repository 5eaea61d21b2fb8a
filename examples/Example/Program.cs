// Example for callers of the library parts: one main job of each, through the classes a caller
// creates, against the platform's servers (here stubs/StubServer). Its only input is the servers'
// base address; every other address derives from it:
//
//   MONO_IOMAP=all mono Example.exe http://127.0.0.1:8090
using System;
using System.Linq;
using System.Xml;
using Galnolor.BasicWrapper.ApplicationSite;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsBasic;
using Galnolor.EpsBasic.Common;
using Galnolor.EpsBasic.Config;
using Galnolor.EpsBasic.Pool;
using Galnolor.EpsInterface.DataCenter.DataAppSiteConfig;
using Galnolor.EpsInterface.Grade;
using Galnolor.IndustryWrapper.Grade;
using Galnolor.Kernel.Net;
using Galnolor.SoAuthenticService;
using Galnolor.SoAuthService;
using Galnolor.SoFileService;

namespace Example
{
	public static class Program
	{
		public static void Main( string[] args )
		{
			Uri root = new Uri( args[ 0 ] );
			// the service clients take "host:port"; the EPS wrappers take a whole address
			string strHost = root.Authority;
			string strEpsUrl = root.GetLeftPart( UriPartial.Authority ) + "/eps/HttpService/";
			// the codes of this run's user, file and records
			string strStamp = DateTime.Now.ToString( "yyyyMMddHHmmssfff" );

			// 010 / 012: TSoAuthService names the token service; 003's TBoHttpService holds the
			// TAuthenticator (012) whose token goes with every service call from here on
			TSoAuthService authService = new TSoAuthService( strHost );
			TBoHttpService.Authenticator.Url = authService.GetTokenUrl();
			TBoHttpService.Authenticator.SetCertification( "client01", "authkey", 1, "example", "" );
			string strToken = TBoHttpService.Authenticator.Authorize();
			Console.WriteLine( "010/012 token: " + strToken );
			Console.WriteLine( "        until " + TBoHttpService.Authenticator.GetExpire() + ", accepted by the token service: " + authService.AuthToken( strToken ) );

			// 008: a user added to the authentic service, then signed in
			TSoAuthenticService authentic = new TSoAuthenticService( strHost );
			TSoAuthUserInfo user = new TSoAuthUserInfo { UserCode = "u" + strStamp, UserType = "Teacher", Password = "secret", EntityCode = "E" + strStamp, Nickname = "Example" };
			Console.WriteLine( "008 user " + user.UserCode + " added: " + authentic.AddUser( user ) );
			string strUserToken = authentic.UserLogin( user.UserType, user.UserCode, user.Password );
			TSoAuthUserIdentity identity = authentic.GetUserIdentity( strUserToken );
			Console.WriteLine( "    signed in: token " + strUserToken + ", " + identity.UserType + " " + identity.UserCode + ", data key " + identity.DataKey );

			// 009: bytes of our own written in pieces of 1000 to the storage that the balance service gives
			byte[] content = new byte[ 2500 ];
			new Random().NextBytes( content );
			TSoFileRequestFeedback feedback = new TSoFileBalanceService( strHost ).RequestWrite();
			TSoFileStorageService storage = new TSoFileStorageService( feedback.StorageAddress );
			TSoFileFeature feature = new TSoFileFeature { FileName = "example" + strStamp + ".bin", FileSize = content.Length, FileMime = "application/octet-stream" };
			string strFileId = TSoFileMark.Parse( storage.WriteStart( feedback.FileToken, feature ) ).FileId;
			for( int nOffset = 0; nOffset < content.Length; nOffset += 1000 )
				storage.WriteContent( feedback.FileToken, nOffset, content.Skip( nOffset ).Take( 1000 ).ToArray() );
			Console.WriteLine( "009 file " + strFileId + " (" + content.Length + " bytes) written at " + feedback.StorageAddress + ", finished: " + storage.WriteFinish( feedback.FileToken, false ) );

			// 004: the file's address at the file station of a service group config; 007 reads it back
			XmlDocument config = new XmlDocument();
			config.LoadXml( "<configuration><filemanager host=\"" + strHost + "\" /></configuration>" );
			TEpsServiceGroupConfig group = new TEpsServiceGroupConfig();
			group.LoadFrom( config );
			WebHttpClient client = new WebHttpClient( WebContentType.Application.OCTET_STREAM );
			client.Address = TEpsHelper.BuildFileUrl( group.FileManager, "/HttpService/File.aspx", strUserToken, identity.DataKey, strFileId );
			client.Execute();
			Console.WriteLine( "004 " + client.Address );
			Console.WriteLine( "007 read back: " + client.ResponseCode + ", " + client.GetResponseContent().Length + " bytes, the same as written: " + client.GetResponseContent().SequenceEqual( content ) );

			// 002: a site created through the EPS data service, read back through the wrapper's
			// pool (004's TEpsAppSiteConfigPool, filled from 005's records by 003's TBoHttpService)
			TWbApplicationSite sites = new TWbApplicationSite( strEpsUrl + "Basic.aspx", "Basic", 0 );
			TBrDataAppSiteConfig site = new TBrDataAppSiteConfig { SiteCode = "S" + strStamp, SiteName = "Example site", UnitCode = "U1", AppCode = "app",
				SiteAddr = "http://127.0.0.1/site", SiteState = new CoEnumerateInteger( (int)EpsSiteState.Enabled ),
				SiteProperty = new CoEnumerateInteger( (int)WbApplicationSiteProperty.Business ), IsSaas = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now };
			Console.WriteLine( "002 site " + site.SiteCode + " created: " + sites.Create( site ) );
			TEpsAppSiteConfig item = sites.GetAppSiteItem( site.SiteCode );
			Console.WriteLine( "    from the pool: " + item.SiteName + " at " + item.SiteAddr + ", sites of unit U1: " + sites.GetAppSiteItems( "U1" ).Length );

			// 006: a grade the same way, through the industry wrapper's grade pool
			TWbGrade grades = new TWbGrade( strEpsUrl + "Industry.aspx", "Industry", 0 );
			TBrGrade grade = new TBrGrade { GradeId = "G" + strStamp, GradeName = "Grade one", SchoolStage = new CoEnumerateInteger( 1 ), Remark = "1",
				IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now };
			Console.WriteLine( "006 grade " + grade.GradeId + " created: " + grades.Create( grade ) );
			TWbGradeItem gradeItem = grades.GetGradeItem( grade.GradeId );
			Console.WriteLine( "    from the pool: " + gradeItem.GradeName + ", number " + gradeItem.GradeNumber + ", school stage " + gradeItem.SchoolStage.Value );
		}
	}
}
