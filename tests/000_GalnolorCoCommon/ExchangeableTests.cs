using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Xunit;

namespace Enterprise.Tests.CoCommon
{
	/// <summary>A record written the way the records of 005 are: field by field, in a fixed order.</summary>
	[Serializable]
	public class TTestRecord : TCoExchangeable
	{
		public string Code = "";
		public CoBooleanType IsFail = CoBooleanType.Unknown;
		public CoEnumerateInteger Kind = CoEnumerateInteger.Unknown;

		public TTestRecord()
		{
		}

		protected TTestRecord( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "Code", Code, typeof( string ) );
			info.AddValue( "IsFail", IsFail, typeof( CoBooleanType ) );
			info.AddValue( "Kind", Kind, typeof( CoEnumerateInteger ) );
		}

		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			Code = info.GetString( "Code" );
			IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
			Kind = (CoEnumerateInteger)info.GetValue( "Kind", typeof( CoEnumerateInteger ) );
		}

		protected override void XmlSerialize( XmlWriter writer )
		{
			new XmlSerializer( typeof( string ) ).Serialize( writer, Code );
			new XmlSerializer( typeof( CoBooleanType ) ).Serialize( writer, IsFail );
			new XmlSerializer( typeof( CoEnumerateInteger ) ).Serialize( writer, Kind );
		}

		protected override void XmlDeserialize( XmlReader reader )
		{
			Code = (string)new XmlSerializer( typeof( string ) ).Deserialize( reader );
			IsFail = (CoBooleanType)new XmlSerializer( typeof( CoBooleanType ) ).Deserialize( reader );
			Kind = (CoEnumerateInteger)new XmlSerializer( typeof( CoEnumerateInteger ) ).Deserialize( reader );
		}

		public override object Clone()
		{
			return new TTestRecord { Code = Code, IsFail = IsFail, Kind = Kind };
		}
	}

	[Serializable]
	public class TTestRecordSet : TCoExchangeableList<TTestRecord>
	{
		public TTestRecordSet()
		{
		}

		public TTestRecordSet( TTestRecordSet reference ) : base( reference )
		{
		}

		protected TTestRecordSet( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		public override object Clone()
		{
			return new TTestRecordSet( this );
		}
	}

	public class ExchangeableTests
	{
		private static TTestRecordSet Sample()
		{
			TTestRecordSet set = new TTestRecordSet();
			set.Add( new TTestRecord { Code = "A < 1", IsFail = CoBooleanType.True, Kind = new CoEnumerateInteger( 4 ) } );
			set.Add( new TTestRecord { Code = "", IsFail = CoBooleanType.Unknown } );
			return set;
		}

		private static void AssertSample( TTestRecordSet set )
		{
			Assert.Equal( 2, set.Count );
			Assert.Equal( "A < 1", set[ 0 ].Code );
			Assert.Equal( CoBooleanType.True, set[ 0 ].IsFail );
			Assert.Equal( 4, set[ 0 ].Kind.Value );
			Assert.Equal( "", set[ 1 ].Code );
			Assert.Equal( CoBooleanType.Unknown, set[ 1 ].IsFail );
			Assert.True( set[ 1 ].Kind == CoEnumerateInteger.Unknown );
		}

		[Fact]
		public void XmlRoundTripReadsFieldsInOrder()
		{
			XmlSerializer serializer = new XmlSerializer( typeof( TTestRecordSet ) );
			StringWriter text = new StringWriter();
			serializer.Serialize( text, Sample() );
			AssertSample( (TTestRecordSet)serializer.Deserialize( new StringReader( text.ToString() ) ) );

			// An empty set is written as an empty element and read back empty.
			text = new StringWriter();
			serializer.Serialize( text, new TTestRecordSet() );
			Assert.Empty( (TTestRecordSet)serializer.Deserialize( new StringReader( text.ToString() ) ) );
		}

		[Fact]
		public void BinaryRoundTripAndCloneCopyEachItem()
		{
			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			formatter.Serialize( stream, Sample() );
			stream.Position = 0;
			AssertSample( (TTestRecordSet)formatter.Deserialize( stream ) );

			TTestRecordSet set = Sample();
			TTestRecordSet copy = (TTestRecordSet)set.Clone();
			AssertSample( copy );
			Assert.NotSame( set[ 0 ], copy[ 0 ] );
		}
	}
}
