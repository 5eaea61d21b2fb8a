/*
 * Checks TBoDatum's JSON round trip and TBoQueryResult using PersonDatum, a record whose fields
 * start at marker values (MinValue, Unknown, empty arrays) that mean no value. SaveToJsonElement
 * and LoadFromJsonElement map each field through the base class's typed JsonSet and JsonGet
 * helpers. The tests show that set values, including zero and a string with a quote, come back
 * unchanged, while fields still at their marker are left out of the element and get their marker
 * again on import. TBoQueryResult is expected to carry its total and to replace, not extend, a
 * record list that already holds entries.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public enum PersonField
	{
		Code,
		Name,
		Age,
		Born
	}

	/// <summary>A record the way the EPS records are written on TBoDatum.</summary>
	[Serializable]
	public class PersonDatum : TBoDatum
	{
		public string Code = "";
		/// <summary>
		/// MinValue is the no-value marker here, so an Age of 0 is a real value and is exported.
		/// </summary>
		public int Age = Int32.MinValue;
		public long Points = Int64.MinValue;
		public decimal Height = Decimal.MinValue;
		public DateTime Born = DateTime.MinValue;
		public CoBooleanType Active = CoBooleanType.Unknown;
		public CoSexType Sex = CoSexType.Unknown;
		public CoEnumerateInteger Grade = CoEnumerateInteger.Unknown;
		public string[] Tags = new string[ 0 ];
		public int[] Scores = new int[ 0 ];

		public PersonDatum()
		{
		}

		protected PersonDatum( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		/// <summary>
		/// Only Code and Active are written, and Deserialize must read back the same names that
		/// Serialize wrote.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "Code", Code );
			info.AddValue( "Active", Active );
		}

		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			Code = info.GetString( "Code" );
			Active = (CoBooleanType)info.GetValue( "Active", typeof( CoBooleanType ) );
		}

		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "Code", Code );
			JsonSetInteger( element, "Age", Age );
			JsonSetLong( element, "Points", Points );
			JsonSetDecimal( element, "Height", Height );
			JsonSetDateTime( element, "Born", Born );
			JsonSetBooleanType( element, "Active", Active );
			JsonSetSexType( element, "Sex", Sex );
			JsonSetEnumerateInteger( element, "Grade", Grade );
			JsonSetStringArray( element, "Tags", Tags );
			JsonSetIntegerArray( element, "Scores", Scores );
		}

		protected override void LoadFromJsonElement( Hashtable element )
		{
			Code = JsonGetString( element, "Code" );
			Age = JsonGetInteger( element, "Age" );
			Points = JsonGetLong( element, "Points" );
			Height = JsonGetDecimal( element, "Height" );
			Born = JsonGetDateTime( element, "Born" );
			Active = JsonGetBooleanType( element, "Active" );
			Sex = JsonGetSexType( element, "Sex" );
			Grade = JsonGetEnumerateInteger( element, "Grade" );
			Tags = JsonGetStringArray( element, "Tags" );
			Scores = JsonGetIntegerArray( element, "Scores" );
		}

		public override object Clone()
		{
			// MemberwiseClone is shallow, so a clone shares the Tags and Scores arrays with the
			// original.
			return MemberwiseClone();
		}
	}

	public class DatumTests
	{
		[Fact]
		public void DatumJsonKeepsSetValuesAndLeavesOutTheNoValueMarkers()
		{
			// Every field gets a value other than its marker, including Age 0 and a quote inside a
			// tag, so that each one must survive the round trip.
			PersonDatum person = new PersonDatum
			{
				Code = "p01", Age = 0, Points = 1L << 40, Height = 1.5m, Born = new DateTime( 2001, 2, 3, 4, 5, 6, 7 ),
				Active = CoBooleanType.False, Sex = CoSexType.Female, Grade = new CoEnumerateInteger( 3 ),
				Tags = new[] { "a", "b\"c" }, Scores = new[] { 1, -2 }
			};
			PersonDatum read = new PersonDatum();
			read.ImportJsonString( person.ExportJsonString() );
			Assert.Equal( "p01", read.Code );
			Assert.Equal( 0, read.Age );
			Assert.Equal( 1L << 40, read.Points );
			Assert.Equal( 1.5m, read.Height );
			Assert.Equal( new DateTime( 2001, 2, 3, 4, 5, 6, 7 ), read.Born );
			Assert.Equal( CoBooleanType.False, read.Active );
			Assert.Equal( CoSexType.Female, read.Sex );
			Assert.Equal( new CoEnumerateInteger( 3 ), read.Grade );
			Assert.Equal( new[] { "a", "b\"c" }, read.Tags );
			Assert.Equal( new[] { 1, -2 }, read.Scores );

			// a record used as a query sends only what was set
			Hashtable element = (Hashtable)new PersonDatum { Code = "p02" }.ExportJsonElement();
			// Only Code is exported, because every other field still holds its marker and is left
			// out.
			Assert.Equal( new object[] { "Code" }, new ArrayList( element.Keys ).ToArray() );
			PersonDatum empty = new PersonDatum();
			// Importing an empty object leaves every field at its marker.
			empty.ImportJsonString( "{}" );
			Assert.Equal( Int32.MinValue, empty.Age );
			Assert.Equal( DateTime.MinValue, empty.Born );
			Assert.Equal( CoBooleanType.Unknown, empty.Active );
			Assert.Equal( CoSexType.Unknown, empty.Sex );
			Assert.Equal( CoEnumerateInteger.Unknown, empty.Grade );
			Assert.Empty( empty.Tags );
		}

		[Fact]
		public void QueryResultCarriesTheTotalAndTheRecords()
		{
			TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>> result = new TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>>();
			result.RecordTotal = 25;
			result.DatumList.Add( new PersonDatum { Code = "p01" } );
			result.DatumList.Add( new PersonDatum { Code = "p02", Active = CoBooleanType.True } );

			TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>> read = new TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>>();
			// A stale entry placed before the import shows that the import replaces the list: two
			// records come back, not three.
			read.DatumList.Add( new PersonDatum { Code = "stale" } );
			read.ImportJsonString( result.ExportJsonString() );
			Assert.Equal( 25, read.RecordTotal );
			Assert.Equal( 2, read.DatumList.Count );
			Assert.Equal( "p02", read.DatumList[ 1 ].Code );
			// The Active value of a record inside the list survives the round trip as well.
			Assert.Equal( CoBooleanType.True, read.DatumList[ 1 ].Active );
		}
	}
}
