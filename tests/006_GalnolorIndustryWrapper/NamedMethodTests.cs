/*
 * Works the named operations of four industry wrappers (questions, assets, establishment duties
 * and teaching resources) against the service at Stub.Url. Each wrapper gets its own new class
 * name, so its records start empty. Most steps are checked by a later call on the same records: a
 * state set by Submit, Audit, Check or UpdateState is read back with CheckState, and saved records
 * are read back with Read.
 */
using System;
using System.Linq;
using Galnolor.BusinessWrapper.TeachingResourceInfo;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.EstablishmentDuty;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.QuestionInfo;
using Galnolor.EpsInterface.TeachingResourceInfo;
using Galnolor.IndustryWrapper.Assets;
using Galnolor.IndustryWrapper.Question;
using Galnolor.IndustryWrapper.SchoolEstablishment;
using Galnolor.IndustryWrapper.TeachingResourceInfo;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>The wrappers' calls by name that the EPS data stand-in answers from the records it keeps.</summary>
	public class NamedMethodTests
	{
		private static readonly string Url = Stub.Url( "/eps/HttpService/Industry.aspx" );

		private static string NewClass( string strName )
		{
			return strName + Guid.NewGuid().ToString( "N" );
		}

		[Fact]
		public void QuestionsAssetsEstablishmentsAndResourcesAreWorkedOnTheKeptRecords()
		{
			// questions: states, a random pick by chapter, their files, failure
			TWbQuestion questions = new TWbQuestion( Url, NewClass( "Question" ), 0 );
			TWbQuestionInfoWrapper question = new TWbQuestionInfoWrapper { QuestionInfo = new TBrQuestionInfo { QuestionCode = "q1", ChapterCode = "c1", QuestionTopic = "Sum" } };
			// The attached file is typed as QuestionContentWord, which the FileIsExists checks
			// below rely on.
			question.FileListSet.Add( new TBrFileList { RecId = "f1", FileType = new CoEnumerateInteger( (int)WbQuestionFileType.QuestionContentWord ), FileName = "stem.doc" } );
			Assert.True( questions.Create( question ) );
			// Submit puts the question into NeedAudit, and an approving Audit moves it out of that
			// state.
			Assert.True( questions.Submit( "q1", "t1" ) );
			Assert.True( questions.CheckState( "q1", WbQuestionStatus.NeedAudit ) );
			Assert.True( questions.Audit( "q1", "a1", true ) );
			Assert.False( questions.CheckState( "q1", WbQuestionStatus.NeedAudit ) );
			// Only q1 is in chapter c1, so the random pick returns it, and chapter c2 gives null.
			Assert.Equal( "Sum", questions.ReadQuestionInfoRadomByChapter( 1, 0, "c1", "" ).QuestionTopic );
			Assert.Null( questions.ReadQuestionInfoRadomByChapter( 1, 0, "c2", "" ) );
			// FileIsExists matches the file type as well as the name, so the same name under the
			// Mht type is not found.
			Assert.True( questions.FileIsExists( WbQuestionFileType.QuestionContentWord, "stem.doc" ) );
			Assert.False( questions.FileIsExists( WbQuestionFileType.QuestionContentMht, "stem.doc" ) );
			// An unknown code fails, while failing q1 sets its IsFail to True.
			Assert.False( questions.Failure( "q2" ) );
			Assert.True( questions.Failure( "q1" ) );
			Assert.Equal( CoBooleanType.True, questions.Read( "q1", null ).QuestionInfo.IsFail );

			// assets: a run of cards from one, submitted, checked and set to a state
			TWbAsset assets = new TWbAsset( Url, NewClass( "Asset" ), 0 );
			// Creates cards A1 to A3 from the prefix "A" and the number range 1 to 3.
			Assert.True( assets.BatchCreate( "A", 1, 3, new TWbAssetFurnitureInfo { AssetsName = "Desk", AssetsState = new CoEnumerateInteger( (int)WbAssetState.Draft ) } ) );
			// The range 3 to 4 overlaps A3 and the call reports false; the read at the end still
			// finds A3 as "Desk" and A4 as "Chair".
			Assert.False( assets.BatchCreate( "A", 3, 4, new TWbAssetFurnitureInfo { AssetsName = "Chair" } ) );
			Assert.True( assets.Submit( new[] { "A1", "A2" } ) );
			// Submitted cards are in the Check state; a passing check moves A1 to Normal, while A2
			// stays in Check.
			Assert.True( assets.Check( "A1", "u1", true ) );
			Assert.True( assets.CheckState( "A1", WbAssetState.Normal ) );
			Assert.True( assets.CheckState( "A2", WbAssetState.Check ) );
			Assert.True( assets.UpdateState( "A3", WbAssetState.Scrap ) );
			Assert.True( assets.CheckState( "A3", WbAssetState.Scrap ) );
			Assert.Equal( new[] { "Desk", "Chair" }, assets.Read( new[] { "A3", "A4" }, null ).Cast<TWbAssetInfo>().Select( a => a.AssetsName ) );

			// establishment: a school's duty proportions, then its numbers on the same records
			TWbEstablishmentDuty duties = new TWbEstablishmentDuty( Url, NewClass( "Duty" ), 0 );
			Assert.True( duties.SaveProportion( "s1", 50, 30, 20, "staff" ) );
			Assert.True( duties.SaveNumber( "s1", 5, 3, 2, "staff" ) );
			// Sorting by RankDuty lines the records up with the order in which the three values
			// were passed.
			TBrEstablishmentDuty[] saved = duties.Read( new TBrEstablishmentDuty { SchoolCode = "s1" }, null, null, null ).Cast<TBrEstablishmentDuty>().OrderBy( d => d.RankDuty.Value ).ToArray();
			Assert.Equal( new[] { "50", "30", "20" }, saved.Select( d => d.Proportion.ToString() ) );
			Assert.Equal( new[] { 5, 3, 2 }, saved.Select( d => d.Quantity ) );

			// a teaching resource saved with its files is read with them, and alone as a record
			TWbTeachingResourceInfo resources = new TWbTeachingResourceInfo( Url, NewClass( "Resource" ), 0 );
			TWbTeachingResourceInfoWrapper resource = new TWbTeachingResourceInfoWrapper { TeachingResourceInfo = new TBrTeachingResourceInfo { ResourceCode = "r1", ResourcesTitle = "Maps" } };
			resource.FileListSet.Add( new TBrFileList { RecId = "f2", LinkCode = "r1", FileName = "maps.ppt" } );
			Assert.True( resources.SaveTeachingResourceInfo( resource ) );
			// The wrapper read returns the resource together with its files, while Read returns
			// the record alone.
			Assert.Equal( "maps.ppt", resources.ReadTeachingResourceInfoByCode( "r1" ).FileListSet[ 0 ].FileName );
			Assert.Equal( "Maps", resources.Read( "r1", null ).ResourcesTitle );
			Assert.Null( resources.ReadTeachingResourceInfoByCode( "r2" ) );
		}
	}
}
