/*
 * Reflection helpers shared by the record tests. Settable chooses the properties to work on, and
 * Fill writes a salted sample into each of them. Fill returns that property list so the caller can
 * pass the same list to AssertSame. XmlRoundTrip and BinaryRoundTrip write a value through
 * XmlSerializer or BinaryFormatter and read back a new object to compare. A property whose type
 * Sample answers with null is never filled and never compared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.EpsInterface
{
	/// <summary>Fills a record's public properties with set values and compares two records property by property.</summary>
	internal static class RecordProps
	{
		/// <summary>
		/// A property counts only if it has a getter, a public setter, no index parameters, and a
		/// type for which Sample returns a value; properties of any other type are left out.
		/// </summary>
		public static PropertyInfo[] Settable( Type type )
		{
			return type.GetProperties( BindingFlags.Public | BindingFlags.Instance )
				.Where( p => p.CanRead && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && Sample( p.PropertyType, 0 ) != null )
				.ToArray();
		}

		/// <summary>A value other than the type's no-value marker; salt makes neighbouring fields differ.</summary>
		public static object Sample( Type type, int salt )
		{
			// Salt shifts each value so that neighbouring properties differ; salt 2 gives "v2", 9,
			// 11L, 3.5m, the date two days later, and CoBooleanType.True.
			if( type == typeof( string ) ) return "v" + salt;
			if( type == typeof( int ) ) return 7 + salt;
			if( type == typeof( long ) ) return 9L + salt;
			if( type == typeof( decimal ) ) return 1.5m + salt;
			if( type == typeof( DateTime ) ) return new DateTime( 2021, 3, 4, 5, 6, 7 ).AddDays( salt );
			// The boolean alternates with the parity of salt, while CoSexType is Female whatever
			// the salt is.
			if( type == typeof( CoBooleanType ) ) return salt % 2 == 0 ? CoBooleanType.True : CoBooleanType.False;
			if( type == typeof( CoSexType ) ) return CoSexType.Female;
			if( type == typeof( CoEnumerateInteger ) ) return new CoEnumerateInteger( 3 + salt );
			// An array gets two elements, salted with salt and salt + 1, so an int array at salt 0
			// is {7, 8}; if Sample does not know the element type, the whole array type is
			// unsupported.
			if( type.IsArray )
			{
				Type element = type.GetElementType();
				if( Sample( element, 0 ) == null ) return null;
				Array array = Array.CreateInstance( element, 2 );
				array.SetValue( Sample( element, salt ), 0 );
				array.SetValue( Sample( element, salt + 1 ), 1 );
				return array;
			}
			// Null marks the type as unsupported, and Settable drops any property of that type.
			return null;
		}

		/// <summary>
		/// The i-th settable property gets salt i, so two properties of the same type in one record
		/// receive different values.
		/// </summary>
		public static PropertyInfo[] Fill( object record )
		{
			PropertyInfo[] props = Settable( record.GetType() );
			for( int i = 0; i < props.Length; i++ )
				props[ i ].SetValue( record, Sample( props[ i ].PropertyType, i ) );
			return props;
		}

		public static void AssertSame( object expected, object actual, IEnumerable<PropertyInfo> props )
		{
			foreach( PropertyInfo p in props )
			{
				object a = p.GetValue( expected ), b = p.GetValue( actual );
				// Arrays are compared element by element, because Equals on two arrays compares
				// their references; the message names the type and the property that differ.
				if( a is Array )
					Assert.True( ( (Array)a ).Cast<object>().SequenceEqual( ( (Array)b ).Cast<object>() ), expected.GetType().Name + "." + p.Name );
				else
					Assert.True( Equals( a, b ), expected.GetType().Name + "." + p.Name + ": " + a + " != " + b );
			}
		}

		public static object XmlRoundTrip( object value )
		{
			XmlSerializer serializer = new XmlSerializer( value.GetType() );
			StringWriter writer = new StringWriter();
			serializer.Serialize( writer, value );
			// The same serializer reads the text it has just written, which yields a new instance.
			return serializer.Deserialize( new StringReader( writer.ToString() ) );
		}

		public static object BinaryRoundTrip( object value )
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize( stream, value );
			// The stream is rewound to the start, so Deserialize reads from the beginning of what
			// Serialize wrote.
			stream.Position = 0;
			return formatter.Deserialize( stream );
		}
	}
}
