/*
 * Tests the industry wrappers against a stub HTTP service, covering how each wrapper's pool
 * follows the service across refreshes. Every test builds its wrapper with a Guid-suffixed class
 * name, so its pool and record codes do not meet those of another test. Records are written
 * through the wrapper and then read back through its lookups, which must show the service's latest
 * state. Deletes, renames, a refresh that cannot reach the service, relation lookups by parent and
 * course links replaced on save are each checked this way. TWbLessons is built with no parameter
 * to show that blank ids never reach the database.
 */
using System;
using System.Linq;
using Galnolor.BasicWrapper.ParentStudentRelation;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssistantTeaching;
using Galnolor.EpsInterface.Grade;
using Galnolor.EpsInterface.ParentsInfo;
using Galnolor.EpsInterface.StudentArchives;
using Galnolor.EpsInterface.TeacherMaterialInfo;
using Galnolor.EpsInterface.TeachMaterialCourseRelation;
using Galnolor.EpsInterface.TeachingResearchStaff;
using Galnolor.IndustryWrapper.Entity;
using Galnolor.IndustryWrapper.Grade;
using Galnolor.IndustryWrapper.Lessons;
using Galnolor.IndustryWrapper.Parent;
using Galnolor.IndustryWrapper.TeacherMaterial;
using Galnolor.IndustryWrapper.TeachResearchStaff;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>Rules the wrapper jobs rest on that the other test classes of this folder leave out.</summary>
	public class IndustryWrapperTests
	{
		[Fact]
		public void ARecordMarkedDeletedAtTheServiceLeavesThePoolAtTheNextRefresh()
		{
			// The Guid suffix gives this test its own pool and its own grade code.
			string strClass = "Grade" + Guid.NewGuid().ToString( "N" ), g = "g" + strClass;
			TWbGrade wrapper = new TWbGrade( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( wrapper.Create( new TBrGrade { GradeId = g, GradeName = "One", SchoolStage = new CoEnumerateInteger( 1 ), Remark = "1", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.Equal( 1, wrapper.GetGradeItem( g ).GradeNumber );

			// another client marks it deleted: the next refresh brings the flag and the grade goes
			Assert.True( wrapper.Update( new TBrGrade { GradeId = g, IsDelete = CoBooleanType.True, EditTime = DateTime.Now.AddSeconds( 1 ) },
				new TBrGradeFields( BrGradeField.IsDelete, BrGradeField.EditTime ) ) );
			// Only IsDelete and EditTime were sent, with EditTime one second later. The refresh
			// that follows drops the grade from both lookups.
			Assert.Null( wrapper.GetGradeItem( g ) );
			Assert.Empty( wrapper.GetGradeNames( new[] { g } ) );
		}

		[Fact]
		public void AnEditMadeBeforeAFailedRefreshComesWithTheNextRefresh()
		{
			string strClass = "Grade" + Guid.NewGuid().ToString( "N" ), g = "g" + strClass;
			TWbGrade wrapper = new TWbGrade( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			// cut shares the class name but points at an unreachable address, so its refresh
			// fails.
			TWbGrade cut = new TWbGrade( Stub.UnreachableUrl( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( wrapper.Create( new TBrGrade { GradeId = g, GradeName = "One", SchoolStage = new CoEnumerateInteger( 1 ), Remark = "1", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.Equal( "One", wrapper.GetGradeItem( g ).GradeName );

			// renamed at the service, then a refresh that cannot reach it: the rename still comes
			Assert.True( wrapper.Update( new TBrGrade { GradeId = g, GradeName = "Two", EditTime = DateTime.Now },
				new TBrGradeFields( BrGradeField.GradeName, BrGradeField.EditTime ) ) );
			// Through cut the pool still shows the old name. The refresh through wrapper must
			// still bring the rename, so the failed refresh must not move the point the next
			// refresh reads from.
			Assert.Equal( "One", cut.GetGradeItem( g ).GradeName );
			Assert.Equal( "Two", wrapper.GetGradeItem( g ).GradeName );
		}

		[Fact]
		public void AParentsRelationsAreFoundByTheParentsCode()
		{
			string strClass = "ParentStudentRelation" + Guid.NewGuid().ToString( "N" ), p = "p" + strClass;
			TWbParentStudentRelation wrapper = new TWbParentStudentRelation( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( wrapper.Create( new TBrStudentFamilyMembers { MemberId = p, MemberName = "Mother", StudentId = "s1", IsFail = CoBooleanType.False } ) );
			// The parent's code is the member id given when the relation was created.
			TBrStudentFamilyMembersSet relations = wrapper.ReadByParentCode( p );
			Assert.Equal( 1, relations.Count );
			Assert.Equal( "s1", relations[ 0 ].StudentId );
		}

		[Fact]
		public void ARecordCreatedAtTheServiceEntersThePoolAtTheNextRefresh()
		{
			// the refresh has to ask for the delete flag: a record with the flag left out only patches the pool
			string strClass = "TeachingResearchStaff" + Guid.NewGuid().ToString( "N" ), t = "t" + strClass;
			TWbTeachResearchStaff staff = new TWbTeachResearchStaff( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( staff.Create( new TBrTeachingResearchStaff { TeacherCode = t, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.NotNull( staff.GetTeachResearchStaffItem( t ) );

			strClass = "ParentsInfo" + Guid.NewGuid().ToString( "N" );
			TWbParent parents = new TWbParent( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( parents.Create( new TBrParentsInfo { ParentCode = "p" + strClass, ParentName = "Zhao", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.Equal( "Zhao", parents.GetParentName( "p" + strClass ) );
			// Null fields send the whole record, and the later EditTime makes the rename the newer
			// row.
			Assert.True( parents.Update( new TBrParentsInfo { ParentCode = "p" + strClass, ParentName = "Qian", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now.AddSeconds( 1 ) }, null ) );
			Assert.Equal( "Qian", parents.GetParentName( "p" + strClass ) );

			strClass = "AssistantTeachingInfo" + Guid.NewGuid().ToString( "N" );
			TWbAssistantTeaching units = new TWbAssistantTeaching( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( units.Create( new TBrAssistantTeachingInfo { UnitCode = "u" + strClass, UnitName = "Unit one", ShortName = "U1", CheckState = new CoEnumerateInteger( 2 ), IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.Equal( "Unit one", units.GetEntityName( "u" + strClass ) );
		}

		[Fact]
		public void LessonsDropBlankIdsBeforeTheDatabase()
		{
			// no parameter: any use of the database would throw
			TWbLessons lessons = new TWbLessons( null );
			// Blank ids are dropped first and leave nothing to read, so the result is empty and
			// the database is never used.
			Assert.Empty( lessons.Read( new[] { "", "  " }, null ) );
			Assert.False( lessons.Delete( new[] { "", "  " } ) );
			// A single blank id is refused with an ArgumentNullException kept in ExceptionInfo
			// rather than thrown.
			Assert.False( lessons.Delete( " " ) );
			Assert.IsType<ArgumentNullException>( lessons.ExceptionInfo );
			// A batch made only of blank ids counts as success.
			Assert.True( lessons.BatchFailure( new[] { " " } ) );
		}

		[Fact]
		public void ATeacherMaterialIsSavedWithItsCoursesAndFoundByCourse()
		{
			string strClass = "Material" + Guid.NewGuid().ToString( "N" ), m = "m" + strClass;
			TWbTeacherMaterial wrapper = new TWbTeacherMaterial( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			// The course links are written in the same Save as the material.
			TBrTeachMaterialCourseRelationSet links = new TBrTeachMaterialCourseRelationSet();
			links.Add( new TBrTeachMaterialCourseRelation { RealationCode = "r1" + m, TeachingMaterialCode = m, CourseCode = "math", GradeCode = "g1", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False } );
			Assert.True( wrapper.Save( new TBrTeacherMaterialInfo { TeachingMaterialCode = m, TeachingMaterialName = "Algebra", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now }, links ) );
			Assert.Equal( "Algebra", wrapper.GetTeachingMaterialName( m ) );
			Assert.Equal( new[] { m }, wrapper.GetTeacherMaterialItems( "math" ).Select( i => i.TeachingMaterialCode ) );

			// saved again with another course: its links are replaced
			links[ 0 ].CourseCode = "physics";
			// The same link row, now pointing at physics, is saved again, and the material must
			// leave the math list and join the physics one.
			Assert.True( wrapper.Save( new TBrTeacherMaterialInfo { TeachingMaterialCode = m, TeachingMaterialName = "Algebra II", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now.AddSeconds( 1 ) }, links ) );
			Assert.Equal( "Algebra II", wrapper.GetTeachingMaterialName( m ) );
			Assert.DoesNotContain( m, wrapper.GetTeacherMaterialItems( "math" ).Select( i => i.TeachingMaterialCode ) );
			Assert.Contains( m, wrapper.GetTeacherMaterialItems( "physics" ).Select( i => i.TeachingMaterialCode ) );
		}
	}
}
