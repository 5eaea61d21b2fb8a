/*
 * Tests TWbClassroom, the industry classroom wrapper, against the service at Stub.Url. Wrappers
 * built with the same class name share the pool, so a wrapper with validity 0 and one with
 * validity 60 show when a change becomes visible. The tests cover refreshes that bring only
 * records edited since the last refresh, refreshes with a partial field list, regulation of codes,
 * and failed calls. Each test takes a new class name and codes built from it, so the tests do not
 * see each other's records.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Classroom;
using Galnolor.IndustryWrapper.Classroom;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>A classroom wrapper that asks its refreshes for the code and the number only.</summary>
	internal class NumberOnlyClassroom : TWbClassroom
	{
		/// <summary>
		/// Validity 0, so a lookup can refresh every time it is made.
		/// </summary>
		public NumberOnlyClassroom( string strUrl, string strClass ) : base( strUrl, strClass, 0 ) { }

		/// <summary>
		/// Runs the base PrepareRefresh for its query and its bookkeeping, then replaces the field
		/// list so refreshes fetch only the code and the number.
		/// </summary>
		protected override TBrClassroom PrepareRefresh( DateTime dtRefreshTime, object interfix, out TBrClassroomFields fields )
		{
			TBrClassroom query = base.PrepareRefresh( dtRefreshTime, interfix, out fields );
			fields = new TBrClassroomFields( BrClassroomField.ClassroomCode, BrClassroomField.ClassroomNumber );
			return query;
		}
	}

	/// <summary>TWbClassroom keeps one static pool; these tests share it, so they run one after another (one class).</summary>
	public class ClassroomWrapperTests
	{
		private static readonly string Url = Stub.Url( "/eps/HttpService/Industry.aspx" );

		private static string NewClass()
		{
			return "Classroom" + Guid.NewGuid().ToString( "N" );
		}

		private static TBrClassroom Room( string strCode, string strNumber, DateTime dtEdit )
		{
			return new TBrClassroom { ClassroomCode = strCode, ClassroomNumber = strNumber, Capacity = 40, IsFail = CoBooleanType.False, IsDelete = CoBooleanType.False, EditTime = dtEdit };
		}

		[Fact]
		public void PoolRefreshesAfterItsValidityWithTheRecordsEditedSinceTheLastRefresh()
		{
			// the stand-in holds each room with IsDelete False, and a refresh brings it into the pool
			string strClass = NewClass(), a = "A" + strClass, b = "B" + strClass;
			// Both wrappers use the same class name; "always" has validity 0 and "hourly" has
			// validity 60.
			TWbClassroom always = new TWbClassroom( Url, strClass, 0 );
			TWbClassroom hourly = new TWbClassroom( Url, strClass, 60 );

			Assert.True( always.Create( Room( a, "101", DateTime.Now ) ) );
			Assert.Equal( "101", always.GetClassroomNumber( a ) );

			// edited before the last refresh: a refresh does not bring it
			Assert.True( always.Create( Room( b, "102", DateTime.Now.AddHours( -1 ) ) ) );
			// b was edited an hour before the last refresh, so the refresh does not fetch it and
			// the lookup returns null.
			Assert.Null( always.GetClassroomNumber( b ) );

			// a change within the validity time stays unseen, then shows
			Assert.True( always.Update( Room( a, "201", DateTime.Now ), null ) );
			// Within its 60 minutes, hourly still gives the pooled "101", while the next lookup
			// through always refreshes and returns "201".
			Assert.Equal( "101", hourly.GetClassroomNumber( a ) );
			Assert.Equal( "201", always.GetClassroomNumber( a ) );
			TWbClassroomItem item = hourly.GetClassroomItem( a );
			Assert.Equal( 40, item.Capacity );

			// a deleted record leaves the pool
			Assert.True( hourly.Delete( a ) );
			Assert.Null( hourly.GetClassroomItem( a ) );
			Assert.Null( hourly.GetClassroomNumber( a ) );
		}

		[Fact]
		public void PartialFieldListUpdatesOnlyTheCachedEntries()
		{
			string strClass = NewClass(), a = "A" + strClass, c = "C" + strClass;
			TWbClassroom always = new TWbClassroom( Url, strClass, 0 );
			Assert.True( always.Create( Room( a, "101", DateTime.Now ) ) );
			Assert.Equal( "101", always.GetClassroomNumber( a ) );

			// The update writes the number, the capacity and the edit time.
			Assert.True( always.Update( new TBrClassroom { ClassroomCode = a, ClassroomNumber = "301", Capacity = 99, EditTime = DateTime.Now },
				new TBrClassroomFields( BrClassroomField.ClassroomNumber, BrClassroomField.Capacity, BrClassroomField.EditTime ) ) );
			Assert.True( always.Create( Room( c, "103", DateTime.Now ) ) );

			// This wrapper refreshes with only the code and the number in its field list.
			NumberOnlyClassroom numbers = new NumberOnlyClassroom( Url, strClass );
			TWbClassroomItem[] items = numbers.GetClassroomItems( new[] { a, c } );
			// A refresh with a partial field list only updates entries already pooled: c was never
			// looked up and is missing, and a gets number 301 but keeps its pooled capacity of 40
			// instead of 99.
			Assert.Single( items );
			Assert.Equal( "301", items[ 0 ].ClassroomNumber );
			Assert.Equal( 40, items[ 0 ].Capacity );
		}

		[Fact]
		public void CodesAreRegulatedBeforeTheyAreUsed()
		{
			string strClass = NewClass(), a = "A" + strClass;
			TWbClassroom always = new TWbClassroom( Url, strClass, 0 );
			Assert.True( always.Create( Room( a, "101", DateTime.Now ) ) );

			// The padded code is trimmed and the blank ones are dropped, so only a remains as a
			// key.
			Assert.Equal( new[] { a }, always.GetClassroomNumbers( new[] { " " + a + " ", "", "  " } ).Keys );
			Assert.Empty( always.GetClassroomItems( new[] { "", " " } ) );
			// A null list returns null with an ArgumentNullException, while a single blank code
			// returns null with an ArgumentException.
			Assert.Null( always.GetClassroomNumbers( null ) );
			Assert.IsType<ArgumentNullException>( always.ExceptionInfo );
			Assert.Null( always.GetClassroomNumber( "  " ) );
			Assert.IsType<ArgumentException>( always.ExceptionInfo );
			// Deleting only blank codes succeeds, since nothing is left to delete once they are
			// regulated away.
			Assert.True( always.Delete( new[] { "", " " } ) );
		}

		[Fact]
		public void AFailedCallLeavesTheExceptionAndTheCachedPool()
		{
			TWbClassroom down = new TWbClassroom( Stub.Url( "/none/" ), NewClass(), 0 );
			Assert.False( down.Create( Room( "X", "1", DateTime.Now ) ) );
			Assert.NotNull( down.ExceptionInfo );
			Assert.Null( down.GetClassroomNumber( "X" ) );
			// Unlike the instance calls, Reset lets the WebException escape.
			Assert.Throws<System.Net.WebException>( () => TWbClassroom.Reset( Stub.Url( "/none/" ), NewClass(), 0 ) );
		}
	}
}
