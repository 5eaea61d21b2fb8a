/*
 * Tests how EpsInterface records serialize. A new record exports only the fields that were set,
 * and unset fields read back as sentinel values. Clone keeps only the range bounds that were
 * assigned. Every concrete TBr record type, found by reflection, is filled through RecordProps and
 * checked to survive JSON, XML and binary round trips. Types listed in NoJson skip the JSON check.
 */
using System;
using System.Linq;
using System.Reflection;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.EducationBureau;
using Galnolor.EpsInterface.OnlineExaminationClass;
using Galnolor.EpsInterface.RotarySetInfo;
using Galnolor.EpsInterface.SchoolCourseTeacher;
using Galnolor.EpsInterface.SchoolYear;
using Galnolor.EpsInterface.TeacherContact;
using Galnolor.EpsInterface.User;
using Xunit;

namespace Enterprise.Tests.EpsInterface
{
	public class RecordTests
	{
		[Fact]
		public void NewRecordSendsOnlyWhatWasSet()
		{
			TBrEducationBureauInfo query = new TBrEducationBureauInfo();
			// Spaces are stripped so the check does not depend on the serializer's layout.
			Assert.Equal( "{}", query.ExportJsonString().Replace( " ", "" ) );

			query.UnitCode = " U1 ";
			query.IsEntity = CoBooleanType.False;
			// UnitCode comes back trimmed. Every field left unset reads back as its sentinel:
			// Unknown, DateTime.MinValue, int.MinValue or an empty list.
			TBrEducationBureauInfo read = new TBrEducationBureauInfo();
			read.ImportJsonString( query.ExportJsonString() );
			Assert.Equal( "U1", read.UnitCode );
			Assert.Equal( CoBooleanType.False, read.IsEntity );
			Assert.Equal( CoBooleanType.Unknown, read.IsFail );
			Assert.Equal( CoEnumerateInteger.Unknown, read.CheckState );
			Assert.Equal( DateTime.MinValue, read.MakeTime );
			Assert.Equal( int.MinValue, read.StaffingNumber );
			Assert.Empty( read.UnitCodes );

			// nor is a new record saved as failed unless its caller says so
			foreach( TBoDatum record in new TBoDatum[] { new TBrRotarySetInfo(), new TBrSchoolCourseTeacher(), new TBrContactInfo(), new TBrOnlineExaminationClass() } )
				Assert.DoesNotContain( "IsFail", record.ExportJsonString() );
		}

		[Fact]
		public void APurviewSeriesRoundTripsThroughXml()
		{
			TBoPurviewSeries series = new TBoPurviewSeries();
			series.Add( "P1", new CoEnumerateInteger( 1 ), "a" );
			series.Add( "P2" );
			// The series must keep its codes in order, along with the property values stored for
			// each code and type.
			TBoPurviewSeries read = (TBoPurviewSeries)RecordProps.XmlRoundTrip( series );
			Assert.Equal( new[] { "P1", "P2" }, read.GetPurviewCodes() );
			Assert.Equal( new[] { "a" }, read.GetPropertyValues( "P1", new CoEnumerateInteger( 1 ) ) );
		}

		[Fact]
		public void CloneKeepsTheRangesThatWereSetAndNoOther()
		{
			TBrSchoolYear year = new TBrSchoolYear { SchoolYearId = "Y1", SchoolYear = new DateTime( 2020, 9, 1 ), MakeTime = new DateTime( 2020, 8, 1, 10, 0, 0 ), EditTime = new DateTime( 2020, 8, 2 ) };
			// With no From or To bound set, the clone's JSON carries neither.
			string strJson = ( (TBrSchoolYear)year.Clone() ).ExportJsonString();
			Assert.Contains( "SchoolYearId", strJson );
			Assert.DoesNotContain( "From", strJson );
			Assert.DoesNotContain( "To", strJson );

			year.FromSchoolYear = new DateTime( 2019, 9, 1 );
			year.ToMakeTime = new DateTime( 2021, 1, 1 );
			TBrSchoolYear read = new TBrSchoolYear();
			// Only FromSchoolYear and ToMakeTime were set, so only they survive the clone and the
			// JSON trip; the unset bounds read as DateTime.MinValue.
			read.ImportJsonString( ( (TBrSchoolYear)year.Clone() ).ExportJsonString() );
			Assert.Equal( new DateTime( 2019, 9, 1 ), read.FromSchoolYear );
			Assert.Equal( DateTime.MinValue, read.ToSchoolYear );
			Assert.Equal( DateTime.MinValue, read.FromMakeTime );
			Assert.Equal( new DateTime( 2021, 1, 1 ), read.ToMakeTime );
			Assert.Equal( DateTime.MinValue, read.FromEditTime );
		}

		// Tables whose records have no JSON form: their callers build the JSON themselves.
		private static readonly string[] NoJson = { "TBrDataCompanyConfig", "TBrDataHostConfig", "TBrDataIPConfig", "TBrParameterConfig", "TBrTeacherRankInfo", "TBoPurviewSeries" };

		[Fact]
		public void EveryTableRecordRoundTripsThroughJsonXmlAndBinary()
		{
			// Selects concrete TBr records that have a parameterless constructor, leaving out
			// Order types and sets, meaning anything enumerable.
			Type[] records = typeof( TBrEducationBureauInfo ).Assembly.GetTypes()
				.Where( t => typeof( TBoDatum ).IsAssignableFrom( t ) && !t.IsAbstract && t.Name.StartsWith( "TBr" ) && !t.Name.EndsWith( "Order" ) && !typeof( System.Collections.IEnumerable ).IsAssignableFrom( t )
					&& t.GetConstructor( Type.EmptyTypes ) != null )
				.ToArray();
			// This lower bound fails the test if the filter stops finding the record types.
			Assert.True( records.Length > 350 );
			foreach( Type type in records )
			{
				TBoDatum source = (TBoDatum)Activator.CreateInstance( type );
				// Fill sets values on the record and returns the properties that are compared
				// after each trip.
				PropertyInfo[] props = RecordProps.Fill( source );
				if( !NoJson.Contains( type.Name ) )
				{
					TBoDatum read = (TBoDatum)Activator.CreateInstance( type );
					read.ImportJsonString( source.ExportJsonString() );
					// The group purview's query-only fields are not part of its JSON form.
					RecordProps.AssertSame( source, read, props.Where( p => !( type.Name == "TBrUserGroupPurview" && p.Name.StartsWith( "Query" ) ) ) );
				}
				RecordProps.AssertSame( source, RecordProps.XmlRoundTrip( source ), props );
				// Checked before the binary trip so that a type without the attribute is named in
				// the failure.
				Assert.True( type.IsSerializable, type.Name + " is not serializable" );
				RecordProps.AssertSame( source, RecordProps.BinaryRoundTrip( source ), props );
			}
		}
	}
}
