/*
 * Tests that person fields, their column maps and sort orders turn into comma-separated column
 * parameters, and that they survive JSON round trips and cloning. Both tests build their map list
 * from Maps, and they read that list both by field and by index, so the order of its entries and
 * the null entry in it matter.
 */
using System;
using Galnolor.CoBusiness;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public class FieldTests
	{
		/// <summary>
		/// Builds five entries, with a null in slot 1 and Name mapped twice. The lookups below show
		/// that the indexer gives person_name, the first Name entry, and that FindIndex counts the
		/// null slot, so Born is at index 3.
		/// </summary>
		private static TBoFieldMaps<PersonField> Maps()
		{
			return new TBoFieldMaps<PersonField>(
				new TBoFieldMap<PersonField>( PersonField.Code, "person_code" ),
				null,
				new TBoFieldMap<PersonField>( PersonField.Name, "person_name" ),
				new TBoFieldMap<PersonField>( PersonField.Born, "born_on" ),
				new TBoFieldMap<PersonField>( PersonField.Name, "second_name" ) );
		}

		[Fact]
		public void FieldsAndOrdersBecomeColumnParametersThroughTheMaps()
		{
			TBoFieldMaps<PersonField> maps = Maps();
			Assert.Equal( "person_name", maps[ PersonField.Name ].MapName );
			Assert.Null( maps[ PersonField.Age ] );
			Assert.Equal( 3, maps.FindIndex( PersonField.Born ) );

			// unmapped fields are left out without an empty slot
			TBoFields<PersonField> fields = new TBoFields<PersonField>( PersonField.Age, PersonField.Name, PersonField.Code );
			// Age has no map and is dropped. Name then Code remain, in the order the fields were
			// given rather than the order of the maps.
			Assert.Equal( "person_name,person_code", fields.ToParameter( maps ) );
			// With no maps at all the parameter is an empty string, not an error.
			Assert.Equal( "", fields.ToParameter( null ) );

			TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>> orders = new TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>(
				new TBoFieldOrder<PersonField>( PersonField.Born, BoOrderEnum.Desc ),
				null,
				new TBoFieldOrder<PersonField>( PersonField.Age, BoOrderEnum.Asc ),
				new TBoFieldOrder<PersonField>( PersonField.Code, BoOrderEnum.Asc ) );
			// The null order and the unmapped Age are skipped. Each order that is kept becomes
			// column:type, with Desc written as 1 and Asc as 0.
			Assert.Equal( "born_on:1,person_code:0", orders.ToParameter( maps ) );
		}

		[Fact]
		public void FieldsAndOrdersGoThroughJsonAndClones()
		{
			TBoFields<PersonField> fields = new TBoFields<PersonField>( PersonField.Born, PersonField.Code );
			TBoFields<PersonField> fieldsRead = new TBoFields<PersonField>();
			fieldsRead.ImportJsonString( fields.ExportJsonString() );
			Assert.Equal( 2, fieldsRead.Count );
			Assert.Equal( PersonField.Born, fieldsRead[ 0 ] );
			Assert.Equal( PersonField.Code, fieldsRead[ 1 ] );

			TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>> orders = new TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>(
				new TBoFieldOrder<PersonField>( PersonField.Name, BoOrderEnum.Desc ) );
			TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>> ordersRead = new TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>();
			ordersRead.ImportJsonString( orders.ExportJsonString() );
			Assert.Equal( PersonField.Name, ordersRead[ 0 ].OrderField );
			Assert.Equal( BoOrderEnum.Desc, ordersRead[ 0 ].OrderType );

			// Changing the copy's first order leaves the source at Desc, so Clone copies the order
			// items and not only the list.
			TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>> copy = (TBoFieldOrders<PersonField, TBoFieldOrder<PersonField>>)orders.Clone();
			copy[ 0 ].OrderType = BoOrderEnum.Asc;
			Assert.Equal( BoOrderEnum.Desc, orders[ 0 ].OrderType );

			TBoFieldMaps<PersonField> maps = Maps();
			// Removing slot 1 drops the null entry before the list is cloned.
			maps.RemoveAt( 1 );
			TBoFieldMaps<PersonField> mapsCopy = (TBoFieldMaps<PersonField>)maps.Clone();
			mapsCopy[ 0 ].MapName = "changed";
			Assert.Equal( "person_code", maps[ 0 ].MapName );
		}
	}
}
