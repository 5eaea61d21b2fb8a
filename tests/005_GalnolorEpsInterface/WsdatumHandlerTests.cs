/*
 * Drives TWbWsdatumHandler through a classroom subclass against the HTTP service at Stub.Url.
 * ClassroomHandler supplies the service method names, key regulation, instance building, and a
 * pool mapping classroom code to number. It refreshes that pool once its validity has passed since
 * the last refresh. The tests cover create, read, update and delete with ordering and paging,
 * filling the pool and trimming it on delete, release of the refresh lock when a pool update
 * throws, and failures recorded in ExceptionInfo instead of thrown. Each handler gets a class name
 * made from a new GUID, so records from one test do not appear in another.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Classroom;
using Galnolor.EpsInterface.Wrapper;
using Xunit;

namespace Enterprise.Tests.EpsInterface
{
	/// <summary>A classroom handler shaped like the wrappers of 006 (pool of number by code, refreshed by edit time).</summary>
	internal class ClassroomHandler : TWbWsdatumHandler<string, BrClassroomField, TBrClassroomOrder, TBrClassroomFields, TBrClassroomOrders, TBrClassroom, TBrClassroomSet>
	{
		/// <summary>
		/// Maps classroom code to number; UpdatePoolContent fills it and RemovePoolContent trims
		/// it, and it is public so the tests can read it directly.
		/// </summary>
		public readonly Dictionary<string, string> Pool = new Dictionary<string, string>();
		/// <summary>
		/// Starting at MinValue makes the first InspectRefresh report that a refresh is due for any
		/// real time.
		/// </summary>
		private DateTime m_UpdateTime = DateTime.MinValue;

		public ClassroomHandler( string strUrl, string strClass ) : base( strUrl, strClass, 30 ) { }

		/// <summary>
		/// Maps each operation to the service method that carries it out; any other operation gets
		/// an empty name.
		/// </summary>
		protected override string GetWsmethodName( WbWsmethodType method )
		{
			switch( method )
			{
				case WbWsmethodType.Create: return "CreateClassroom";
				case WbWsmethodType.Update: return "UpdateClassroom";
				case WbWsmethodType.Read: return "ReadClassroom";
				case WbWsmethodType.ReadByCode: return "ReadClassroomByCode";
				case WbWsmethodType.Delete: return "DeleteClassroom";
				default: return "";
			}
		}

		/// <summary>
		/// Keys go through the base RegulateCodes; the tests show padded codes found after trimming
		/// and blank codes dropped.
		/// </summary>
		protected override string[] RegulateKeys( string[] source ) { return RegulateCodes( source ); }

		protected override TBrClassroom BuildInstance( string strKey ) { return new TBrClassroom { ClassroomCode = strKey }; }

		/// <summary>
		/// A refresh is due once the refresh time reaches the last update time plus Validity
		/// minutes; for example, a refresh at 10:00 with a Validity of 30 makes the next one due
		/// from 10:30.
		/// </summary>
		protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix ) { return dtRefreshTime >= m_UpdateTime.AddMinutes( Validity ); }

		/// <summary>
		/// Records the refresh time as the new last update, asks only for the code and the number,
		/// and returns a blank record as the query.
		/// </summary>
		protected override TBrClassroom PrepareRefresh( DateTime dtRefreshTime, object interfix, out TBrClassroomFields fields )
		{
			fields = new TBrClassroomFields( BrClassroomField.ClassroomCode, BrClassroomField.ClassroomNumber );
			m_UpdateTime = dtRefreshTime;
			return new TBrClassroom();
		}

		/// <summary>
		/// The indexer overwrites an existing code, so a record that is already pooled is updated
		/// instead of causing a duplicate-key exception.
		/// </summary>
		protected override void UpdatePoolContent( TBrClassroomSet infos, TBrClassroomFields fields, object interfix )
		{
			for( int i = 0; i < infos.Count; i++ )
				Pool[ infos[ i ].ClassroomCode ] = infos[ i ].ClassroomNumber;
		}

		protected override void RemovePoolContent( string[] keys )
		{
			foreach( string key in keys )
				Pool.Remove( key );
		}

		/// <summary>
		/// Exposes the protected RefreshPool to the tests, with no interfix.
		/// </summary>
		public bool Refresh() { return RefreshPool( null ); }
	}

	/// <summary>A classroom handler whose pool updates throw.</summary>
	internal class FailingClassroomHandler : ClassroomHandler
	{
		public FailingClassroomHandler( string strUrl, string strClass ) : base( strUrl, strClass ) { }

		/// <summary>
		/// Throwing here lets a test check that the pool lock is released when an update fails.
		/// </summary>
		protected override void UpdatePoolContent( TBrClassroomSet infos, TBrClassroomFields fields, object interfix ) { throw new InvalidOperationException(); }
	}

	public class WsdatumHandlerTests
	{
		private static ClassroomHandler Handler()
		{
			// A fresh class name gives each test its own set of records at the service.
			return new ClassroomHandler( Stub.Url( "/eps/HttpService/Basic.aspx" ), "Classrooms" + Guid.NewGuid().ToString( "N" ) );
		}

		private static TBrClassroom Room( string strCode, string strNumber, int nCapacity )
		{
			// IsFail is set to False explicitly on every room.
			return new TBrClassroom { ClassroomCode = strCode, ClassroomNumber = strNumber, Capacity = nCapacity, IsFail = CoBooleanType.False };
		}

		[Fact]
		public void RecordsAreCreatedReadUpdatedAndDeletedThroughTheService()
		{
			ClassroomHandler handler = Handler();
			Assert.True( handler.Create( Room( "c1", "101", 40 ) ) );
			Assert.True( handler.Create( Room( "c2", "102", 30 ) ) );
			Assert.True( handler.Create( Room( "c3", "103", 50 ) ) );

			// Page 1 with a page size of 2; after the read, RecordTotal holds the count across all
			// pages.
			TCoPageObject page = new TCoPageObject { PageIndex = 1, PageSize = 2 };
			TBrClassroomSet read = handler.Read( new TBrClassroom(), null, new TBrClassroomOrders( new TBrClassroomOrder( BrClassroomField.Capacity, BoOrderEnum.Desc ) ), page );
			Assert.Equal( 3, page.RecordTotal );
			// By capacity descending the rooms run c3 (50), c1 (40), c2 (30), so the first page of
			// two holds c3 and c1.
			Assert.Equal( new[] { "c3", "c1" }, new[] { read[ 0 ].ClassroomCode, read[ 1 ].ClassroomCode } );

			Assert.Equal( "102", handler.Read( "c2", null ).ClassroomNumber );
			Assert.Null( handler.Read( "none", null ) );
			// " c1 " is trimmed and "" is dropped, which leaves two codes; the field list omits
			// ClassroomNumber, so that property reads back as an empty string.
			TBrClassroomSet byCode = handler.Read( new[] { " c1 ", "", "c3" }, new TBrClassroomFields( BrClassroomField.ClassroomCode, BrClassroomField.Capacity ) );
			Assert.Equal( 2, byCode.Count );
			Assert.Equal( string.Empty, byCode[ 0 ].ClassroomNumber );
			Assert.Empty( handler.Read( new[] { " " }, null ) );

			TBrClassroom change = new TBrClassroom { ClassroomCode = "c2", ClassroomNumber = "202", Capacity = 99 };
			// Only ClassroomNumber is in the field list, so Capacity 99 is not written and the
			// stored 30 remains.
			Assert.True( handler.Update( change, new TBrClassroomFields( BrClassroomField.ClassroomNumber ) ) );
			TBrClassroom updated = handler.Read( "c2", null );
			Assert.Equal( "202", updated.ClassroomNumber );
			Assert.Equal( 30, updated.Capacity );

			Assert.True( handler.Delete( "c2" ) );
			Assert.Null( handler.Read( "c2", null ) );
		}

		[Fact]
		public void RefreshFillsThePoolAndDeleteEmptiesIt()
		{
			ClassroomHandler handler = Handler();
			handler.Create( Room( "c1", "101", 40 ) );
			handler.Create( Room( "c2", "102", 30 ) );

			Assert.True( handler.Refresh() );
			Assert.Equal( "102", handler.Pool[ "c2" ] );
			Assert.Equal( 2, handler.Pool.Count );

			Assert.True( handler.Delete( new[] { "c1" } ) );
			Assert.False( handler.Pool.ContainsKey( "c1" ) );
			// A null key array returns false and leaves an ArgumentNullException in ExceptionInfo.
			Assert.False( handler.Delete( (string[])null ) );
			Assert.IsType<ArgumentNullException>( handler.ExceptionInfo );
		}

		[Fact]
		public void APoolUpdateThatThrowsReleasesTheLock()
		{
			FailingClassroomHandler handler = new FailingClassroomHandler( Stub.Url( "/eps/HttpService/Basic.aspx" ), "Classrooms" + Guid.NewGuid().ToString( "N" ) );
			handler.Create( Room( "c1", "101", 40 ) );

			// The lock lets its own thread in again, so another thread shows whether it was released.
			Assert.Throws<InvalidOperationException>( () => handler.Refresh() );
			// If the second call blocked on a lock that was never released, Wait would give up
			// after 10 seconds and return false.
			Assert.True( Task.Run( () => handler.Refresh() ).Wait( 10000 ) );
		}

		[Fact]
		public void ServiceFailureIsRecordedNotThrown()
		{
			// The path leads to no service, so every call fails.
			ClassroomHandler handler = new ClassroomHandler( Stub.Url( "/nothing-here" ), "Classrooms" );
			Assert.False( handler.Create( Room( "c1", "101", 40 ) ) );
			Assert.NotNull( handler.ExceptionInfo );
			// A failed read returns null instead of an empty set.
			Assert.Null( handler.Read( new TBrClassroom(), null, null, null ) );
			Assert.False( handler.Refresh() );
		}
	}
}
