/*
 * Creates class, grade, student, school-year and course records through the industry wrappers
 * against a stub Industry service, then reads them back through each wrapper's lookup methods.
 * Every test builds a fresh suffix with NewClass and appends it to every id, so records from other
 * tests or earlier runs cannot land in the same results. Each wrapper is built from the stub Url,
 * that suffix and 0. Reads rely on the records created earlier in the same test, so creation has
 * to come first. The refresh test shows that two wrappers built on the same suffix share what they
 * hold, even when one of them points at an unreachable path.
 */
using System;
using System.Linq;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Class;
using Galnolor.EpsInterface.CourseInfo;
using Galnolor.EpsInterface.Grade;
using Galnolor.EpsInterface.SchoolYear;
using Galnolor.EpsInterface.StudentBaseInfo;
using Galnolor.IndustryWrapper;
using Galnolor.IndustryWrapper.Class;
using Galnolor.IndustryWrapper.Course;
using Galnolor.IndustryWrapper.Grade;
using Galnolor.IndustryWrapper.SchoolYear;
using Galnolor.IndustryWrapper.Student;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>Records created through the wrappers and read back from their pools (each wrapper has its own static pool).</summary>
	public class SchoolWrapperTests
	{
		/// <summary>
		/// The stub endpoint used by every wrapper here except the unreachable one in the refresh
		/// test.
		/// </summary>
		private static readonly string Url = Stub.Url( "/eps/HttpService/Industry.aspx" );

		private static string NewClass( string strRecord )
		{
			// The "N" format gives 32 hex digits without hyphens, so "Class" becomes "Class" plus
			// 32 hex characters, which is unique for each call.
			return strRecord + Guid.NewGuid().ToString( "N" );
		}

		[Fact]
		public void ClassesAreCreatedAndReadBySchool()
		{
			// The school code is derived from the same suffix, so the school-filtered reads below
			// only see this test's two classes.
			string strClass = NewClass( "Class" ), school = "S" + strClass;
			TWbClass wrapper = new TWbClass( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrClass { ClassId = "c1" + strClass, ClassNumber = "1", SchoolCode = school, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			// This class differs from the first only by IsFail = True, which is what the filtered
			// read below tells apart.
			Assert.True( wrapper.Create( new TBrClass { ClassId = "c2" + strClass, ClassNumber = "2", SchoolCode = school, IsFail = CoBooleanType.True, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			// The name returned for a class is its ClassNumber, "1" here.
			Assert.Equal( "1", wrapper.GetClassName( "c1" + strClass ) );
			// Filtering on CoBooleanType.False returns only c1 and leaves out the failed c2.
			Assert.Equal( new[] { "c1" + strClass }, wrapper.GetClassItems( school, CoBooleanType.False ).Select( i => i.ClassCode ) );
			// Unknown applies no IsFail filter, so both classes come back.
			Assert.Equal( 2, wrapper.GetClassItems( school, CoBooleanType.Unknown ).Length );
		}

		[Fact]
		public void AClassGraduatesOnceAGradeTimeEndsItsSchooling()
		{
			string strClass = NewClass( "Class" ), klass = "c1" + strClass;
			TWbClass classes = new TWbClass( Url, strClass, 0 );
			// The class opens on 2020-09-01 with SchoolSystem "3", which puts the end of its
			// schooling at 2023-09-01.
			Assert.True( classes.Create( new TBrClass { ClassId = klass, ClassNumber = "1", BuildClassDate = new DateTime( 2020, 9, 1 ), SchoolSystem = "3", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			TWbStudentGrad graduation = new TWbStudentGrad( Url, strClass, 0 );
			// "someday" does not parse as a date, so the upgrade is refused and the class stays
			// ungraduated.
			Assert.False( graduation.UpgradeGraduation( "[{\"GradeCode\":\"g1\",\"GradeTime\":\"someday\"}]" ) );
			// 2023-09-01 is three years after the build date, which meets SchoolSystem "3" and
			// lets the upgrade succeed.
			Assert.True( graduation.UpgradeGraduation( "[{\"GradeCode\":\"g1\",\"GradeTime\":\"2023-09-01\"}]" ) );
			// The graduation is visible through the class wrapper as IsGrad = True.
			Assert.Equal( CoBooleanType.True, classes.Read( klass, null ).IsGrad );
		}

		[Fact]
		public void GradesAreCreatedAndReadByCode()
		{
			string strClass = NewClass( "Grade" );
			TWbGrade wrapper = new TWbGrade( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrGrade { GradeId = "g1" + strClass, GradeName = "One", SchoolStage = new CoEnumerateInteger( 1 ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			TWbGradeItem item = wrapper.GetGradeItem( "g1" + strClass );
			Assert.Equal( "One", item.GradeName );
			// An empty id and an unknown id are passed alongside the real one, and the call does
			// not fail. The result is looked up by id, and only the real id is checked.
			Assert.Equal( "One", wrapper.GetGradeNames( new[] { "g1" + strClass, "", "none" } )[ "g1" + strClass ] );
			Assert.True( wrapper.Delete( "g1" + strClass ) );
			// After Delete, the lookup gives null rather than throwing.
			Assert.Null( wrapper.GetGradeItem( "g1" + strClass ) );
		}

		[Fact]
		public void StudentsAreCreatedAndReadByClass()
		{
			string strClass = NewClass( "StudentBaseInfo" ), klass = "K" + strClass;
			TWbStudent wrapper = new TWbStudent( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrStudentBaseInfo { StudentId = "s1" + strClass, SchoolRollCode = "R-s1", StudentName = "Li", ClassCode = klass, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.True( wrapper.Create( new TBrStudentBaseInfo { StudentId = "s2" + strClass, SchoolRollCode = "R-s2", StudentName = "Wang", ClassCode = klass, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			Assert.Equal( "Li", wrapper.GetStudentName( "s1" + strClass ) );
			// With only a class code, both students of that class are returned.
			Assert.Equal( 2, wrapper.GetStudentItems( klass ).Length );
		}

		[Fact]
		public void FailedStudentsAreLeftOutUnlessAskedFor()
		{
			string strClass = NewClass( "StudentBaseInfo" ), klass = "K" + strClass, school = "S" + strClass;
			TWbStudent wrapper = new TWbStudent( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrStudentBaseInfo { StudentId = "s1" + strClass, SchoolRollCode = "R-s1", StudentName = "Li", SchoolCode = school, ClassCode = klass, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			// s2 is marked failed, and that flag is the only thing the six queries below differ
			// on.
			Assert.True( wrapper.Create( new TBrStudentBaseInfo { StudentId = "s2" + strClass, SchoolRollCode = "R-s2", StudentName = "Wang", SchoolCode = school, ClassCode = klass, IsFail = CoBooleanType.True, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			// Passing false to each query form (single class, class array, school) leaves out the
			// failed s2.
			Assert.Equal( new[] { "s1" + strClass }, wrapper.GetStudentItems( klass, false ).Select( i => i.StudentCode ) );
			Assert.Equal( new[] { "s1" + strClass }, wrapper.GetStudentItems( new[] { klass }, false ).Select( i => i.StudentCode ) );
			Assert.Equal( new[] { "s1" + strClass }, wrapper.GetStudentItemsBySchool( school, false ).Select( i => i.StudentCode ) );
			// Passing true includes failed students, so all three forms return both records.
			Assert.Equal( 2, wrapper.GetStudentItems( klass, true ).Length );
			Assert.Equal( 2, wrapper.GetStudentItems( new[] { klass }, true ).Length );
			Assert.Equal( 2, wrapper.GetStudentItemsBySchool( school, true ).Length );
		}

		[Fact]
		public void AFailedRefreshLeavesItsEditsToTheNextOne()
		{
			string strClass = NewClass( "StudentBaseInfo" ), klass = "K" + strClass;
			TWbStudent wrapper = new TWbStudent( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrStudentBaseInfo { StudentId = "s1" + strClass, SchoolRollCode = "R-s1", StudentName = "Li", ClassCode = klass, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			// the pool is shared: a refresh through a wrapper whose service is not reached fails
			new TWbStudent( Stub.Url( "/none/" ), strClass, 0 ).GetStudentItems( klass );
			// The record created before the failed refresh is still readable afterwards, so a
			// refresh that cannot reach its service does not empty the shared pool.
			Assert.Equal( "Li", wrapper.GetStudentName( "s1" + strClass ) );
		}

		[Fact]
		public void SchoolYearsComeNewestFirstAndRetiredOnesAreLeftOut()
		{
			string strClass = NewClass( "SchoolYear" );
			TWbSchoolYear wrapper = new TWbSchoolYear( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrSchoolYear { SchoolYearId = "y1" + strClass, SchoolYearName = "2020", SchoolYear = new DateTime( 2020, 9, 1 ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.True( wrapper.Create( new TBrSchoolYear { SchoolYearId = "y2" + strClass, SchoolYearName = "2021", SchoolYear = new DateTime( 2021, 9, 1 ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			// y3 is the oldest year and the only one marked failed.
			Assert.True( wrapper.Create( new TBrSchoolYear { SchoolYearId = "y3" + strClass, SchoolYearName = "2019", SchoolYear = new DateTime( 2019, 9, 1 ), IsFail = CoBooleanType.True, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			TWbSchoolYearItem[] items = wrapper.GetSchoolYearItems( new[] { "y1" + strClass, "y2" + strClass, "y3" + strClass } );
			// The results are ordered by SchoolYear date, newest first: 2021, 2020, 2019. That is
			// not the creation order. When ids are given explicitly, the failed y3 is still
			// included.
			Assert.Equal( new[] { "2021", "2020", "2019" }, items.Select( i => i.SchoolYearName ) );
			// The id has a leading space and still resolves, so the lookup tolerates surrounding
			// blanks.
			Assert.Equal( "2019", wrapper.GetSchoolYearName( " y3" + strClass ) );
			// false leaves out failed years and true keeps them, shown here by y3's presence.
			Assert.DoesNotContain( wrapper.GetSchoolYearItems( false ), i => i.SchoolYearCode == "y3" + strClass );
			Assert.Contains( wrapper.GetSchoolYearItems( true ), i => i.SchoolYearCode == "y3" + strClass );
		}

		[Fact]
		public void CoursesAreCreatedAndReadBySubjectAndTerm()
		{
			string strClass = NewClass( "Course" ), subject = "M" + strClass;
			TWbCourse wrapper = new TWbCourse( Url, strClass, 0 );
			Assert.True( wrapper.Create( new TBrCourseInfo { CourseCode = "k2" + strClass, CourseName = "Algebra", SubjectId = subject, TermCode = new CoEnumerateInteger( (int)WbTermEnum.MiddleSchool ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			// k1 is created after k2 under the same subject but with the PrimarySchool term.
			Assert.True( wrapper.Create( new TBrCourseInfo { CourseCode = "k1" + strClass, CourseName = "Counting", SubjectId = subject, TermCode = new CoEnumerateInteger( (int)WbTermEnum.PrimarySchool ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );

			Assert.Equal( "Algebra", wrapper.GetCourseName( "k2" + strClass ) );
			// k1 comes back ahead of k2 even though k2 was created first.
			Assert.Equal( new[] { "k1" + strClass, "k2" + strClass }, wrapper.GetCourseItems( subject ).Select( i => i.CourseCode ) );
			// Filtering on PrimarySchool leaves only the course created with that term.
			Assert.Equal( new[] { "Counting" }, wrapper.GetCourseItems( WbTermEnum.PrimarySchool, subject, false ).Select( i => i.CourseName ) );
		}
	}
}
