/*
 * Tests TWbLessons, the teacher lessons wrapper, on MemoryLessons. MemoryLessons is the business
 * module, its factory and the wrapper parameter at once, backed by a MemoryDatabase. The wrapper
 * takes the database pool and factory from the parameter and asks the factory for a module bound
 * to each connection and transaction. It keeps lessons in a sort order, renumbering the others
 * when one is inserted or moved. The tests read the stored orders through Orders and check that
 * every connection opened is also closed. They also count commits and rollbacks, and check that an
 * unreachable database fails before any transaction begins.
 */
using System;
using System.Linq;
using Enterprise.Tests.BasicWrapper;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.TeacherLessons;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.IndustryWrapper.Lessons;
using Xunit;

namespace Enterprise.Tests.IndustryWrapper
{
	/// <summary>Test helper: the lessons business module on a MemoryDatabase; FailUpdateOf makes updates of one lesson fail.</summary>
	internal class MemoryLessons : IBmTeacherLessons, IWbLessonsFactory, IWbLessonsParameter
	{
		/// <summary>
		/// The per-connection instances reach data only through m_Table, whose connection comes
		/// from this database's pool, so Orders here sees what they wrote.
		/// </summary>
		public readonly MemoryDatabase Database = new MemoryDatabase();
		/// <summary>
		/// The value is copied into each per-connection instance when it is created, so it must be
		/// set before the wrapper call that opens the connection.
		/// </summary>
		public string FailUpdateOf = "";
		/// <summary>
		/// Null on the outer instance; only instances built by CreateIBmTeacherLessons have a
		/// table.
		/// </summary>
		private MemoryTable<TBrTeacherLessons> m_Table;

		/// <summary>
		/// There is no instance factory, and the lessons factory is this object itself.
		/// </summary>
		public IWbInstanceFactory InstanceFactory { get { return null; } }
		public TCoDatabasePool DatabasePool { get { return Database.Pool(); } }
		public IWbLessonsFactory LessonsFactory { get { return this; } }

		public IBmTeacherLessons CreateIBmTeacherLessons( TCoOleDbConnection con, TCoOleDbTransaction trans )
		{
			return new MemoryLessons { m_Table = new MemoryTable<TBrTeacherLessons>( con, trans, "Lessons", "LessonsId" ), FailUpdateOf = FailUpdateOf };
		}

		public bool CreateTeacherLessons( TBrTeacherLessons info ) { return m_Table.Create( info ); }

		public TBrTeacherLessonsSet ReadTeacherLessons( TBrTeacherLessons info, TBrTeacherLessonsFields fields, TBrTeacherLessonsOrders orders, TCoPageObject page )
		{
			TBrTeacherLessonsSet set = new TBrTeacherLessonsSet();
			// The field and order lists reach the table as JSON strings, or as "" when they are
			// null.
			foreach( TBrTeacherLessons lesson in m_Table.Read( info, fields == null ? "" : fields.ExportJsonString(), orders == null ? "" : orders.ExportJsonString() ) )
				set.Add( lesson );
			return set;
		}

		/// <summary>
		/// Reading and deleting by code throw NotSupportedException, so these tests do not go
		/// through them.
		/// </summary>
		public TBrTeacherLessonsSet ReadTeacherLessons( string[] codes, TBrTeacherLessonsFields fields ) { throw new NotSupportedException(); }

		public bool UpdateTeacherLessons( TBrTeacherLessons info, TBrTeacherLessonsFields fields )
		{
			// The && stops before the table is touched when the id matches FailUpdateOf, so that
			// lesson's update reports failure and changes nothing.
			return info.LessonsId != FailUpdateOf && m_Table.Update( info, fields == null ? "" : fields.ExportJsonString() );
		}

		public bool DeleteTeacherLessons( TBrTeacherLessons info ) { return m_Table.Delete( info ); }

		public bool DeleteTeacherLessons( string[] codes ) { throw new NotSupportedException(); }

		public int[] Orders( params string[] ids )
		{
			// Reads SortOrder straight from the stored rows in the order of the ids given; Single
			// throws if an id is missing or stored twice.
			return ids.Select( id => Database.Table( "Lessons" ).Single( r => (string)r[ "LessonsId" ] == id )[ "SortOrder" ] ).Select( Convert.ToInt32 ).ToArray();
		}
	}

	public class LessonsTests
	{
		private static TBrTeacherLessons Lesson( string strId, string strName, int nOrder )
		{
			return new TBrTeacherLessons { LessonsId = strId, LessonsName = strName, SortOrder = nOrder, IsFail = CoBooleanType.False };
		}

		[Fact]
		public void ALessonIsPlacedInTheSortOrderAndAFailedUpdateRollsBack()
		{
			// The GUID prefix keeps these lesson ids apart from other tests'.
			string p = Guid.NewGuid().ToString( "N" );
			MemoryLessons db = new MemoryLessons();
			TWbLessons lessons = new TWbLessons( db );
			Assert.True( lessons.Create( Lesson( p + "a", "First", 1 ) ) );
			Assert.True( lessons.Create( Lesson( p + "b", "Second", 2 ) ) );
			Assert.True( lessons.Create( Lesson( p + "c", "Third", 3 ) ) );
			// placed at 2: the others move down behind it
			Assert.True( lessons.Create( Lesson( p + "d", "Inserted", 2 ) ) );
			// d placed at 2 pushes b from 2 to 3 and c from 3 to 4.
			Assert.Equal( new[] { 1, 2, 3, 4 }, db.Orders( p + "a", p + "d", p + "b", p + "c" ) );
			Assert.Equal( 2, lessons.GetLessonsItem( p + "d" ).SortOrder );
			// and the pool holds the orders the others moved to
			Assert.Equal( 3, lessons.GetLessonsItem( p + "b" ).SortOrder );
			// past the end: appended as the last
			Assert.True( lessons.Create( Lesson( p + "e", "Last", 9 ) ) );
			// An order of 9 is beyond the four lessons, so e is stored as 5, one past the last.
			Assert.Equal( new[] { 5 }, db.Orders( p + "e" ) );
			Assert.Equal( 5, lessons.GetLessonsItem( p + "e" ).SortOrder );
			// Five creates gave five commits, one transaction each.
			Assert.Equal( 5, db.Database.Commits );

			// a move whose renumbering fails leaves every order as it was
			db.FailUpdateOf = p + "a";
			TBrTeacherLessons move = Lesson( p + "c", "Third", 1 );
			// Moving c to 1 also requires renumbering a, whose update fails, so the whole move is
			// rolled back.
			Assert.False( lessons.Update( move, new TBrTeacherLessonsFields( BrTeacherLessonsField.SortOrder ) ) );
			Assert.Equal( 1, db.Database.Rollbacks );
			Assert.Equal( new[] { 1, 2, 3, 4, 5 }, db.Orders( p + "a", p + "d", p + "b", p + "c", p + "e" ) );
			// Equal counts show the connection was closed even though the call failed.
			Assert.Equal( db.Database.Opened, db.Database.Closed );

			// and without the fault the move is made
			db.FailUpdateOf = "";
			Assert.True( lessons.Update( move, new TBrTeacherLessonsFields( BrTeacherLessonsField.SortOrder ) ) );
			// c at 1 pushes a, d and b down by one, and e stays at 5.
			Assert.Equal( new[] { 1, 2, 3, 4, 5 }, db.Orders( p + "c", p + "a", p + "d", p + "b", p + "e" ) );
			Assert.Equal( 1, lessons.GetLessonsItem( p + "c" ).SortOrder );
			Assert.Equal( 2, lessons.GetLessonsItem( p + "a" ).SortOrder );
		}

		[Fact]
		public void AFailedLessonLeavesTheActiveOnesAndAResetClosesItsConnection()
		{
			string p = Guid.NewGuid().ToString( "N" );
			MemoryLessons db = new MemoryLessons();
			TWbLessons lessons = new TWbLessons( db );
			Assert.True( lessons.Create( Lesson( p + "a", "First", 1 ) ) );
			// BatchFailure marks a as failed, after which GetLessonsItems(false) no longer lists
			// it.
			Assert.True( lessons.BatchFailure( new[] { p + "a" } ) );
			Assert.DoesNotContain( lessons.GetLessonsItems( false ), i => i.LessonsId == p + "a" );
			Assert.True( lessons.Reset() );
			Assert.Equal( db.Database.Opened, db.Database.Closed );
		}

		[Fact]
		public void AnUnreachableDatabaseFailsWithoutATransaction()
		{
			MemoryLessons db = new MemoryLessons();
			db.Database.Unreachable = true;
			TWbLessons lessons = new TWbLessons( db );
			// With the database unreachable, Create fails before a transaction begins, so neither
			// a commit nor a rollback is counted.
			Assert.False( lessons.Create( Lesson( "x", "X", 1 ) ) );
			Assert.Equal( 0, db.Database.Commits + db.Database.Rollbacks );
			// A null lesson returns false and leaves an ArgumentNullException in ExceptionInfo.
			Assert.False( lessons.Create( null ) );
			Assert.IsType<ArgumentNullException>( lessons.ExceptionInfo );
		}
	}
}
