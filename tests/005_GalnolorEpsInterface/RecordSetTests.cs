/*
 * Tests the typed record set collections. Filled builds a set of three education bureau records
 * through RecordProps, each with its own UnitCode. The tests index that set, clone it, and pass it
 * through JSON, XML and binary, comparing record by record with AssertSameSet. The last test uses
 * reflection to find every concrete set that derives directly from TBoRecordSet<>, adds one filled
 * record to each, and checks that the record comes back through binary serialization.
 */
using System;
using System.Linq;
using System.Reflection;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.EducationBureau;
using Xunit;

namespace Enterprise.Tests.EpsInterface
{
	public class RecordSetTests
	{
		private static TBrEducationBureauInfoSet Filled()
		{
			TBrEducationBureauInfoSet set = new TBrEducationBureauInfoSet();
			for( int i = 0; i < 3; i++ )
			{
				TBrEducationBureauInfo info = new TBrEducationBureauInfo();
				RecordProps.Fill( info );
				// Fill gives every record the same values, so setting UnitCode afterwards ("U0",
				// "U1", "U2") makes the three records distinguishable.
				info.UnitCode = "U" + i;
				set.Add( info );
			}
			return set;
		}

		private static void AssertSameSet( TBrEducationBureauInfoSet expected, object actual )
		{
			TBrEducationBureauInfoSet set = Assert.IsType<TBrEducationBureauInfoSet>( actual );
			Assert.Equal( expected.Count, set.Count );
			// Only the properties Sample can fill are compared, which matches what Fill wrote.
			PropertyInfo[] props = RecordProps.Settable( typeof( TBrEducationBureauInfo ) );
			for( int i = 0; i < expected.Count; i++ )
				RecordProps.AssertSame( expected[ i ], set[ i ], props );
		}

		[Fact]
		public void SetIsFilledIndexedAndClonedDeeply()
		{
			TBrEducationBureauInfoSet set = Filled();
			Assert.Equal( "U2", set[ 2 ].UnitCode );
			Assert.Equal( 1, set.IndexOf( set[ 1 ] ) );

			TBrEducationBureauInfoSet copy = (TBrEducationBureauInfoSet)set.Clone();
			AssertSameSet( set, copy );
			// The records are different objects, and changing the copy leaves "U0" in the
			// original, so Clone copies the records and not only the list.
			Assert.NotSame( set[ 0 ], copy[ 0 ] );
			copy[ 0 ].UnitCode = "changed";
			Assert.Equal( "U0", set[ 0 ].UnitCode );
		}

		[Fact]
		public void SetRoundTripsThroughJsonXmlAndBinary()
		{
			TBrEducationBureauInfoSet set = Filled();
			TBrEducationBureauInfoSet read = new TBrEducationBureauInfoSet();
			read.ImportJsonString( set.ExportJsonString() );
			AssertSameSet( set, read );
			AssertSameSet( set, RecordProps.XmlRoundTrip( set ) );
			AssertSameSet( set, RecordProps.BinaryRoundTrip( set ) );

			// an empty set is written as an empty element and read back empty
			Assert.Empty( (TBrEducationBureauInfoSet)RecordProps.XmlRoundTrip( new TBrEducationBureauInfoSet() ) );
		}

		[Fact]
		public void EveryTableSetRoundTripsThroughBinary()
		{
			// Only types whose immediate base is a constructed TBoRecordSet<> are found; a set
			// that derives from another class in between is not counted.
			Type[] sets = typeof( TBrEducationBureauInfoSet ).Assembly.GetTypes()
				.Where( t => !t.IsAbstract && t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof( TBoRecordSet<> ) )
				.ToArray();
			// The lower bound makes sure the reflection search found the sets at all, so the loop
			// cannot pass trivially over an empty array.
			Assert.True( sets.Length > 350 );
			foreach( Type type in sets )
			{
				// The record type is the generic argument of the base set.
				Type recordType = type.BaseType.GetGenericArguments()[ 0 ];
				object set = Activator.CreateInstance( type );
				object record = Activator.CreateInstance( recordType );
				PropertyInfo[] props = RecordProps.Fill( record );
				// Add is looked up with the record type as its parameter, so the typed overload is
				// the one invoked.
				type.GetMethod( "Add", new[] { recordType } ).Invoke( set, new[] { record } );
				Assert.True( type.IsSerializable, type.Name + " is not serializable" );
				object read = RecordProps.BinaryRoundTrip( set );
				Assert.IsType( type, read );
				// Single also checks that the read-back set holds exactly the one record that was
				// added.
				RecordProps.AssertSame( record, ( (System.Collections.IEnumerable)read ).Cast<object>().Single(), props );
			}
		}
	}
}
