using System;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Grade;
using Galnolor.IndustryWrapper.Grade;
using Galnolor.IndustryWrapper.Lessons;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>Rules the wrapper jobs rest on that the other test classes of this folder leave out.</summary>
	public class IndustryWrapperTests
	{
		[Fact]
		public void ARecordMarkedDeletedAtTheServiceLeavesThePoolAtTheNextRefresh()
		{
			string strClass = "Grade" + Guid.NewGuid().ToString( "N" ), g = "g" + strClass;
			TWbGrade wrapper = new TWbGrade( Stub.Url( "/eps/HttpService/Industry.aspx" ), strClass, 0 );
			Assert.True( wrapper.Create( new TBrGrade { GradeId = g, GradeName = "One", SchoolStage = new CoEnumerateInteger( 1 ), Remark = "1", IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = DateTime.Now } ) );
			Assert.Equal( 1, wrapper.GetGradeItem( g ).GradeNumber );

			// another client marks it deleted: the next refresh brings the flag and the grade goes
			Assert.True( wrapper.Update( new TBrGrade { GradeId = g, IsDelete = CoBooleanType.True, EditTime = DateTime.Now.AddSeconds( 1 ) },
				new TBrGradeFields( BrGradeField.IsDelete, BrGradeField.EditTime ) ) );
			Assert.Null( wrapper.GetGradeItem( g ) );
			Assert.Empty( wrapper.GetGradeNames( new[] { g } ) );
		}

		[Fact]
		public void LessonsDropBlankIdsBeforeTheDatabase()
		{
			// no parameter: any use of the database would throw
			TWbLessons lessons = new TWbLessons( null );
			Assert.Empty( lessons.Read( new[] { "", "  " }, null ) );
			Assert.False( lessons.Delete( new[] { "", "  " } ) );
			Assert.False( lessons.Delete( " " ) );
			Assert.IsType<ArgumentNullException>( lessons.ExceptionInfo );
			Assert.True( lessons.BatchFailure( new[] { " " } ) );
		}
	}
}
