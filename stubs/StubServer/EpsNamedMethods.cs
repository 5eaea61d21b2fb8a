// STAND-IN, not part of the product: the EPS data service's methods of their own shape that the
// wrappers of 002 and 006 call by name (the shared shapes, Failure/Batch/Save, are rules of
// EpsDataServer.cs). Each works on the records that EpsDataServer keeps for the call's service class:
//   ReadFavoriteByCreater(creator, fields)          {"Total","List"} of the FavoriteInfo records made by creator (MakeMan)
//   ReadUserFavoriteByCode, ReadTeacherArchivesTrainByCode, ReadTeacherArchivesHonorByCode (["key",...], fields)
//                                                   {"Total","List"} of the records with those keys
//   ReadUserFavoriteByFavoriteCode(favorite)        {"Total","List"} of the UserFavoriteInfo records of one favorite
//   DeleteFavoriteInfoAndDetail(["key",...])        true when one was kept; those FavoriteInfo records and their UserFavoriteInfo records go
//   SaveUserOperationSite(site, {"n":{"USERTYPE","USERCODE","FLAG"}})
//                                                   true; FLAG 0 links the user to the site (a UserOperationSite
//                                                   record with a new Id), FLAG 1 removes the link
//   ReadSpaceSiteRelationByCodes(["code",...], type) [...] the SpaceSiteRelation records of those codes and that RelationType
//   ReadDataAppSiteConfigBySiteAddr(address)       the DataAppSiteConfig record with that SiteAddr, or "" when none
//   ReadSchoolConnectionString(unit, app)           the ConStr of the DataAppSiteConfig of that UnitCode (and AppCode), or ""
//   SaveDataAppSiteConfig(site, relations)          true; the DataAppSiteConfig record is created or replaced and its
//                                                   SpaceSiteRelation records (RelationType 0) replaced by the ones given
//   DeleteServiceHeartbeatInfo(record)              true when one was kept; the ServiceHeartbeat records holding the record's values go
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
// Of 006's questions, assets, resources, uploads, FTP, organisation and students (the records with parts, e.g.
// QuestionInfo {"QuestionInfo":{...},"FileListSet":[...],"QuestionKnowledgeSet":[...]}, are read in the part that holds the key):
//   values written over the records with the keys of the first parameter, true when one is kept (as [Batch]Failure<R>):
//     UpdateQuestionState(ids, state, editor)       QuestionInfo State, EditMan, EditTime
//     UpdateSchoolQuestionState(ids, state, editor) QuestionInfo SAuditStatus, EditMan, EditTime
//     recommendschoolquestion(ids)                  QuestionInfo IsRecommend 1
//     FailureQuestion, FailureSchoolQuestion(ids)   QuestionInfo IsFail 1
//     BatchSubmitAssetBaseInfo(codes)               AssetBaseInfo AssetsState 1 (submitted)
//     BatchCheckAssetBaseInfo(codes, user, "True"|"False")  AssetsState 2 (normal) or 0 (draft), ExamineMan, ExamineTime
//     BatchUpdateStateAssetBaseInfo(codes, state)   AssetsState
//     AuditResourceCatalog(ids, result, auditor, "")  ResourceCatalogInfo ResourcesCatalogAuditResult, AuditorCode, AuditDate
//   CheckQuestionState, CheckSchoolQuestionState(ids, state)
//                                                   true when one of those QuestionInfo records has that State / SAuditStatus
//   UpdateQuestionStatistic(type, id, n)            true; n is added to the question's <type>Counts (ClickCounts, ...)
//   ReadQuestionInfoRadomByChapter, ReadQuestionInfoRadomByKnowLedge(count, levels, code, condition)
//                                                   one question part, picked at random, of the QuestionInfo records holding
//                                                   the ChapterCode / KnowledgeCode (in a part) and matching the condition
//                                                   (a query's JSON, when one is given), or ""
//   FileIsExists(type, name)                        true when a file of a QuestionInfo or QuestionAnalysis record has that FileType and FileName
//   BatchCreateAssetBaseInfo(code, start, end, record)
//                                                   true when every card is created: the record with CardCode code+n, CardNumber n, n from start to end
//   SaveAssetAllocationList(term, header, [record,...])
//                                                   true; the AssetAllocationList records holding the header's values (its
//                                                   UnitCode the term) are replaced by the given ones, which take those values
//   CatalogResourceCatalog(record)                  true; the ResourceCatalogInfo record is saved with ResourcesCatalogStatus 1
//   ImportInfoFromContest(activity, title, range, audit, makerType)
//                                                   true when the activity has ContestWorks records (IsFail not 1): each is saved as a
//                                                   ResourceCatalogInfo record (ResourceCode, else WorksCode; WorksName as ResourcesTitle;
//                                                   source 1 (contest), SourceInfo the title, to be catalogued, ResourcesAuditStatus the
//                                                   audit, MakeMan the ContestMan, MakeManType); the range is not read
//   GetUploadInfoList(type, client)                 [...] the ResourceUploadInfo records ({"UploadInfo","UploadFiles"}) of that UploadType and MacAddress
//   GetUploadStateFileState(["code",...])           [...] those of the UploadCodes
//   GetUploadExecuteFile(type, autoid)              the file (of an upload of that type) with that Autoid, or ""
//   UpdateUploadFile(file), UpdateUploadFileState(file or upload)
//                                                   its values are written over the kept file with its ListCode (else the upload
//                                                   with its UploadCode), with EditTime now: true / that time; false / "" when none is kept
//   SaveTeachingResourceInfo({"TeachingResourceInfo":{...},"FileListSet":[...],"TeachingResourceKnowledgeDecompositionSet":[...]})
//                                                   true; the TeachingResourceInfo record is saved, and each list X+"Set" replaces the X
//                                                   records holding its key, as Save<R>(owner, [...]) does
//   ReadTeachingResourceInfoAndFileByCode(code)     that record with its FileList and TeachingResourceKnowledgeDecomposition records as those lists, or ""
//   CatalogueFtpTravelSalWithCodes(["code",...])    true when every code is the FileCode of a file kept in a record of the service class (no file moves)
//   UseFtp(type, code)                              true when a FtpConfig record of that FtpType uploads (IsUpload 1, IsFail not 1), with FtpID code when given
//   ReadDeparmentMember(query, fields, orders, page)  Read<R> of the DepartmentMember records
//   Save(Proportion|Number)[Term]SchoolEstablishment(Duty|Post|Level)(school or stage, ..., staff)
//                                                   true; for the school (or each SchoolInfo of that LearningStageCode), one
//                                                   EstablishmentDuty/Post/Level record an item of the group: Duty (management,
//                                                   professional, logistics) are the RankDuty 0, 1, 2 with the Proportion or Quantity given;
//                                                   Post (duty, [post,...], [proportion,...]) the RankPost of that RankDuty; Level (duty,
//                                                   post, [level,...], [proportion,...]) the RankLevel of that RankDuty and RankPost. A kept
//                                                   record of the group keeps its key, one of an item not given goes; staff is EditMan
//   UpgradeGraduation([{GradeCode, GradeTime},...]) true; for each GradeTime, each Class whose BuildClassDate plus SchoolSystem years is that
//                                                   date or earlier gets IsGrad 1 and GradDate (a Class holds no grade, so GradeCode is
//                                                   not matched); its StudentBaseInfo records get SchoolRollState 2 (not enrolled) and are
//                                                   saved as StudentGradInfo records with EndDate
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

		private static List<string> Texts( string strJson )
		{
			return ( JSON.JsonDecode( strJson ) as ArrayList ?? new ArrayList() ).Cast<object>().Select( Text ).ToList();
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
			return QueryResult( records.Where( r => keys.Contains( KeyOf( r, key ) ) ), Fields( call.Parameter( 1 ) ) );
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
			int removed = call.Records( "FavoriteInfo" ).RemoveAll( r => keys.Contains( Value( r, "FavoriteCode" ) ) );
			call.Records( "UserFavoriteInfo" ).RemoveAll( r => keys.Contains( Value( r, "FavoriteCode" ) ) );
			Keep( call, "FavoriteInfo" );
			Keep( call, "UserFavoriteInfo" );
			return EpsCall.Reply( removed > 0 );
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
			int removed = call.Records( "ServiceHeartbeat" ).RemoveAll( r => Matches( r, given ) );
			Keep( call, "ServiceHeartbeat" );
			return EpsCall.Reply( removed > 0 );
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
			ReplaceOwned( call, strLinked, KeyOf( record, key ), Objects( call.Parameter( 1 ) ) );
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

		#region shared shapes of the industry wrappers

		/// <summary>Every object of a record: the record, its parts (objects or their JSON) and the items of its lists.</summary>
		private static IEnumerable<Hashtable> Items( Hashtable record )
		{
			yield return record;
			foreach( object value in record.Values )
			{
				Hashtable part = Nested( value );
				ArrayList list = value as ArrayList ?? ( value is string && ( (string)value ).StartsWith( "[" ) ? JSON.JsonDecode( (string)value ) as ArrayList : null );
				foreach( Hashtable item in part != null ? Items( part ) : list != null ? list.OfType<Hashtable>() : Enumerable.Empty<Hashtable>() )
					yield return item;
			}
		}

		/// <summary>True when one of the records with the keys of the first parameter holds the second parameter in a field.</summary>
		private string HasValue( EpsCall call, string strRecord, string strField )
		{
			List<Hashtable> records = call.Records( strRecord );
			HashSet<string> keys = Keys( call.Parameter( 0 ) );
			string key = KeyField( call.Host, strRecord, records );
			return EpsCall.Reply( records.Any( r => keys.Contains( KeyOf( r, key ) ) && Value( Part( r, key ), strField ) == call.Parameter( 1 ).Trim() ) );
		}

		/// <summary>A record sent with its parts: the part named strRecord is saved, and each list part X+"Set" replaces
		/// the X records that hold its key.</summary>
		private string SaveParts( EpsCall call, string strRecord )
		{
			Hashtable given = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			Hashtable record = given == null ? null : Nested( given[ strRecord ] );
			if( record == null )
				return EpsCall.Reply( false );
			Upsert( call, strRecord, record );
			Keep( call, strRecord );
			string owner = KeyOf( record, KeyField( call.Host, strRecord, call.Records( strRecord ) ) );
			foreach( string part in given.Keys.Cast<string>().Where( f => f.EndsWith( "Set" ) ) )
			{
				ArrayList list = given[ part ] as ArrayList ?? new ArrayList();
				ReplaceOwned( call, part.Substring( 0, part.Length - 3 ), owner, list.OfType<Hashtable>().ToList() );
				Keep( call, part.Substring( 0, part.Length - 3 ) );
			}
			return EpsCall.Reply( true );
		}

		/// <summary>The record with the key of the first parameter, with each linked record class as a list part
		/// X+"Set" of the records that hold the key; "" when none is kept.</summary>
		private string ReadParts( EpsCall call, string strRecord, params string[] linked )
		{
			string code = call.Parameter( 0 ).Trim();
			List<Hashtable> records = call.Records( strRecord );
			string key = KeyField( call.Host, strRecord, records );
			Hashtable record = code.Length == 0 ? null : records.FirstOrDefault( r => KeyOf( r, key ) == code );
			if( record == null )
				return EpsCall.Reply( TBoType.Json, "" );
			Hashtable result = new Hashtable();
			result[ strRecord ] = record;
			foreach( string link in linked )
				result[ link + "Set" ] = new ArrayList( call.Records( link ).Where( r => r.Values.Cast<object>().Any( v => Text( v ) == code ) ).ToList() );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( result ) );
		}

		#endregion

		#region questions

		public string UpdateQuestionState( EpsCall call )
		{
			return SetValues( call, "QuestionInfo", "State", call.Parameter( 1 ), "EditMan", call.Parameter( 2 ), "EditTime", Now() );
		}

		public string UpdateSchoolQuestionState( EpsCall call )
		{
			return SetValues( call, "QuestionInfo", "SAuditStatus", call.Parameter( 1 ), "EditMan", call.Parameter( 2 ), "EditTime", Now() );
		}

		public string CheckQuestionState( EpsCall call )
		{
			return HasValue( call, "QuestionInfo", "State" );
		}

		public string CheckSchoolQuestionState( EpsCall call )
		{
			return HasValue( call, "QuestionInfo", "SAuditStatus" );
		}

		public string FailureQuestion( EpsCall call )
		{
			return Failure( call, "QuestionInfo" );
		}

		public string FailureSchoolQuestion( EpsCall call )
		{
			return Failure( call, "QuestionInfo" );
		}

		public string recommendschoolquestion( EpsCall call )
		{
			return SetValues( call, "QuestionInfo", "IsRecommend", "1" );
		}

		public string UpdateQuestionStatistic( EpsCall call )
		{
			string type = call.Parameter( 0 ).Trim(), field = type.EndsWith( "Counts" ) ? type : type + "Counts";
			Hashtable question = call.Records( "QuestionInfo" ).Select( r => Part( r, "QuestionCode" ) ).FirstOrDefault( q => q != null && Value( q, "QuestionCode" ) == call.Parameter( 1 ).Trim() );
			int count, added;
			if( question == null || type.Length == 0 || !int.TryParse( call.Parameter( 2 ), out added ) )
				return EpsCall.Reply( false );
			int.TryParse( Value( question, field ), out count );
			question[ field ] = ( count + added ).ToString();
			Keep( call, "QuestionInfo" );
			return EpsCall.Reply( true );
		}

		/// <summary>One question, picked at random, whose parts hold the code in a field and match the condition (a query's JSON).</summary>
		private string RandomQuestion( EpsCall call, string strField )
		{
			string code = call.Parameter( 2 ).Trim();
			Hashtable condition = JSON.JsonDecode( call.Parameter( 3 ) ) as Hashtable ?? new Hashtable();
			List<Hashtable> found = call.Records( "QuestionInfo" ).Where( r => Items( r ).Any( i => Value( i, strField ) == code ) )
				.Select( r => Part( r, "QuestionCode" ) ).Where( q => q != null && Matches( q, condition ) ).ToList();
			return EpsCall.Reply( TBoType.Json, found.Count == 0 ? "" : JSON.JsonEncode( found[ new Random().Next( found.Count ) ] ) );
		}

		public string ReadQuestionInfoRadomByChapter( EpsCall call )
		{
			return RandomQuestion( call, "ChapterCode" );
		}

		public string ReadQuestionInfoRadomByKnowLedge( EpsCall call )
		{
			return RandomQuestion( call, "KnowledgeCode" );
		}

		public string FileIsExists( EpsCall call )
		{
			string type = call.Parameter( 0 ).Trim(), name = call.Parameter( 1 ).Trim();
			return EpsCall.Reply( call.Records( "QuestionInfo" ).Concat( call.Records( "QuestionAnalysis" ) ).SelectMany( Items )
				.Any( i => Value( i, "FileType" ) == type && Value( i, "FileName" ) == name ) );
		}

		#endregion

		#region assets

		public string BatchSubmitAssetBaseInfo( EpsCall call )
		{
			return SetValues( call, "AssetBaseInfo", "AssetsState", "1" );
		}

		public string BatchCheckAssetBaseInfo( EpsCall call )
		{
			bool passed = call.Parameter( 2 ).Trim().Equals( "True", StringComparison.OrdinalIgnoreCase );
			return SetValues( call, "AssetBaseInfo", "AssetsState", passed ? "2" : "0", "ExamineMan", call.Parameter( 1 ).Trim(), "ExamineTime", Now() );
		}

		public string BatchUpdateStateAssetBaseInfo( EpsCall call )
		{
			return SetValues( call, "AssetBaseInfo", "AssetsState", call.Parameter( 1 ).Trim() );
		}

		public string BatchCreateAssetBaseInfo( EpsCall call )
		{
			string code = call.Parameter( 0 ).Trim();
			int start, end;
			Hashtable info = JSON.JsonDecode( call.Parameter( 3 ) ) as Hashtable;
			if( code.Length == 0 || info == null || !int.TryParse( call.Parameter( 1 ), out start ) || !int.TryParse( call.Parameter( 2 ), out end ) || start > end )
				return EpsCall.Reply( false );
			bool done = true;
			for( int n = start; n <= end; n++ )
			{
				Hashtable card = (Hashtable)info.Clone();
				card[ "CardCode" ] = code + n;
				card[ "CardNumber" ] = n.ToString();
				done &= CreateOne( call, "AssetBaseInfo", card );
			}
			Keep( call, "AssetBaseInfo" );
			return EpsCall.Reply( done );
		}

		public string SaveAssetAllocationList( EpsCall call )
		{
			Hashtable header = JSON.JsonDecode( call.Parameter( 1 ) ) as Hashtable;
			if( header == null )
				return EpsCall.Reply( false );
			// the term is the unit of the list's unit type
			header[ "UnitCode" ] = call.Parameter( 0 ).Trim();
			List<Hashtable> records = call.Records( "AssetAllocationList" );
			records.RemoveAll( r => Matches( r, header ) );
			foreach( Hashtable record in Objects( call.Parameter( 2 ) ) )
			{
				foreach( DictionaryEntry entry in header )
					record[ entry.Key ] = entry.Value;
				records.Add( record );
			}
			Keep( call, "AssetAllocationList" );
			return EpsCall.Reply( true );
		}

		#endregion

		#region resources

		public string AuditResourceCatalog( EpsCall call )
		{
			return SetValues( call, "ResourceCatalogInfo", "ResourcesCatalogAuditResult", call.Parameter( 1 ).Trim(), "AuditorCode", call.Parameter( 2 ).Trim(), "AuditDate", Now() );
		}

		public string CatalogResourceCatalog( EpsCall call )
		{
			Hashtable given = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			Hashtable info = given == null ? null : Part( given, "ResourceCode" );
			if( info == null )
				return EpsCall.Reply( false );
			info[ "ResourcesCatalogStatus" ] = "1";
			Upsert( call, "ResourceCatalogInfo", given );
			Keep( call, "ResourceCatalogInfo" );
			return EpsCall.Reply( true );
		}

		public string ImportInfoFromContest( EpsCall call )
		{
			string activity = call.Parameter( 0 ).Trim();
			List<Hashtable> works = call.Records( "ContestWorks" ).Where( r => Value( r, "ActivityCode" ) == activity && Value( r, "IsFail" ) != "1" ).ToList();
			foreach( Hashtable work in works )
			{
				Hashtable info = new Hashtable();
				info[ "ResourceCode" ] = Value( work, "ResourceCode" ).Length > 0 ? Value( work, "ResourceCode" ) : Value( work, "WorksCode" );
				info[ "ResourcesTitle" ] = Value( work, "WorksName" );
				info[ "SubjectCode" ] = Value( work, "SubjectCode" );
				info[ "ResourcesSource" ] = "1";
				info[ "SourceInfo" ] = call.Parameter( 1 ).Trim();
				info[ "ResourcesCatalogStatus" ] = "0";
				info[ "ResourcesAuditStatus" ] = call.Parameter( 3 ).Trim();
				info[ "MakeMan" ] = Value( work, "ContestMan" );
				info[ "MakeManType" ] = call.Parameter( 4 ).Trim();
				info[ "MakeTime" ] = Now();
				Hashtable record = new Hashtable();
				record[ "ResourceCatalogInfo" ] = info;
				Upsert( call, "ResourceCatalogInfo", record );
			}
			Keep( call, "ResourceCatalogInfo" );
			return EpsCall.Reply( works.Count > 0 );
		}

		/// <summary>The ResourceUploadInfo records (an UploadInfo with its UploadFiles) whose upload holds the values given.</summary>
		private IEnumerable<Hashtable> Uploads( EpsCall call, params string[] values )
		{
			return call.Records( "ResourceUploadInfo" ).Where( r =>
			{
				Hashtable upload = Part( r, "UploadCode" );
				return upload != null && Enumerable.Range( 0, values.Length / 2 ).All( i => Value( upload, values[ 2 * i ] ) == values[ 2 * i + 1 ] );
			} );
		}

		public string GetUploadInfoList( EpsCall call )
		{
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( new ArrayList( Uploads( call, "UploadType", call.Parameter( 0 ).Trim(), "MacAddress", call.Parameter( 1 ).Trim() ).ToList() ) ) );
		}

		public string GetUploadStateFileState( EpsCall call )
		{
			HashSet<string> codes = Keys( call.Parameter( 0 ) );
			return EpsCall.Reply( TBoType.Json, JSON.JsonEncode( new ArrayList( Uploads( call ).Where( r => codes.Contains( KeyOf( r, "UploadCode" ) ) ).ToList() ) ) );
		}

		public string GetUploadExecuteFile( EpsCall call )
		{
			Hashtable file = Uploads( call, "UploadType", call.Parameter( 0 ).Trim() ).SelectMany( r => Items( r ).Skip( 1 ) )
				.FirstOrDefault( i => i.ContainsKey( "ListCode" ) && Value( i, "Autoid" ) == call.Parameter( 1 ).Trim() );
			return EpsCall.Reply( TBoType.Json, file == null ? "" : JSON.JsonEncode( file ) );
		}

		/// <summary>Writes a given upload file (by its ListCode) or upload (by its UploadCode) over the kept one; null when none is kept.</summary>
		private Hashtable WriteUpload( EpsCall call )
		{
			Hashtable given = JSON.JsonDecode( call.Parameter( 0 ) ) as Hashtable;
			if( given == null )
				return null;
			string key = given.ContainsKey( "ListCode" ) ? "ListCode" : "UploadCode";
			Hashtable kept = Uploads( call ).SelectMany( r => key == "ListCode" ? Items( r ).Skip( 1 ).Where( i => i.ContainsKey( "ListCode" ) ) : new[] { Part( r, key ) } )
				.FirstOrDefault( i => Value( i, key ) == Value( given, key ) );
			if( kept == null )
				return null;
			foreach( DictionaryEntry entry in given )
				kept[ entry.Key ] = entry.Value;
			kept[ "EditTime" ] = Now();
			Keep( call, "ResourceUploadInfo" );
			return kept;
		}

		public string UpdateUploadFile( EpsCall call )
		{
			return EpsCall.Reply( WriteUpload( call ) != null );
		}

		public string UpdateUploadFileState( EpsCall call )
		{
			Hashtable kept = WriteUpload( call );
			return EpsCall.Reply( TBoType.String, kept == null ? "" : Value( kept, "EditTime" ) );
		}

		public string SaveTeachingResourceInfo( EpsCall call )
		{
			return SaveParts( call, "TeachingResourceInfo" );
		}

		public string ReadTeachingResourceInfoAndFileByCode( EpsCall call )
		{
			return ReadParts( call, "TeachingResourceInfo", "FileList", "TeachingResourceKnowledgeDecomposition" );
		}

		public string CatalogueFtpTravelSalWithCodes( EpsCall call )
		{
			HashSet<string> codes = Keys( call.Parameter( 0 ) );
			HashSet<string> files = new HashSet<string>( KeptClasses( call ).SelectMany( c => call.Records( c ) ).SelectMany( Items ).Select( i => Value( i, "FileCode" ) ) );
			return EpsCall.Reply( codes.Count > 0 && codes.All( files.Contains ) );
		}

		public string UseFtp( EpsCall call )
		{
			string type = call.Parameter( 0 ).Trim(), code = call.Parameter( 1 ).Trim();
			return EpsCall.Reply( call.Records( "FtpConfig" ).Any( r => Value( r, "FtpType" ) == type && Value( r, "IsUpload" ) == "1" && Value( r, "IsFail" ) != "1"
				&& ( code.Length == 0 || Value( r, "FtpID" ) == code ) ) );
		}

		#endregion

		#region organisation

		public string ReadDeparmentMember( EpsCall call )
		{
			return Read( call, "DepartmentMember" );
		}

		/// <summary>Save(Proportion|Number)[Term]SchoolEstablishment(Duty|Post|Level): the values of one group of a
		/// school's (or of each school of a learning stage's) establishment records, one record an item of the group.</summary>
		private string SaveEstablishment( EpsCall call, string strKind, bool number, bool term )
		{
			string[] p = call.Parameters.Select( v => v.Trim() ).ToArray();
			if( p.Length < 5 )
				return EpsCall.Reply( false );
			Hashtable group = new Hashtable();
			string itemField = strKind == "Duty" ? "RankDuty" : strKind == "Post" ? "RankPost" : "RankLevel";
			List<string> items = new List<string> { "0", "1", "2" }, values = p.Skip( 1 ).Take( 3 ).ToList();
			if( strKind != "Duty" )
			{
				group[ "RankDuty" ] = p[ 1 ];
				if( strKind == "Level" )
					group[ "RankPost" ] = p[ 2 ];
				items = Texts( p[ p.Length - 3 ] );
				values = Texts( p[ p.Length - 2 ] );
			}
			string record = "Establishment" + strKind, man = p[ p.Length - 1 ];
			List<Hashtable> records = call.Records( record );
			string key = KeyField( call.Host, record, records );
			IEnumerable<string> schools = term ? call.Records( "SchoolInfo" ).Where( r => Value( r, "LearningStageCode" ) == p[ 0 ] ).Select( r => Value( r, "UnitCode" ) ).ToList() : new List<string> { p[ 0 ] };
			foreach( string school in schools )
			{
				group[ "SchoolCode" ] = school;
				records.RemoveAll( r => Matches( r, group ) && !items.Contains( Value( r, itemField ) ) );
				for( int i = 0; i < items.Count && i < values.Count; i++ )
				{
					Hashtable kept = records.FirstOrDefault( r => Matches( r, group ) && Value( r, itemField ) == items[ i ] );
					if( kept == null )
					{
						kept = (Hashtable)group.Clone();
						kept[ key ] = Guid.NewGuid().ToString( "N" );
						kept[ itemField ] = items[ i ];
						kept[ "IsFail" ] = "0";
						kept[ "MakeMan" ] = man;
						kept[ "MakeTime" ] = Now();
						records.Add( kept );
					}
					kept[ number ? "Quantity" : "Proportion" ] = values[ i ];
					kept[ "EditMan" ] = man;
					kept[ "EditTime" ] = Now();
				}
			}
			Keep( call, record );
			return EpsCall.Reply( true );
		}

		#endregion

		#region students

		public string UpgradeGraduation( EpsCall call )
		{
			ArrayList grades = JSON.JsonDecode( call.Parameter( 0 ) ) as ArrayList;
			if( grades == null )
				return EpsCall.Reply( false );
			foreach( Hashtable grade in grades.OfType<Hashtable>() )
			{
				DateTime date = TCoJsonHelper.JsonStringToDateTime( grade[ "GradeTime" ] as string );
				if( date == DateTime.MinValue )
					return EpsCall.Reply( false );
				// a class graduates once its years of schooling since it was built have passed; its students go to the graduates
				foreach( Hashtable klass in call.Records( "Class" ) )
				{
					int years;
					DateTime built = TCoJsonHelper.JsonStringToDateTime( Value( klass, "BuildClassDate" ) );
					if( Value( klass, "IsGrad" ) == "1" || !int.TryParse( Value( klass, "SchoolSystem" ), out years ) || built == DateTime.MinValue || built.AddYears( years ) > date )
						continue;
					klass[ "IsGrad" ] = "1";
					klass[ "GradDate" ] = TCoJsonHelper.JsonDateTimeToString( date );
					foreach( Hashtable student in call.Records( "StudentBaseInfo" ).Where( r => Value( r, "ClassCode" ) == Value( klass, "ClassId" ) ) )
					{
						student[ "SchoolRollState" ] = "2";
						Hashtable graduate = (Hashtable)student.Clone();
						graduate[ "EndDate" ] = TCoJsonHelper.JsonDateTimeToString( date );
						Upsert( call, "StudentGradInfo", graduate );
					}
				}
			}
			Keep( call, "Class" );
			Keep( call, "StudentBaseInfo" );
			Keep( call, "StudentGradInfo" );
			return EpsCall.Reply( true );
		}

		#endregion
	}
}
