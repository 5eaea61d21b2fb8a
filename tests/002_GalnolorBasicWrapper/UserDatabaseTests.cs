/*
 * Runs the TWbUser and TWbAppLexical wrappers against MemoryUsers, which implements the
 * business-module interfaces over the MemoryDatabase tables Users, Units and Lexica. The wrappers
 * get the database pool and the instance factory from MemoryUsers. Each Create call returns a new
 * MemoryUsers bound to the connection and transaction it is given, so a module inside a
 * transaction works on that transaction's copy of the tables. The tests cover grouping a user with
 * its units in one transaction, storing and reloading lemmas, and how bad input and an unreachable
 * database are reported: as false or null results rather than thrown exceptions.
 */
using System;
using System.Collections;
using System.Linq;
using Galnolor.BasicWrapper.AppLexical;
using Galnolor.BasicWrapper.User;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AccessUser;
using Galnolor.EpsInterface.AccessUserManageUnit;
using Galnolor.EpsInterface.AccessUserPurview;
using Galnolor.EpsInterface.Helper.File;
using Galnolor.EpsInterface.Helper.Lexica;
using Galnolor.EpsInterface.Helper.Log;
using Galnolor.EpsInterface.ParameterConfig;
using Galnolor.EpsInterface.PurviewGroup;
using Galnolor.EpsInterface.User.Group;
using Galnolor.EpsInterface.User.GroupPurview;
using Galnolor.EpsInterface.User.User;
using Galnolor.EpsInterface.User.UserPurview;
using Galnolor.EpsInterface.Wrapper;
using Xunit;

namespace Enterprise.Tests.BasicWrapper
{
	/// <summary>Test helper: the user and lexicon business modules on a MemoryDatabase; FailUnit makes linking that unit fail.</summary>
	internal class MemoryUsers : IWbBusinessParameter, IWbInstanceFactory, IBmUser, IBmUserPurview, IBmLexica
	{
		/// <summary>
		/// Holds the tables for the factory; an instance returned by On reaches the tables through
		/// the connection it was bound to, not through its own Database.
		/// </summary>
		public readonly MemoryDatabase Database = new MemoryDatabase();
		/// <summary>
		/// Unit code for which CreateUserManageUnit returns false without writing, so a test can
		/// force a failure part way through a transaction; On copies it into every bound module.
		/// </summary>
		public string FailUnit = "";
		/// <summary>
		/// These three are null on the factory instance and are set only on the instances that On
		/// returns.
		/// </summary>
		private MemoryTable<TBrUserInfo> m_Users;
		private MemoryTable<TBrUserManageUnit> m_Units;
		private MemoryTable<TBrLexica> m_Lexica;

		public IWbInstanceFactory InstanceFactory { get { return this; } }
		/// <summary>
		/// Each read builds a new pool over the same MemoryDatabase, so every pool shares its
		/// tables and its open, close, commit and rollback counters.
		/// </summary>
		public TCoDatabasePool DatabasePool { get { return Database.Pool(); } }

		private MemoryUsers On( TCoOleDbConnection con, TCoOleDbTransaction trans )
		{
			// Users and Lexica are keyed by UserId and LemmaCode, so a duplicate create returns
			// false. Units has no key, so a user's unit rows may repeat, and reads and deletes
			// match them by query.
			return new MemoryUsers { m_Users = new MemoryTable<TBrUserInfo>( con, trans, "Users", "UserId" ), m_Units = new MemoryTable<TBrUserManageUnit>( con, trans, "Units", null ),
				m_Lexica = new MemoryTable<TBrLexica>( con, trans, "Lexica", "LemmaCode" ), FailUnit = FailUnit };
		}

		public IBmUser CreateIBmUser( TCoOleDbConnection con, TCoOleDbTransaction trans ) { return On( con, trans ); }
		public IBmUserPurview CreateIBmUserPurview( TCoOleDbConnection con, TCoOleDbTransaction trans ) { return On( con, trans ); }
		/// <summary>
		/// Modules that these tests do not use throw NotSupportedException.
		/// </summary>
		public IBmUserGroup CreateIBmUserGroup( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmUserGroupPurview CreateIBmUserGroupPurview( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmLog CreateIBmLog( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmFile CreateIBmFile( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmLexica CreateIBmLexica( TCoOleDbConnection con, TCoOleDbTransaction trans ) { return On( con, trans ); }
		public IBmAccessUser CreateIBmAccessUser( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmAccessUserPurview CreateIBmAccessUserPurview( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmAccessUserManageUnit CreateIBmAccessUserManageUnit( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmPurviewGroup CreateIBmPurviewGroup( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }
		public IBmParameterConfig CreateIBmParameterConfig( TCoOleDbConnection con, TCoOleDbTransaction trans ) { throw new NotSupportedException(); }

		public bool CreateUserInfo( TBrUserInfo info ) { return m_Users.Create( info ); }

		public TBrUserInfoSet ReadUserInfo( TBrUserInfo info, TBrUserInfoFields fields, TBrUserInfoOrders orders, TCoPageObject page )
		{
			TBrUserInfoSet set = new TBrUserInfoSet();
			// A null fields object becomes an empty string; orders and page are not passed on.
			foreach( TBrUserInfo user in m_Users.Read( info, fields == null ? "" : fields.ExportJsonString(), "" ) )
				set.Add( user );
			return set;
		}

		public TBrUserInfoSet ReadUserInfo( string[] codes, TBrUserInfoFields fields ) { throw new NotSupportedException(); }
		public bool UpdateUserInfo( TBrUserInfo info, TBrUserInfoFields fields ) { return m_Users.Update( info, fields == null ? "" : fields.ExportJsonString() ); }
		public bool DeleteUserInfo( TBrUserInfo info ) { return m_Users.Delete( info ); }
		public bool DeleteUserInfo( string[] codes ) { throw new NotSupportedException(); }

		/// <summary>
		/// The FailUnit check runs first, so the failing unit is never written, and the false
		/// result is what the wrapper sees as a failed link.
		/// </summary>
		public bool CreateUserManageUnit( TBrUserManageUnit info ) { return info.UnitCode != FailUnit && m_Units.Create( info ); }

		public TBrUserManageUnitSet ReadUserManageUnit( TBrUserManageUnit info, TBrUserManageUnitFields fields, TBrUserManageUnitOrders orders, TCoPageObject page )
		{
			TBrUserManageUnitSet set = new TBrUserManageUnitSet();
			// Passes no fields, orders or page, so every column of each matching row is read.
			foreach( TBrUserManageUnit unit in m_Units.Read( info, "", "" ) )
				set.Add( unit );
			return set;
		}

		public bool UpdateUserManageUnit( TBrUserManageUnit info, TBrUserManageUnitFields fields ) { throw new NotSupportedException(); }
		public bool DeleteUserManageUnit( TBrUserManageUnit info ) { return m_Units.Delete( info ); }
		public bool CreateUserPurviewInfo( TBrUserPurviewInfo info ) { throw new NotSupportedException(); }
		public TBrUserPurviewInfoSet ReadUserPurviewInfo( TBrUserPurviewInfo info, TBrUserPurviewInfoFields fields, TBrUserPurviewInfoOrders orders, TCoPageObject page ) { throw new NotSupportedException(); }
		public bool UpdateUserPurviewInfo( TBrUserPurviewInfo info, TBrUserPurviewInfoFields fields ) { throw new NotSupportedException(); }
		public bool DeleteUserPurviewInfo( TBrUserPurviewInfo info ) { return true; }

		public bool CreateLexica( TBrLexica info ) { return m_Lexica.Create( info ); }

		public TBrLexicaSet ReadLexica( TBrLexica info, TBrLexicaFields fields, TBrLexicaOrders orders, TCoPageObject page )
		{
			TBrLexicaSet set = new TBrLexicaSet();
			foreach( TBrLexica lemma in m_Lexica.Read( info, fields == null ? "" : fields.ExportJsonString(), "" ) )
				set.Add( lemma );
			return set;
		}

		/// <summary>
		/// With fields given, only those columns change. With none, MemoryTable.Update also clears
		/// every column the record leaves out.
		/// </summary>
		public bool UpdateLexica( TBrLexica info, TBrLexicaFields fields ) { return m_Lexica.Update( info, fields == null ? "" : fields.ExportJsonString() ); }
		public bool DeleteLexica( TBrLexica info ) { return m_Lexica.Delete( info ); }

		/// <summary>
		/// Reads straight from the committed tables, bypassing the wrapper and its pool. Single
		/// throws unless exactly one stored row has that code, across all types and sorts.
		/// </summary>
		public TBrLexica Lemma( string strCode )
		{
			TBrLexica lemma = new TBrLexica();
			lemma.ImportJsonElement( Database.Table( "Lexica" ).Single( r => (string)r[ "LemmaCode" ] == strCode ) );
			return lemma;
		}
	}

	public class UserDatabaseTests
	{
		[Fact]
		public void AUserAndItsUnitsAreWrittenInOneTransaction()
		{
			MemoryUsers db = new MemoryUsers();
			TWbUser users = new TWbUser( db );
			// The unit list A, blank, B, A is expected to be stored as A then B: the blank is
			// dropped and the repeat is kept once.
			Assert.True( users.CreateUserInfo( new TBrUserInfo { UserId = "u1", Describe = "first" }, new[] { "A", " ", "B", "A" } ) );
			Assert.Equal( new[] { "A", "B" }, users.ReadUserManageUnit( "u1" ) );
			// The padded id " u1 " is expected to find u1.
			Assert.Equal( "first", users.ReadUserInfo( " u1 " ).Describe );

			// a unit that cannot be linked takes the user back out with it
			db.FailUnit = "C";
			// Linking B succeeds inside the transaction and then C fails, so the transaction rolls
			// back and neither the user nor its link to B reaches the committed tables.
			Assert.False( users.CreateUserInfo( new TBrUserInfo { UserId = "u2" }, new[] { "B", "C" } ) );
			// A missing user comes back as an empty record, not as null.
			Assert.Equal( "", users.ReadUserInfo( "u2" ).UserId );
			Assert.Empty( users.ReadUserManageUnit( "u2" ) );
			// Exactly one rollback so far, because the first create committed.
			Assert.Equal( 1, db.Database.Rollbacks );

			// an update replaces the whole unit set, and rolls back as a whole
			Assert.False( users.UpdateUserInfo( new TBrUserInfo { UserId = "u1", Describe = "changed" }, new[] { "C" } ) );
			// The failed update left both the description and the old unit set untouched.
			Assert.Equal( "first", users.ReadUserInfo( "u1" ).Describe );
			Assert.Equal( new[] { "A", "B" }, users.ReadUserManageUnit( "u1" ) );
			db.FailUnit = "";
			// With linking allowed again, the update replaces the units A and B with C alone.
			Assert.True( users.UpdateUserInfo( new TBrUserInfo { UserId = "u1", Describe = "changed" }, new[] { "C" } ) );
			Assert.Equal( new[] { "C" }, users.ReadUserManageUnit( "u1" ) );

			// The blank id in the list is expected to be skipped, not to make the delete fail.
			Assert.True( users.DeleteUserInfo( new[] { "u1", "" } ) );
			Assert.Equal( "", users.ReadUserInfo( "u1" ).UserId );
			Assert.Empty( users.ReadUserManageUnit( "u1" ) );
			// Every connection the wrapper opened was closed again, on the failing calls as well.
			Assert.Equal( db.Database.Opened, db.Database.Closed );
		}

		[Fact]
		public void LexiconLemmasAreKeptInTheDatabaseAndThePool()
		{
			MemoryUsers db = new MemoryUsers();
			TWbAppLexical lexica = new TWbAppLexical( db );
			// A random type value makes it unlikely that any lemmas already held for the same type
			// interfere with this test.
			CoEnumerateInteger type = new CoEnumerateInteger( new Random().Next( 1000, 1000000 ) );
			Assert.True( lexica.Create( type, "Sex", "M", CoEnumerateInteger.Default, "Male" ) );
			Assert.True( lexica.Create( type, "Sex", "F", CoEnumerateInteger.Default, "Female" ) );
			Assert.True( lexica.Create( type, "Nation", "H", CoEnumerateInteger.Default, "Han" ) );
			Assert.Equal( 3, lexica.GetLexica( type ).Count );
			// The padded sort " Sex " still finds the lemma.
			Assert.Equal( "Female", lexica.GetLemmaText( type, " Sex ", "F" ) );

			// a lemma's text changes and the rest of its row stays
			string unique = db.Lemma( "F" ).UniqueNo;
			// UniqueNo must survive the update. That holds only if the wrapper names the fields it
			// writes, since an update with no fields clears every column the record leaves out.
			Assert.True( lexica.Update( type, "Sex", "F", CoEnumerateInteger.Default, "Woman" ) );
			Assert.Equal( "Woman", lexica.GetLemmaText( type, "Sex", "F" ) );
			Assert.Equal( unique, db.Lemma( "F" ).UniqueNo );
			// A non-empty UniqueNo shows that one was assigned on create, so the equality check
			// above means something.
			Assert.NotEqual( "", unique );

			Assert.True( lexica.Delete( type, "Sex", "M" ) );
			Assert.False( lexica.GetLexica( type ).ContainsKey( "M" ) );
			// An empty sort is refused, and the ArgumentException is kept in ExceptionInfo.
			Assert.False( lexica.Create( type, "", "X", CoEnumerateInteger.Default, "x" ) );
			Assert.IsType<ArgumentException>( lexica.ExceptionInfo );

			// a reset reloads the pool and gives its connection back
			Assert.True( lexica.Reset() );
			// After the reload, the text comes from the database, which holds the update.
			Assert.Equal( "Woman", lexica.GetLemmaText( type, "Sex", "F" ) );
			Assert.Equal( db.Database.Opened, db.Database.Closed );

			// one lemma read alone does not stand for the rest of its type
			CoEnumerateInteger other = new CoEnumerateInteger( type.Value + 1 );
			// The lemmas of a new type are written through a module on a pooled connection with no
			// transaction. They go straight into the committed tables without passing through the
			// lexicon wrapper.
			TCoOleDbConnection connection = db.DatabasePool.CreateConnection();
			IBmLexica direct = db.CreateIBmLexica( connection, null );
			Assert.True( direct.CreateLexica( new TBrLexica { LexicaType = other, LemmaSort = "Grade", LemmaCode = "G1", LemmaText = "One" } ) );
			Assert.True( direct.CreateLexica( new TBrLexica { LexicaType = other, LemmaSort = "Grade", LemmaCode = "G2", LemmaText = "Two" } ) );
			connection.Close();
			// Looking up G1 alone must not make the type look complete: the list that follows
			// still has both G1 and G2.
			Assert.Equal( "One", lexica.GetLemmaText( other, "Grade", "G1" ) );
			Assert.Equal( new[] { "G1", "G2" }, lexica.GetLexica( other ).Keys.OrderBy( k => k ) );

			// a code found under two sorts of the type is listed once
			db.Database.Table( "Lexica" ).Add( (Hashtable)new TBrLexica { LexicaType = other, LemmaSort = "Class", LemmaCode = "G1", LemmaText = "First" }.ExportJsonElement() );
			Assert.True( lexica.Reset() );
			// The keys are still G1 and G2, so the code found under two sorts is listed once.
			Assert.Equal( new[] { "G1", "G2" }, lexica.GetLexica( other ).Keys.OrderBy( k => k ) );
		}

		[Fact]
		public void BadInputAndAnUnreachableDatabaseAreReportedNotThrown()
		{
			MemoryUsers db = new MemoryUsers();
			TWbUser users = new TWbUser( db );
			// A null record with null units gives false, with an ArgumentNullException in
			// ExceptionInfo.
			Assert.False( users.CreateUserInfo( null, null ) );
			Assert.IsType<ArgumentNullException>( users.ExceptionInfo );
			// A blank id gives null rather than an empty record, with an ArgumentException in
			// ExceptionInfo.
			Assert.Null( users.ReadUserInfo( "  " ) );
			Assert.IsType<ArgumentException>( users.ExceptionInfo );

			// From here Open throws, so each call fails before any transaction begins.
			db.Database.Unreachable = true;
			Assert.False( users.CreateUserInfo( new TBrUserInfo { UserId = "u1" }, null ) );
			Assert.Null( users.ReadUserManageUnit( "u1" ) );
			// No transaction was begun, so neither Commit nor Rollback ran.
			Assert.Equal( 0, db.Database.Commits + db.Database.Rollbacks );
		}
	}
}
