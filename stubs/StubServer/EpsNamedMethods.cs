// STAND-IN, not part of the product: the EPS data service's methods that the wrappers of 002
// (favorites, user operation sites, sites and their workspace relations) call by their own names.
// Each works on the records that EpsDataServer keeps for the call's service class:
//   ReadFavoriteByCreater(creator, fields)          {"Total","List"} of the FavoriteInfo records made by creator (MakeMan)
//   CreateUserFavoriteInfo(record)                  a UserFavoriteInfo record, as Create does
//   ReadUserFavoriteByCode(["key",...], fields)     {"Total","List"} of the UserFavoriteInfo records with those keys
//   ReadUserFavoriteByFavoriteCode(favorite)        {"Total","List"} of the UserFavoriteInfo records of one favorite
//   DeleteFavoriteInfoAndDetail(["key",...])        true; those FavoriteInfo records and their UserFavoriteInfo records go
//   SaveUserOperationSite(site, {"n":{"USERTYPE","USERCODE","FLAG"}})
//                                                   true; FLAG 0 links the user to the site (a UserOperationSite
//                                                   record with a new Id), FLAG 1 removes the link
//   FailureUserOperationSite(["id",...])            true; those UserOperationSite records get IsFail 1
//   ReadSpaceSiteRelationByCodes(["code",...], type) [...] the SpaceSiteRelation records of those codes and that RelationType
//   ReadDataAppSiteConfigBySiteAddr(address)       the DataAppSiteConfig record with that SiteAddr, or "" when none
//   SaveDataAppSiteConfig(site, relations)          true; the DataAppSiteConfig record is created or replaced and its
//                                                   SpaceSiteRelation records (RelationType 0) replaced by the ones given
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;

namespace StubServer
{
	public partial class EpsDataServer
	{
		private static string Value( Hashtable record, string strField )
		{
			return record[ strField ] == null ? "" : Convert.ToString( record[ strField ], System.Globalization.CultureInfo.InvariantCulture );
		}

		private static string QueryResult( IEnumerable<Hashtable> records, List<string> fields )
		{
			ArrayList list = new ArrayList();
			foreach( Hashtable record in records )
				list.Add( Select( record, fields ) );
			Hashtable result = new Hashtable();
			result.Add( "Total", list.Count.ToString() );
			result.Add( "List", list );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( result ) );
		}

		public string ReadFavoriteByCreater( EpsCall call )
		{
			string creator = call.Parameter( 0 ).Trim();
			return QueryResult( call.Records( "FavoriteInfo" ).Where( r => Value( r, "MakeMan" ) == creator ), Fields( call.Parameter( 1 ) ) );
		}

		public string CreateUserFavoriteInfo( EpsCall call )
		{
			return Create( call, "UserFavoriteInfo" );
		}

		public string ReadUserFavoriteByCode( EpsCall call )
		{
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			return QueryResult( call.Records( "UserFavoriteInfo" ).Where( r => keys.Contains( Value( r, "UserFavoriteCode" ) ) ), Fields( call.Parameter( 1 ) ) );
		}

		public string ReadUserFavoriteByFavoriteCode( EpsCall call )
		{
			string favorite = call.Parameter( 0 ).Trim();
			return QueryResult( call.Records( "UserFavoriteInfo" ).Where( r => Value( r, "FavoriteCode" ) == favorite ), null );
		}

		public string DeleteFavoriteInfoAndDetail( EpsCall call )
		{
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			call.Records( "FavoriteInfo" ).RemoveAll( r => keys.Contains( Value( r, "FavoriteCode" ) ) );
			call.Records( "UserFavoriteInfo" ).RemoveAll( r => keys.Contains( Value( r, "FavoriteCode" ) ) );
			Save( call, "FavoriteInfo" );
			Save( call, "UserFavoriteInfo" );
			return EpsCall.Reply( true );
		}

		public string SaveUserOperationSite( EpsCall call )
		{
			string site = call.Parameter( 0 ).Trim();
			Hashtable items = JSON.JsonDecode( call.Parameter( 1 ) ) as Hashtable;
			if( site.Length == 0 || items == null )
				return EpsCall.Reply( false );
			List<Hashtable> records = call.Records( "UserOperationSite" );
			foreach( Hashtable item in items.Values.OfType<Hashtable>() )
			{
				string user = Value( item, "USERCODE" ), type = Value( item, "USERTYPE" );
				records.RemoveAll( r => Value( r, "SiteCode" ) == site && Value( r, "UserCode" ) == user && Value( r, "UserType" ) == type );
				if( Value( item, "FLAG" ) == "0" )
				{
					Hashtable record = new Hashtable();
					record[ "Id" ] = Guid.NewGuid().ToString( "N" );
					record[ "SiteCode" ] = site;
					record[ "UserCode" ] = user;
					record[ "UserType" ] = type;
					record[ "IsDelete" ] = "0";
					record[ "IsFail" ] = "0";
					record[ "MakeTime" ] = DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" );
					records.Add( record );
				}
			}
			Save( call, "UserOperationSite" );
			return EpsCall.Reply( true );
		}

		public string FailureUserOperationSite( EpsCall call )
		{
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			foreach( Hashtable record in call.Records( "UserOperationSite" ).Where( r => keys.Contains( Value( r, "Id" ) ) ) )
				record[ "IsFail" ] = "1";
			Save( call, "UserOperationSite" );
			return EpsCall.Reply( true );
		}

		public string ReadSpaceSiteRelationByCodes( EpsCall call )
		{
			HashSet<string> codes = Keys( call.Parameter( 0 ) );
			string type = call.Parameter( 1 ).Trim();
			ArrayList list = new ArrayList( call.Records( "SpaceSiteRelation" ).Where( r => codes.Contains( Value( r, "RelationCode" ) ) && Value( r, "RelationType" ) == type ).ToList() );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( list ) );
		}

		public string ReadDataAppSiteConfigBySiteAddr( EpsCall call )
		{
			string address = call.Parameter( 0 ).Trim();
			Hashtable site = call.Records( "DataAppSiteConfig" ).FirstOrDefault( r => Value( r, "SiteAddr" ) == address );
			return EpsCall.Reply( TBoType.Json, site == null ? "" : JSON.JsonEncode( site ) );
		}

		public string SaveDataAppSiteConfig( EpsCall call )
		{
			Hashtable site = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			if( site == null || Value( site, "SiteCode" ).Length == 0 )
				return EpsCall.Reply( false );
			string code = Value( site, "SiteCode" );
			List<Hashtable> sites = call.Records( "DataAppSiteConfig" );
			sites.RemoveAll( r => Value( r, "SiteCode" ) == code );
			sites.Add( site );
			List<Hashtable> relations = call.Records( "SpaceSiteRelation" );
			relations.RemoveAll( r => Value( r, "RelationCode" ) == code && Value( r, "RelationType" ) == "0" );
			ArrayList given = JSON.JsonDecode( call.Parameter( 1 ) ) as ArrayList;
			if( given != null )
				relations.AddRange( given.OfType<Hashtable>() );
			Save( call, "DataAppSiteConfig" );
			Save( call, "SpaceSiteRelation" );
			return EpsCall.Reply( true );
		}
	}
}
