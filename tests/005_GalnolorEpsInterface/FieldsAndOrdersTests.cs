/*
 * Tests that the classroom field list and order list behave as ordered collections, that Clone
 * gives a copy the original does not share, and that both lists come back unchanged from a JSON
 * export and import and from an XML serializer round trip through RecordProps. Each test builds a
 * list, clones it, changes the copy while checking the original, and then reads the list back.
 */
using System.Linq;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Classroom;
using Xunit;

namespace Enterprise.Tests.EpsInterface
{
	public class FieldsAndOrdersTests
	{
		[Fact]
		public void FieldListIsBuiltClonedAndReadBack()
		{
			TBrClassroomFields fields = new TBrClassroomFields( BrClassroomField.ClassroomCode, BrClassroomField.Capacity, BrClassroomField.IsDelete );
			Assert.Equal( 3, fields.Count );
			Assert.True( fields.Contains( BrClassroomField.Capacity ) );
			Assert.False( fields.Contains( BrClassroomField.Area ) );
			// IsDelete was the third field passed to the constructor, so its zero-based index is
			// 2.
			Assert.Equal( 2, fields.IndexOf( BrClassroomField.IsDelete ) );

			TBrClassroomFields copy = Assert.IsType<TBrClassroomFields>( fields.Clone() );
			Assert.Equal( fields.ToArray(), copy.ToArray() );
			copy.Add( BrClassroomField.Area );
			// The original still holds 3 fields after the copy gains a fourth, so the clone does
			// not share its backing list.
			Assert.Equal( 3, fields.Count );

			TBrClassroomFields read = new TBrClassroomFields();
			read.ImportJsonString( fields.ExportJsonString() );
			Assert.Equal( fields.ToArray(), read.ToArray() );
			Assert.Equal( fields.ToArray(), ( (TBrClassroomFields)RecordProps.XmlRoundTrip( fields ) ).ToArray() );
		}

		[Fact]
		public void OrderListIsBuiltClonedDeeplyAndReadBack()
		{
			TBrClassroomOrders orders = new TBrClassroomOrders( new TBrClassroomOrder( BrClassroomField.Floor, BoOrderEnum.Desc ), new TBrClassroomOrder( BrClassroomField.ClassroomNumber, BoOrderEnum.Asc ) );

			TBrClassroomOrders copy = Assert.IsType<TBrClassroomOrders>( orders.Clone() );
			Assert.Equal( Describe( orders ), Describe( copy ) );
			// The first entries are different objects, so Clone copies each order entry and not
			// only the list holding them.
			Assert.NotSame( orders[ 0 ], copy[ 0 ] );
			copy[ 0 ].OrderType = BoOrderEnum.Asc;
			Assert.Equal( BoOrderEnum.Desc, orders[ 0 ].OrderType );

			TBrClassroomOrders read = new TBrClassroomOrders();
			read.ImportJsonString( orders.ExportJsonString() );
			Assert.Equal( "Floor:Desc,ClassroomNumber:Asc", Describe( read ) );
			Assert.Equal( "Floor:Desc,ClassroomNumber:Asc", Describe( (TBrClassroomOrders)RecordProps.XmlRoundTrip( orders ) ) );
		}

		private static string Describe( TBrClassroomOrders orders )
		{
			// Renders each entry as field:type joined by commas, for example
			// "Floor:Desc,ClassroomNumber:Asc", so two order lists can be compared as one string.
			return string.Join( ",", orders.Select( o => o.OrderField + ":" + o.OrderType ) );
		}
	}
}
