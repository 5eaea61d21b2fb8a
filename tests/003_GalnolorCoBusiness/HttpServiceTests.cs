/*
 * Drives a person data service over HTTP through TBoHttpService.CallMethod, both directly and
 * through an exchange class derived from TBoHsExchange. Each test run uses a new class name built
 * from a GUID, so records left by earlier runs do not change the counts. Records go out as JSON
 * from PersonDatum and come back as JSON that TBoQueryResult or ImportJsonElement reads. The tests
 * cover create, paged and ordered read, partial read, update, delete and failure reporting.
 */
using System;
using System.Collections;
using System.Net;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	/// <summary>An exchange the way 008 and 009 derive theirs.</summary>
	public class PersonExchange : TBoHsExchange
	{
		/// <summary>
		/// Passes the Http scheme and a fixed page path, from which the base class builds
		/// HttpServiceUrl for the given address, and hands the class name to the base for its
		/// calls.
		/// </summary>
		public PersonExchange( string strAddress, string strClassName )
			: base( BoHsScheme.Http, strAddress, "/eps/HttpService/Person.aspx", strClassName )
		{
		}

		public bool Create( PersonDatum person )
		{
			// Sends the person as its JSON string and casts the reply to bool. The test shows that
			// a duplicate code comes back false.
			return (bool)CallMethod( "CreatePerson", new object[] { person.ExportJsonString() } );
		}
	}

	public class HttpServiceTests
	{
		private static readonly string URL = Stub.Url( "/eps/HttpService/Person.aspx" );

		/// <summary>
		/// Sends query, fields, orders and page to ReadPerson as four JSON strings in that order.
		/// It then parses the returned JSON string into a query result that holds the total and one
		/// page of records.
		/// </summary>
		private static TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>> Read( string strClass, PersonDatum query, TBoFields<PersonField> fields,
			TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>> orders, TCoPageObject page )
		{
			string strJson = (string)TBoHttpService.CallMethod( URL, strClass, "ReadPerson",
				query.ExportJsonString(), fields.ExportJsonString(), orders.ExportJsonString(), page.Json() );
			TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>> result = new TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>>();
			result.ImportJsonString( strJson );
			return result;
		}

		[Fact]
		public void RecordsAreCreatedReadUpdatedAndDeletedThroughTheDataService()
		{
			string strClass = "People" + Guid.NewGuid().ToString( "N" );
			// The address is padded with spaces, and the assertion below shows it is trimmed into
			// the same URL that Stub builds.
			PersonExchange exchange = new PersonExchange( " 127.0.0.1:" + Stub.Host.Port + " ", strClass );
			Assert.Equal( URL, exchange.HttpServiceUrl );

			// separators and characters outside ASCII inside the values keep their lengths
			Assert.True( exchange.Create( new PersonDatum { Code = "中|文", Age = 30, Born = new DateTime( 1990, 5, 6 ), Tags = new[] { "a|b" } } ) );
			Assert.True( exchange.Create( new PersonDatum { Code = "p02", Age = 20 } ) );
			Assert.True( exchange.Create( new PersonDatum { Code = "p03", Age = 40, Active = CoBooleanType.True } ) );
			// A second p02 is refused and returns false instead of throwing.
			Assert.False( exchange.Create( new PersonDatum { Code = "p02", Age = 99 } ) );

			// Ordering by Age descending over ages 40, 30 and 20, with page index 1 and size 2,
			// gives p03 and then the 30-year-old record. RecordTotal still counts all 3 records.
			TBoQueryResult<PersonDatum, TBoRecordSet<PersonDatum>> result = Read( strClass, new PersonDatum(), new TBoFields<PersonField>(),
				new TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>( new TBoFieldOrder<PersonField>( PersonField.Age, BoOrderEnum.Desc ) ),
				new TCoPageObject { PageIndex = 1, PageSize = 2 } );
			Assert.Equal( 3, result.RecordTotal );
			Assert.Equal( 2, result.DatumList.Count );
			Assert.Equal( "p03", result.DatumList[ 0 ].Code );
			Assert.Equal( "中|文", result.DatumList[ 1 ].Code );
			Assert.Equal( new DateTime( 1990, 5, 6 ), result.DatumList[ 1 ].Born );
			Assert.Equal( new[] { "a|b" }, result.DatumList[ 1 ].Tags );

			// a query sends only what was set; the fields asked for come back alone
			result = Read( strClass, new PersonDatum { Active = CoBooleanType.True }, new TBoFields<PersonField>( PersonField.Code ),
				new TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>(), new TCoPageObject() );
			// Only Active was set, so the filter matches p03 alone. Age was not asked for and
			// stays at Int32.MinValue.
			Assert.Equal( 1, result.RecordTotal );
			Assert.Equal( "p03", result.DatumList[ 0 ].Code );
			Assert.Equal( Int32.MinValue, result.DatumList[ 0 ].Age );

			// UpdatePerson returns true for an existing code and false for an unknown one. Its
			// second argument is sent as an empty string.
			Assert.True( (bool)TBoHttpService.CallMethod( URL, strClass, "UpdatePerson", new PersonDatum { Code = "p02", Age = 21 }.ExportJsonString(), "" ) );
			Assert.False( (bool)TBoHttpService.CallMethod( URL, strClass, "UpdatePerson", new PersonDatum { Code = "p09", Age = 1 }.ExportJsonString(), "" ) );
			// DeletePerson takes a JSON array of codes.
			Assert.True( (bool)TBoHttpService.CallMethod( URL, strClass, "DeletePerson", JSON.JsonEncode( new ArrayList { "p03" } ) ) );

			// Of the three codes asked for, p03 was deleted, so two records come back. p02 is at
			// index 1 and carries the updated age 21.
			ArrayList list = (ArrayList)JSON.JsonDecode( (string)TBoHttpService.CallMethod( URL, strClass, "ReadPersonByCode",
				JSON.JsonEncode( new ArrayList { "p02", "p03", "中|文" } ), null ) );
			Assert.Equal( 2, list.Count );
			PersonDatum p02 = new PersonDatum();
			p02.ImportJsonElement( list[ 1 ] );
			Assert.Equal( "p02", p02.Code );
			Assert.Equal( 21, p02.Age );
		}

		[Fact]
		public void ARefusedOrUnreachableCallThrowsForTheCallerToReport()
		{
			// An unknown method makes the service answer 404, which surfaces as a WebException
			// whose response carries that status.
			WebException refused = Assert.Throws<WebException>( () => TBoHttpService.CallMethod( URL, "People", "Frobnicate", "x" ) );
			Assert.Equal( HttpStatusCode.NotFound, ( (HttpWebResponse)refused.Response ).StatusCode );
			// A host that cannot be reached also throws WebException rather than returning a
			// value.
			Assert.Throws<WebException>( () => TBoHttpService.CallMethod( Stub.UnreachableUrl( "/eps/x.aspx" ), "People", "ReadPerson" ) );
			// a reply that carries no type tag is not taken for a value
			Assert.Throws<FormatException>( () => TBoHttpService.CallMethod( Stub.Url( "/authtoken.aspx" ), "People", "ReadPerson" ) );
		}
	}
}
