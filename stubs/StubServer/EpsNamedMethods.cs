// STAND-IN, not part of the product: the EPS data service's methods of their own shape that the
// wrappers of 002 and 006 call by name (the shared shapes, Failure/Batch/Save, are rules of
// EpsDataServer.cs). Each works on the records that EpsDataServer keeps for the call's service class:
//   ReadFavoriteByCreater(creator, fields)          {"Total","List"} of the FavoriteInfo records made by creator (MakeMan)
//   ReadUserFavoriteByCode, ReadTeacherArchivesTrainByCode, ReadTeacherArchivesHonorByCode (["key",...], fields)
//                                                   {"Total","List"} of the records with those keys
//   ReadUserFavoriteByFavoriteCode(favorite)        {"Total","List"} of the UserFavoriteInfo records of one favorite
//   DeleteFavoriteInfoAndDetail(["key",...])        true; those FavoriteInfo records and their UserFavoriteInfo records go
//   SaveUserOperationSite(site, {"n":{"USERTYPE","USERCODE","FLAG"}})
//                                                   true; FLAG 0 links the user to the site (a UserOperationSite
//                                                   record with a new Id), FLAG 1 removes the link
//   ReadSpaceSiteRelationByCodes(["code",...], type) [...] the SpaceSiteRelation records of those codes and that RelationType
//   ReadDataAppSiteConfigBySiteAddr(address)       the DataAppSiteConfig record with that SiteAddr, or "" when none
//   ReadSchoolConnectionString(unit, app)           the ConStr of the DataAppSiteConfig of that UnitCode (and AppCode), or ""
//   SaveDataAppSiteConfig(site, relations)          true; the DataAppSiteConfig record is created or replaced and its
//                                                   SpaceSiteRelation records (RelationType 0) replaced by the ones given
//   DeleteServiceHeartbeatInfo(record)              true; the ServiceHeartbeat records holding the record's values go
//   ReadQuestionIntegralCodeByTeacher, ReadResourceIntegralCodeByTeacher(teacher)
//                                                   the IntegralCode of that TeacherCode's QuestionIntegral/ResourceIntegral record, or ""
//   UpdateResourceIntegral(upload, download)        true; both ResourceIntegral records are saved
//   CopyCategory({FromHolidaysType, ToHolidaysType, FromDate, ToDate, MakeMan})
//                                                   true; the Holidays records of the first type starting in the dates
//                                                   are copied, with new codes, to the second type
//   SaveTeacherOfficeSubject(unit, ["teacher",...], ["subject",...]), SaveOneTeacherOfficeSubject(unit, teacher, [...])
//                                                   true; those teachers' TeacherOfficeSubject records of the unit become one a subject
//   BatchDeleteTeacherOfficeSubject(unit, ["teacher",...]) true; those teachers' records of the unit go
//   SaveParent, SaveTeachingResearchStaff, SaveChapterAndRelation, SaveTeacherMaterial (record, [linked,...])
//                                                   true; the record is saved (Parent, TeachingResearchStaff, Chapter,
//                                                   TeacherMaterial) and its linked records (StudentFamilyMembers,
//                                                   ManagementScope, ResourceChapterRelationInfo, TeachMaterialCourseRelation)
//                                                   replace the ones that hold its key, as Save<R>(owner, [...]) does
//   ImportStudentBaseInfo([record,...])             true; each StudentBaseInfo record is saved
//   BatchUpdateSchoolClass([{TurnOutSchoolCode, TurnOutClassCode, TurnInSchoolCode, TurnInClassCode}])
//                                                   true; the StudentBaseInfo records of each class move to the other
//   UpStudentApproval(status, editor, codes)        true; those StudentBaseInfo records get ApprovalStatus and EditMan
//   BatchUpdateTeacherContractEngage, BatchUpdateTeacherContractEngageState, BatchUpdateTeacherRank([{TeacherCode,...}])
//                                                   true when every TeacherArchivesInfo record is kept; the values given are written
//   BatchUpdateTeacherState(["teacher",...], state) true; those TeacherArchivesInfo records get StatusCode
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;

namespace StubServer
{
	public partial class EpsDataServer
	{
		private static string Value( Hashtable record, string strField )
		{
			return record[ strField ] == null ? "" : Convert.ToString( record[ strField ], CultureInfo.InvariantCulture );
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

		private static List<Hashtable> Objects( string strJson )
		{
			ArrayList list = JSON.JsonDecode( strJson ) as ArrayList;
			return list == null ? new List<Hashtable>() : list.OfType<Hashtable>().ToList();
		}

		private static string Now()
		{
			return DateTime.Now.ToString( "yyyy-MM-dd HH:mm:ss.fff" );
		}

		#region favorites

		public string ReadFavoriteByCreater( EpsCall call )
		{
			string creator = call.Parameter( 0 ).Trim();
			return QueryResult( call.Records( "FavoriteInfo" ).Where( r => Value( r, "MakeMan" ) == creator ), Fields( call.Parameter( 1 ) ) );
		}

		/// <summary>Read&lt;R&gt;ByCode answered as a query result, for the wrappers that read it so.</summary>
		private string ReadByCodeResult( EpsCall call, string strRecord )
		{
			List<Hashtable> records = call.Records( strRecord );
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			string key = KeyField( call.Host, strRecord, records );
			return QueryResult( key == null ? new List<Hashtable>() : records.Where( r => keys.Contains( Value( r, key ) ) ), Fields( call.Parameter( 1 ) ) );
		}

		public string ReadUserFavoriteByCode( EpsCall call )
		{
			return ReadByCodeResult( call, "UserFavoriteInfo" );
		}

		public string ReadTeacherArchivesTrainByCode( EpsCall call )
		{
			return ReadByCodeResult( call, "TeacherArchivesTrain" );
		}

		public string ReadTeacherArchivesHonorByCode( EpsCall call )
		{
			return ReadByCodeResult( call, "TeacherArchivesHonor" );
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
			Keep( call, "FavoriteInfo" );
			Keep( call, "UserFavoriteInfo" );
			return EpsCall.Reply( true );
		}

		#endregion

		#region sites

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
					record[ "MakeTime" ] = Now();
					records.Add( record );
				}
			}
			Keep( call, "UserOperationSite" );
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

		public string ReadSchoolConnectionString( EpsCall call )
		{
			string unit = call.Parameter( 0 ).Trim(), app = call.Parameter( 1 ).Trim();
			Hashtable site = call.Records( "DataAppSiteConfig" ).FirstOrDefault( r => Value( r, "UnitCode" ) == unit && ( app.Length == 0 || Value( r, "AppCode" ) == app ) );
			return EpsCall.Reply( TBoType.String, site == null ? "" : Value( site, "ConStr" ) );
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
			relations.AddRange( Objects( call.Parameter( 1 ) ) );
			Keep( call, "DataAppSiteConfig" );
			Keep( call, "SpaceSiteRelation" );
			return EpsCall.Reply( true );
		}

		#endregion

		#region basic data

		public string DeleteServiceHeartbeatInfo( EpsCall call )
		{
			Hashtable given = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			if( given == null || given.Count == 0 )
				return EpsCall.Reply( false );
			call.Records( "ServiceHeartbeat" ).RemoveAll( r => Matches( r, given ) );
			Keep( call, "ServiceHeartbeat" );
			return EpsCall.Reply( true );
		}

		private string IntegralCodeByTeacher( EpsCall call, string strRecord )
		{
			string teacher = call.Parameter( 0 ).Trim();
			Hashtable record = call.Records( strRecord ).FirstOrDefault( r => Value( r, "TeacherCode" ) == teacher );
			return EpsCall.Reply( TBoType.String, record == null ? "" : Value( record, "IntegralCode" ) );
		}

		public string ReadQuestionIntegralCodeByTeacher( EpsCall call )
		{
			return IntegralCodeByTeacher( call, "QuestionIntegral" );
		}

		public string ReadResourceIntegralCodeByTeacher( EpsCall call )
		{
			return IntegralCodeByTeacher( call, "ResourceIntegral" );
		}

		public string UpdateResourceIntegral( EpsCall call )
		{
			Hashtable upload = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable, download = JSON.JsonDecode( call.Parameter( 1 ) ) as Hashtable;
			if( upload == null || download == null )
				return EpsCall.Reply( false );
			Upsert( call, "ResourceIntegral", upload );
			Upsert( call, "ResourceIntegral", download );
			Keep( call, "ResourceIntegral" );
			return EpsCall.Reply( true );
		}

		public string CopyCategory( EpsCall call )
		{
			Hashtable copy = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			DateTime from, to;
			if( copy == null || !DateTime.TryParse( Value( copy, "FromDate" ), out from ) || !DateTime.TryParse( Value( copy, "ToDate" ), out to ) )
				return EpsCall.Reply( false );
			List<Hashtable> records = call.Records( "Holidays" );
			foreach( Hashtable holiday in records.Where( r => Value( r, "HolidaysType" ) == Value( copy, "FromHolidaysType" ) ).ToList() )
			{
				DateTime start;
				if( !DateTime.TryParse( Value( holiday, "StartDate" ), CultureInfo.InvariantCulture, DateTimeStyles.None, out start ) || start < from || start > to )
					continue;
				Hashtable record = (Hashtable)holiday.Clone();
				record[ "HolidaysCode" ] = Guid.NewGuid().ToString( "N" );
				record[ "HolidaysType" ] = Value( copy, "ToHolidaysType" );
				record[ "MakeMan" ] = Value( copy, "MakeMan" );
				record[ "MakeTime" ] = record[ "EditTime" ] = Now();
				records.Add( record );
			}
			Keep( call, "Holidays" );
			return EpsCall.Reply( true );
		}

		private string SetOfficeSubjects( EpsCall call, string unit, HashSet<string> teachers, HashSet<string> subjects )
		{
			if( unit.Length == 0 )
				return EpsCall.Reply( false );
			List<Hashtable> records = call.Records( "TeacherOfficeSubject" );
			records.RemoveAll( r => Value( r, "UnitCode" ) == unit && teachers.Contains( Value( r, "TeacherCode" ) ) );
			foreach( string teacher in teachers )
			{
				foreach( string subject in subjects )
				{
					Hashtable record = new Hashtable();
					record[ "RecordCode" ] = Guid.NewGuid().ToString( "N" );
					record[ "UnitCode" ] = unit;
					record[ "TeacherCode" ] = teacher;
					record[ "SubjectCode" ] = subject;
					record[ "IsDelete" ] = "0";
					record[ "IsFail" ] = "0";
					record[ "MakeTime" ] = record[ "EditTime" ] = Now();
					records.Add( record );
				}
			}
			Keep( call, "TeacherOfficeSubject" );
			return EpsCall.Reply( true );
		}

		public string SaveTeacherOfficeSubject( EpsCall call )
		{
			return SetOfficeSubjects( call, call.Parameter( 0 ).Trim(), Keys( call.Parameter( 1 ) ), Keys( call.Parameter( 2 ) ) );
		}

		public string SaveOneTeacherOfficeSubject( EpsCall call )
		{
			return SetOfficeSubjects( call, call.Parameter( 0 ).Trim(), new HashSet<string> { call.Parameter( 1 ).Trim() }, Keys( call.Parameter( 2 ) ) );
		}

		public string BatchDeleteTeacherOfficeSubject( EpsCall call )
		{
			return SetOfficeSubjects( call, call.Parameter( 0 ).Trim(), Keys( call.Parameter( 1 ) ), new HashSet<string>() );
		}

		#endregion

		#region education data

		/// <summary>Saves a record and replaces its linked records by the ones given (see the head of this file).</summary>
		private string SaveWithLinks( EpsCall call, string strRecord, string strLinked )
		{
			Hashtable record = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			if( record == null )
				return EpsCall.Reply( false );
			Upsert( call, strRecord, record );
			string key = KeyField( call.Host, strRecord, call.Records( strRecord ) );
			ReplaceOwned( call, strLinked, key == null ? "" : Value( record, key ), Objects( call.Parameter( 1 ) ) );
			Keep( call, strRecord );
			Keep( call, strLinked );
			return EpsCall.Reply( true );
		}

		public string SaveParent( EpsCall call )
		{
			return SaveWithLinks( call, "Parent", "StudentFamilyMembers" );
		}

		public string SaveTeachingResearchStaff( EpsCall call )
		{
			return SaveWithLinks( call, "TeachingResearchStaff", "ManagementScope" );
		}

		public string SaveChapterAndRelation( EpsCall call )
		{
			return SaveWithLinks( call, "Chapter", "ResourceChapterRelationInfo" );
		}

		public string SaveTeacherMaterial( EpsCall call )
		{
			return SaveWithLinks( call, "TeacherMaterial", "TeachMaterialCourseRelation" );
		}

		public string ImportStudentBaseInfo( EpsCall call )
		{
			List<Hashtable> given = Objects( call.Parameter( 0 ) );
			foreach( Hashtable record in given )
				Upsert( call, "StudentBaseInfo", record );
			Keep( call, "StudentBaseInfo" );
			return EpsCall.Reply( given.Count > 0 );
		}

		public string BatchUpdateSchoolClass( EpsCall call )
		{
			List<Hashtable> students = call.Records( "StudentBaseInfo" );
			foreach( Hashtable move in Objects( call.Parameter( 0 ) ) )
			{
				foreach( Hashtable student in students.Where( r => Value( r, "SchoolCode" ) == Value( move, "TurnOutSchoolCode" ) && Value( r, "ClassCode" ) == Value( move, "TurnOutClassCode" ) ).ToList() )
				{
					student[ "SchoolCode" ] = Value( move, "TurnInSchoolCode" );
					student[ "ClassCode" ] = Value( move, "TurnInClassCode" );
					student[ "EditTime" ] = Now();
				}
			}
			Keep( call, "StudentBaseInfo" );
			return EpsCall.Reply( true );
		}

		public string UpStudentApproval( EpsCall call )
		{
			string codes = call.Parameter( 2 ).Trim();
			HashSet<string> keys = codes.StartsWith( "[" ) ? Keys( codes ) : new HashSet<string>( codes.Split( ',' ).Select( c => c.Trim() ) );
			foreach( Hashtable student in call.Records( "StudentBaseInfo" ).Where( r => keys.Contains( Value( r, "StudentId" ) ) ) )
			{
				student[ "ApprovalStatus" ] = call.Parameter( 0 ).Trim();
				student[ "EditMan" ] = call.Parameter( 1 ).Trim();
				student[ "EditTime" ] = Now();
			}
			Keep( call, "StudentBaseInfo" );
			return EpsCall.Reply( true );
		}

		/// <summary>Writes the values of each given partial record over the TeacherArchivesInfo record of its TeacherCode.</summary>
		private string UpdateTeachers( EpsCall call )
		{
			bool done = true;
			foreach( Hashtable given in Objects( call.Parameter( 0 ) ) )
			{
				Hashtable values = new Hashtable();
				foreach( DictionaryEntry entry in given )
				{
					// the wrappers send flags by their names; the records keep them as numbers
					string value = Text( entry.Value );
					if( value == "True" || value == "False" )
						value = value == "True" ? "1" : "0";
					if( value != "Unknown" )
						values[ entry.Key ] = value;
				}
				Hashtable teacher = call.Records( "TeacherArchivesInfo" ).FirstOrDefault( r => Value( r, "TeacherCode" ) == Value( given, "TeacherCode" ) );
				if( teacher == null )
					done = false;
				else
				{
					foreach( DictionaryEntry entry in values )
						teacher[ entry.Key ] = entry.Value;
					teacher[ "EditTime" ] = Now();
				}
			}
			Keep( call, "TeacherArchivesInfo" );
			return EpsCall.Reply( done );
		}

		public string BatchUpdateTeacherContractEngage( EpsCall call )
		{
			return UpdateTeachers( call );
		}

		public string BatchUpdateTeacherContractEngageState( EpsCall call )
		{
			return UpdateTeachers( call );
		}

		public string BatchUpdateTeacherRank( EpsCall call )
		{
			return UpdateTeachers( call );
		}

		public string BatchUpdateTeacherState( EpsCall call )
		{
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			foreach( Hashtable teacher in call.Records( "TeacherArchivesInfo" ).Where( r => keys.Contains( Value( r, "TeacherCode" ) ) ) )
			{
				teacher[ "StatusCode" ] = call.Parameter( 1 ).Trim();
				teacher[ "EditTime" ] = Now();
			}
			Keep( call, "TeacherArchivesInfo" );
			return EpsCall.Reply( true );
		}

		#endregion
	}
}
