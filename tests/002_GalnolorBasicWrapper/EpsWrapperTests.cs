/*
 * Drives the BasicWrapper web service wrappers against the EPS service on the Stub host. It covers
 * application sites and their site pool, cities, favorites and their details, user operation
 * sites, function and application configuration, countries, and calls that fail. Each test passes
 * every wrapper it makes a class name made unique with a GUID. A wrapper's last constructor
 * argument is how long its pool stays valid. A wrapper with 0 refreshes the pool on every read,
 * while one with 60 keeps the data it already has.
 */
using System;
using System.Collections;
using System.Linq;
using Galnolor.BasicWrapper;
using Galnolor.BasicWrapper.AdministrativeArea;
using Galnolor.BasicWrapper.ApplicationSite;
using Galnolor.BasicWrapper.Favorite;
using Galnolor.BasicWrapper.UserOperationSite;
using Galnolor.BasicWrapper.Country;
using Galnolor.BasicWrapper.SystemApplicationConfig;
using Galnolor.BasicWrapper.SystemFunctionConfig;
using Galnolor.CoDatabase;
using Galnolor.EpsBasic.Common;
using Galnolor.EpsBasic.Pool;
using Galnolor.EpsInterface.City;
using Galnolor.EpsInterface.Country;
using Galnolor.EpsInterface.DataCenter.DataAppSiteConfig;
using Galnolor.EpsInterface.FavoriteInfo;
using Galnolor.EpsInterface.SpaceSiteRelation;
using Galnolor.EpsInterface.SystemApplicationConfig;
using Galnolor.EpsInterface.SystemFunctionConfig;
using Galnolor.EpsInterface.UserFavoriteInfo;
using Galnolor.EpsInterface.UserOperationSite;
using Xunit;

namespace Enterprise.Tests.BasicWrapper
{
	/// <summary>002's web service wrappers against the EPS data stand-in.</summary>
	public class EpsWrapperTests
	{
		/// <summary>
		/// Every wrapper except those testing failure posts to this single EPS handler on the Stub
		/// host.
		/// </summary>
		private static readonly string Url = Stub.Url( "/eps/HttpService/Basic.aspx" );

		private static string NewClass( string strName )
		{
			// Appends a GUID written as 32 hex digits with no hyphens, so every call gives a
			// different class name.
			return strName + Guid.NewGuid().ToString( "N" );
		}

		private static TBrDataAppSiteConfig Site( string strCode, string strName, string strUnit )
		{
			return new TBrDataAppSiteConfig { SiteCode = strCode, SiteName = strName, UnitCode = strUnit, AppCode = "app", SiteAddr = "http://" + strCode,
				SiteState = new CoEnumerateInteger( (int)EpsSiteState.Enabled ), SiteProperty = new CoEnumerateInteger( (int)WbApplicationSiteProperty.Business ),
				IsSaas = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now };
		}

		private static TBrSpaceSiteRelationSet Spaces( string strSite, params WbWorkSpaceType[] types )
		{
			TBrSpaceSiteRelationSet set = new TBrSpaceSiteRelationSet();
			foreach( WbWorkSpaceType type in types )
				set.Add( new TBrSpaceSiteRelation { SpaceSiteCode = strSite + (int)type, RelationCode = strSite, RelationType = new CoEnumerateInteger( 0 ), WorkSpaceType = new CoEnumerateInteger( (int)type ) } );
			return set;
		}

		/// <summary>Sites go to 004's site pool with their workspaces; the pool is refreshed after its validity time.</summary>
		[Fact]
		public void SitesAreSavedAndLookedUpInThePoolAfterItsValidity()
		{
			string strClass = NewClass( "Sites" ), s1 = "S1" + strClass, s2 = "S2" + strClass, unit = "U" + strClass;
			TWbApplicationSite always = new TWbApplicationSite( Url, strClass, 0 );
			TWbApplicationSite hourly = new TWbApplicationSite( Url, strClass, 60 );
			Assert.True( always.Save( Site( s1, "Portal one", unit ), Spaces( s1, WbWorkSpaceType.ResearchStaff, WbWorkSpaceType.StudentGrowUp ) ) );
			Assert.True( always.Save( Site( s2, "Portal two", unit ), Spaces( s2, WbWorkSpaceType.Teacher ) ) );

			TEpsAppSiteConfig site = always.GetAppSiteItem( s1 );
			Assert.Equal( "Portal one", site.SiteName );
			// SpaceTypes holds the saved workspace type numbers between semicolons; here
			// ResearchStaff and StudentGrowUp give 2 and 5.
			Assert.Equal( ";2;5;", site.SpaceTypes );
			Assert.Equal( new[] { s1 }, always.GetAppSites( unit, EpsSiteState.Enabled, WbWorkSpaceType.ResearchStaff, WbApplicationSiteProperty.Business, CoBooleanType.Unknown ).Select( s => s.SiteCode ) );
			// an enumeration's Unknown is no filter
			Assert.Equal( new[] { s1 }, always.GetAppSites( unit, EpsSiteState.Unknown, WbWorkSpaceType.ResearchStaff, WbApplicationSiteProperty.Unknown, CoBooleanType.Unknown ).Select( s => s.SiteCode ) );
			Assert.Equal( 2, always.GetAppSiteItems( unit, EpsSiteState.Enabled ).Length );
			// The address is trimmed before it is matched, so the leading space still finds s1,
			// and an unknown address gives null.
			Assert.Equal( s1, always.ReadAppSiteBySiteAddr( " http://" + s1 ).SiteCode );
			Assert.Null( always.ReadAppSiteBySiteAddr( "http://nowhere" ) );

			Assert.True( always.Update( new TBrDataAppSiteConfig { SiteCode = s1, SiteName = "Renamed", SiteState = new CoEnumerateInteger( (int)EpsSiteState.Disabled ), EditTime = DateTime.Now },
				new TBrDataAppSiteConfigFields( BrDataAppSiteConfigField.SiteName, BrDataAppSiteConfigField.SiteState, BrDataAppSiteConfigField.EditTime ) ) );
			// hourly reads first and, within its 60 validity, gets the pool from before the
			// update. always, with 0, then refreshes the pool, so hourly's next list sees s1
			// disabled.
			Assert.Equal( "Portal one", hourly.GetSiteName( s1 ) );
			Assert.Equal( "Renamed", always.GetSiteName( s1 ) );
			Assert.Equal( new[] { s2 }, hourly.GetAppSiteItems( unit, EpsSiteState.Enabled ).Select( s => s.SiteCode ) );

			// Deleting through hourly takes s2 out at once: the item lookup gives null and the
			// name lookup gives an empty string.
			Assert.True( hourly.Delete( s2 ) );
			Assert.Null( hourly.GetAppSiteItem( s2 ) );
			Assert.Equal( "", hourly.GetSiteName( s2 ) );
		}

		/// <summary>A refresh that fails moves no pool time, so the next refresh still fetches a site saved before it.</summary>
		[Fact]
		public void AFailedRefreshLosesNoSiteSavedBeforeIt()
		{
			string strClass = NewClass( "Window" ), s1 = "S1" + strClass;
			TWbApplicationSite sites = new TWbApplicationSite( Url, strClass, 0 );
			// The first read loads the pool. s1 is then saved, and a wrapper with the same class
			// at an address with no service tries a refresh and fails.
			sites.GetAppSiteItems();
			Assert.True( sites.Save( Site( s1, "Portal", "U" + strClass ), null ) );
			new TWbApplicationSite( Stub.Url( "/none/" ), strClass, 0 ).GetAppSiteItems();
			// sites refreshes again because its validity is 0, and it must still find s1.
			Assert.Equal( "Portal", sites.GetSiteName( s1 ) );
		}

		/// <summary>A city is found by its code in any case, and by its serial number given twice.</summary>
		[Fact]
		public void CitiesAreFoundByCodeInAnyCaseAndByARepeatedNumber()
		{
			TWbCity cities = new TWbCity( Url, NewClass( "Cities" ), 0 );
			Assert.True( cities.Create( new TBrCity { SerialID = 7, CityID = "SZ", CityName = "Suzhou", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			// The code lookup trims and ignores case, so " sz " finds SZ.
			Assert.Equal( "Suzhou", cities.GetCityItem( " sz " ).CityName );
			// A serial number given twice still yields one entry, keyed by 7.
			Assert.Equal( "Suzhou", cities.GetCityNames( new[] { 7, 7 } )[ 7 ] );
		}

		[Fact]
		public void FavoritesAndTheirDetailsAreKeptAndReadBack()
		{
			string strClass = NewClass( "Favorites" );
			TWbFavorite favorites = new TWbFavorite( Url, strClass, 0 );
			Assert.True( favorites.Create( new TBrFavoriteInfo { FavoriteCode = "F1", FavoriteName = "Maths", MakeMan = "t1" } ) );
			Assert.True( favorites.Create( new TBrFavoriteInfo { FavoriteCode = "F2", FavoriteName = "Music", MakeMan = "t1" } ) );
			Assert.True( favorites.Create( new TBrFavoriteInfo { FavoriteCode = "F3", FavoriteName = "Maths", MakeMan = "t2" } ) );
			Assert.False( favorites.Create( new TBrFavoriteInfo { FavoriteCode = "F1", FavoriteName = "Again" } ) );

			// The creator is trimmed before matching; codes are sorted because the order read back
			// is not fixed.
			Assert.Equal( new[] { "F1", "F2" }, favorites.ReadByCreater( " t1 ", null ).Cast<TBrFavoriteInfo>().Select( f => f.FavoriteCode ).OrderBy( c => c ) );
			Assert.Equal( "Music", favorites.Read( "F2", null ).FavoriteName );
			// With no creator, F3 by t2 also named Maths counts as a repeat of F1. Limited to t1,
			// only F1 is named Maths, so the answer is false.
			Assert.True( favorites.IsRepeatByName( "F1", "Maths" ) );
			Assert.False( favorites.IsRepeatByName( "F1", "Maths", "t1" ) );

			Assert.True( favorites.CreateDetail( new TBrUserFavoriteInfo { UserFavoriteCode = "D1", FavoriteCode = "F1", ResourceCode = "R1", UserCode = "t1" } ) );
			Assert.True( favorites.CreateDetail( new TBrUserFavoriteInfo { UserFavoriteCode = "D2", FavoriteCode = "F1", ResourceCode = "R2", UserCode = "t1" } ) );
			Assert.True( favorites.CreateDetail( new TBrUserFavoriteInfo { UserFavoriteCode = "D3", FavoriteCode = "F2", ResourceCode = "R3", UserCode = "t1" } ) );
			Assert.Equal( "R2", favorites.ReadDetail( " D2" ).ResourceCode );
			Assert.Equal( 2, favorites.ReadDetailByFavoriteId( "F1" ).Count );
			Galnolor.CoDatabase.TCoPageObject page = new Galnolor.CoDatabase.TCoPageObject { PageIndex = 1, PageSize = 1 };
			// With page size 1 the read returns one of t1's details, while RecordTotal counts all
			// three that match.
			Assert.Single( favorites.ReadDetail( new TBrUserFavoriteInfo { UserCode = "t1" }, null, null, page ).Cast<TBrUserFavoriteInfo>() );
			Assert.Equal( 3, page.RecordTotal );

			Assert.True( favorites.DeleteDetail( "D2" ) );
			Assert.Null( favorites.ReadDetail( "D2" ) );
			// Deleting F1 also removes its details, and the blank code in the list does not fail
			// the call; D3 under F2 remains.
			Assert.True( favorites.DeleteFavorite( new[] { "F1", " " } ) );
			Assert.Null( favorites.Read( "F1", null ) );
			Assert.Empty( favorites.ReadDetailByFavoriteId( "F1" ).Cast<TBrUserFavoriteInfo>() );
			Assert.Equal( "R3", favorites.ReadDetail( "D3" ).ResourceCode );
		}

		[Fact]
		public void OperationSitesLinkUsersToASite()
		{
			string strClass = NewClass( "Operations" );
			TWbUserOperationSite sites = new TWbUserOperationSite( Url, strClass, 0 );
			Hashtable items = new Hashtable();
			// Each entry is keyed by its index and gives the user type, user code and FLAG; 0 adds
			// the link and 1 removes it.
			items.Add( 0, new Hashtable { { "USERTYPE", "" }, { "USERCODE", "u1" }, { "FLAG", "0" } } );
			items.Add( 1, new Hashtable { { "USERTYPE", "" }, { "USERCODE", "u2" }, { "FLAG", "0" } } );
			// The site code is trimmed, so " site1 " is saved and read back as site1.
			Assert.True( sites.Save( " site1 ", items ) );
			TBrUserOperationSiteSet linked = sites.Read( new TBrUserOperationSite { SiteCode = "site1" }, null, null, null );
			Assert.Equal( new[] { "u1", "u2" }, linked.Cast<TBrUserOperationSite>().Select( s => s.UserCode ).OrderBy( c => c ) );

			Hashtable removal = new Hashtable();
			removal.Add( 0, new Hashtable { { "USERTYPE", "" }, { "USERCODE", "u1" }, { "FLAG", "1" } } );
			Assert.True( sites.Save( "site1", removal ) );
			TBrUserOperationSite left = sites.Read( new TBrUserOperationSite { SiteCode = "site1" }, null, null, null ).Cast<TBrUserOperationSite>().Single();
			Assert.Equal( "u2", left.UserCode );

			// A repeated id is accepted, and marking u2's link failed shows as IsFail True on a
			// read by user.
			Assert.True( sites.BatchFailure( new[] { left.Id, left.Id } ) );
			Assert.Equal( CoBooleanType.True, sites.Read( new TBrUserOperationSite { UserCode = "u2" }, null, null, null )[ 0 ].IsFail );

			// A blank site code is refused with an ArgumentException kept in ExceptionInfo, not
			// thrown, and an empty id list returns false.
			Assert.False( sites.Save( "  ", items ) );
			Assert.IsType<ArgumentException>( sites.ExceptionInfo );
			Assert.False( sites.BatchFailure( new string[ 0 ] ) );
		}

		/// <summary>A record is read, updated and deleted by the field its wrapper reads by, with no key setting.</summary>
		[Fact]
		public void RecordsAreKeptByTheFieldTheirWrapperReadsBy()
		{
			string strClass = NewClass( "Config" );
			TWbSystemFunctionConfig functions = new TWbSystemFunctionConfig( Url, strClass, 0 );
			Assert.True( functions.Create( new TBrSystemFunctionConfig { FunCode = "F1", FunName = "Upload", AppCode = "A1" } ) );
			// Function configs are read and deleted by FunCode; deleting the same code again finds
			// nothing and returns false.
			Assert.Equal( "Upload", functions.Read( new[] { "F1" }, null )[ 0 ].FunName );
			Assert.True( functions.Delete( "F1" ) );
			Assert.Empty( functions.Read( new[] { "F1" }, null ).Cast<TBrSystemFunctionConfig>() );
			Assert.False( functions.Delete( "F1" ) );

			TWbSystemApplicationConfig applications = new TWbSystemApplicationConfig( Url, strClass, 0 );
			Assert.True( applications.Create( new TBrSystemApplicationConfig { ApplicationCode = "A1", ApplicationName = "Works", ApplicationSystemCode = "S1" } ) );
			Assert.True( applications.Update( new TBrSystemApplicationConfig { ApplicationCode = "A1", ApplicationName = "Works II" }, new TBrSystemApplicationConfigFields( BrSystemApplicationConfigField.ApplicationName ) ) );
			Assert.Equal( "Works II", applications.Read( new[] { "A1" }, null )[ 0 ].ApplicationName );
			// Applications are read by ApplicationCode, so reading by the system code S1 finds
			// none.
			Assert.Empty( applications.Read( new[] { "S1" }, null ).Cast<TBrSystemApplicationConfig>() );
		}

		/// <summary>A key already kept is refused, and a delete or failure that finds nothing answers false.</summary>
		[Fact]
		public void ADuplicateOrAMissingRecordIsAnsweredFalse()
		{
			string strClass = NewClass( "Countries" );
			TWbCountry countries = new TWbCountry( Url, strClass, 0 );
			Assert.True( countries.Create( new TBrCountry { CountryCode = "CN", CountryName = "China" } ) );
			Assert.False( countries.Create( new TBrCountry { CountryCode = "CN", CountryName = "Again" } ) );
			Assert.Equal( "China", countries.Read( "CN", null ).CountryName );
			// BatchFailure and Delete return true when at least one listed code exists and false
			// when none do.
			Assert.False( countries.BatchFailure( new[] { "FR" } ) );
			Assert.True( countries.BatchFailure( new[] { "FR", "CN" } ) );
			Assert.False( countries.Delete( new[] { "FR", "DE" } ) );
			Assert.True( countries.Delete( new[] { "FR", "CN" } ) );
		}

		[Fact]
		public void AFailedCallLeavesItsExceptionAndReturnsTheFailureValue()
		{
			TWbFavorite favorites = new TWbFavorite( Stub.Url( "/none/" ), "Favorites", 0 );
			// An address with no service makes reads return null and leave a WebException in
			// ExceptionInfo, not thrown.
			Assert.Null( favorites.ReadByCreater( "t1", null ) );
			Assert.IsType<System.Net.WebException>( favorites.ExceptionInfo );
			Assert.False( favorites.CreateDetail( new TBrUserFavoriteInfo { UserFavoriteCode = "D1" } ) );
			// A delete given only blank codes still returns true, while a blank creator gives null
			// and an ArgumentException.
			Assert.True( favorites.DeleteFavorite( new[] { "", " " } ) );
			Assert.Null( favorites.ReadByCreater( " ", null ) );
			Assert.IsType<ArgumentException>( favorites.ExceptionInfo );

			TWbApplicationSite sites = new TWbApplicationSite( Stub.Url( "/none/" ), "Sites", 0 );
			// The static Reset lets the WebException reach the caller, while Save at the same
			// address returns false.
			Assert.Throws<System.Net.WebException>( () => TWbApplicationSite.Reset( Stub.Url( "/none/" ), "Sites", 0 ) );
			Assert.False( sites.Save( Site( "S", "N", "U" ), null ) );
		}
	}
}
