/*
 * A serializable record built on TBoDatum that holds eighteen values: a code, person names,
 * timestamps with paired From/To values, two integers, a decimal, a CoBooleanType flag and a
 * remark. The same eighteen fields are written and read back in three formats: named binary
 * SerializationInfo entries, a fixed sequence of XML elements, and a JSON Hashtable keyed by
 * property name. Clone works through the copy constructor. The formats are kept in step by hand,
 * so adding or renaming a field means touching the copy constructor, both serialize/deserialize
 * pairs and both JSON methods together.
 */
namespace Galnolor.EpsInterface.WorkAccSignResult
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;
	using Galnolor.CoBusiness;

	/// <summary>
	/// The serialization constructor passes straight to the base and sets no field itself, so field
	/// restoration from binary data rests on the base class and the Deserialize override.
	/// </summary>
	[Serializable]
	public class TBrWorkAccSignResult : TBoDatum
	{
		/// <summary>
		/// String fields are trimmed only when assigned through their property setters; the
		/// constructors and every loader write the fields directly, untrimmed.
		/// </summary>
		private       string       m_strSigrCode;
		private       string       m_strSigrMan;
		private       DateTime     m_SigrTime;
		/// <summary>
		/// The From/To times are not set by the default constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue, the same value the plain times are
		/// given explicitly.
		/// </summary>
		private       DateTime     m_FromSigrTime;
		private       DateTime     m_ToSigrTime;
		/// <summary>
		/// The default constructor starts both integers at int.MinValue rather than 0, so a fresh
		/// object can be told apart from one whose value is really 0.
		/// </summary>
		private       int          m_nSigrState;
		private       int          m_nSigrResult;
		/// <summary>
		/// Starts at decimal.MinValue in the default constructor, following the same pattern as the
		/// integers.
		/// </summary>
		private       decimal      m_decSigrRecord;
		/// <summary>
		/// Starts as -1 cast to CoBooleanType in the default constructor.
		/// </summary>
		private       CoBooleanType  m_IsFail;
		private       string       m_strMakeMan;
		private       DateTime     m_MakeTime;
		private       DateTime     m_FromMakeTime;
		private       DateTime     m_ToMakeTime;
		private       string       m_strEditMan;
		private       DateTime     m_EditTime;
		private       DateTime     m_FromEditTime;
		private       DateTime     m_ToEditTime;
		private       string       m_strRemark;

		/// <summary>
		/// Gives strings String.Empty rather than null, so the string getters of a fresh object
		/// never return null.
		/// </summary>
		public TBrWorkAccSignResult()
			: base()
		{
			m_strSigrCode = string.Empty;
			m_strSigrMan = string.Empty;
			m_SigrTime = DateTime.MinValue;
			m_nSigrState = int.MinValue;
			m_nSigrResult = int.MinValue;
			m_decSigrRecord =  decimal.MinValue;
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every field declared here through the getters, which return fields unchanged, so
		/// the copy matches exactly. The base part is built through its parameterless constructor
		/// and is not copied here.
		/// </summary>
		public TBrWorkAccSignResult(TBrWorkAccSignResult reference)
		{
			// On a null reference every field keeps its language default: null strings,
			// DateTime.MinValue, and 0 for the integers, the decimal and the enum. These differ
			// from the empty strings and MinValue markers the default constructor sets.
			if ( reference == null )
				return;
			m_strSigrCode = reference.SigrCode;
			m_strSigrMan = reference.SigrMan;
			m_SigrTime = reference.SigrTime;
			m_FromSigrTime = reference.FromSigrTime;
			m_ToSigrTime = reference.ToSigrTime;
			m_nSigrState = reference.SigrState;
			m_nSigrResult = reference.SigrResult;
			m_decSigrRecord = reference.SigrRecord;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		protected TBrWorkAccSignResult( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{

		}

		public string SigrCode
		{
			get
			{
				return m_strSigrCode;
			}
			set
			{
				// Trim drops surrounding blanks, so "  A01 " is stored as "A01"; assigning null
				// throws NullReferenceException because Trim is called on it. The other string
				// setters behave the same.
				m_strSigrCode = value.Trim();
			}
		}

		public string SigrMan
		{
			get
			{
				return m_strSigrMan;
			}
			set
			{
				m_strSigrMan = value.Trim();
			}
		}

		/// <summary>
		/// Time properties store and return the value as given, with no range check; a From value
		/// later than its To value is accepted.
		/// </summary>
		public DateTime SigrTime
		{
			set{ m_SigrTime = value; }
			get{ return m_SigrTime; }
		}

		public DateTime FromSigrTime
		{
			set{ m_FromSigrTime = value; }
			get{ return m_FromSigrTime; }
		}

		public DateTime ToSigrTime
		{
			set{ m_ToSigrTime = value; }
			get{ return m_ToSigrTime; }
		}

		/// <summary>
		/// Plain pass-through; the int.MinValue start value is kept until a caller assigns
		/// something else.
		/// </summary>
		public int SigrState
		{
			get
			{
				return m_nSigrState;
			}
			set
			{
				m_nSigrState = value;
			}
		}

		public int SigrResult
		{
			get
			{
				return m_nSigrResult;
			}
			set
			{
				m_nSigrResult = value;
			}
		}

		public decimal SigrRecord
		{
			set{ m_decSigrRecord = value; }
			get{ return m_decSigrRecord; }
		}

		/// <summary>
		/// Pass-through for the flag; any integer cast to CoBooleanType is stored as given.
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}

		public DateTime MakeTime
		{
			set{ m_MakeTime = value; }
			get{ return m_MakeTime; }
		}

		public DateTime FromMakeTime
		{
			set{ m_FromMakeTime = value; }
			get{ return m_FromMakeTime; }
		}

		public DateTime ToMakeTime
		{
			set{ m_ToMakeTime = value; }
			get{ return m_ToMakeTime; }
		}

		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}

		public DateTime EditTime
		{
			set{ m_EditTime = value; }
			get{ return m_EditTime; }
		}

		public DateTime FromEditTime
		{
			set{ m_FromEditTime = value; }
			get{ return m_FromEditTime; }
		}

		public DateTime ToEditTime
		{
			set{ m_ToEditTime = value; }
			get{ return m_ToEditTime; }
		}

		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Entries are looked up by name, so their order does not matter, but every name must match
		/// one written by Serialize. GetString, GetDateTime and the others throw
		/// SerializationException when a name is missing, so data written before a field was added
		/// cannot be read.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strSigrCode = info.GetString( "SigrCode" );
			m_strSigrMan = info.GetString( "SigrMan" );
			m_SigrTime = info.GetDateTime( "SigrTime" );
			m_FromSigrTime = info.GetDateTime( "FromSigrTime" );
			m_ToSigrTime = info.GetDateTime( "ToSigrTime" );
			m_nSigrState = info.GetInt32( "SigrState" );
			m_nSigrResult = info.GetInt32( "SigrResult" );
			m_decSigrRecord = info.GetDecimal( "SigrRecord" );
			// The enum is fetched with GetValue and an explicit type, then cast, because
			// SerializationInfo has no typed getter for it.
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" );
			m_strRemark = info.GetString( "Remark" );
		}

		/// <summary>
		/// Writes all eighteen fields under their property names; these keys are the contract
		/// Deserialize reads back.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "SigrCode", m_strSigrCode, typeof(string) );
			info.AddValue( "SigrMan", m_strSigrMan, typeof(string) );
			info.AddValue( "SigrTime", m_SigrTime, typeof(DateTime) );
			info.AddValue( "FromSigrTime", m_FromSigrTime, typeof(DateTime) );
			info.AddValue( "ToSigrTime", m_ToSigrTime, typeof(DateTime) );
			info.AddValue( "SigrState", m_nSigrState, typeof(int) );
			info.AddValue( "SigrResult", m_nSigrResult, typeof(int) );
			info.AddValue( "SigrRecord", m_decSigrRecord, typeof(decimal) );
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue( "EditMan", m_strEditMan, typeof(string) );
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
			info.AddValue( "Remark", m_strRemark, typeof(string) );
		}

		/// <summary>
		/// Reading is positional: each XmlSerializer consumes the next element from the reader. The
		/// sequence of types here must match XmlSerialize exactly, or values land in the wrong
		/// fields or the read fails on a type mismatch.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			System.Xml.Serialization.XmlSerializer xmlSerializer = null;
			// A new serializer is made for each value because each one is bound to a single type.
			// For example, the first two reads expect string elements and the third expects a
			// DateTime.
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSigrCode = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSigrMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_SigrTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromSigrTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToSigrTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nSigrState = (int)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nSigrResult = (int)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decSigrRecord = (decimal)xmlSerializer.Deserialize( reader );
			// The enum is read with its own serializer, so the element must carry a member name
			// CoBooleanType can parse.
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlSerializer.Deserialize( reader );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)xmlSerializer.Deserialize( reader );
		}

		/// <summary>
		/// Writes eighteen separate serialized values in a row, one per field, in the same order
		/// XmlDeserialize reads them.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer xmlSerializer = null;
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// A null string field is passed to the serializer as is; the default constructor
			// avoids this case by starting strings at String.Empty.
			xmlSerializer.Serialize( writer, m_strSigrCode );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize( writer, m_strSigrMan );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_SigrTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_FromSigrTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_ToSigrTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			xmlSerializer.Serialize( writer, m_nSigrState );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(int));
			xmlSerializer.Serialize( writer, m_nSigrResult );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			xmlSerializer.Serialize( writer, m_decSigrRecord );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize( writer, m_IsFail );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize( writer, m_strMakeMan );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_MakeTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_FromMakeTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_ToMakeTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize( writer, m_strEditMan );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_EditTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_FromEditTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize( writer, m_ToEditTime );
			xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
			xmlSerializer.Serialize( writer, m_strRemark );
		}

		/// <summary>
		/// Returns a new instance filled by the copy constructor, so changes to the clone's fields
		/// do not affect this object.
		/// </summary>
		public override object Clone()
		{
			return new TBrWorkAccSignResult( this );
		}

		/// <summary>
		/// Puts each field into the Hashtable under its property name, using the base class helper
		/// that matches the field's type. How the MinValue start values are written depends on
		/// those helpers.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetString( element, "SigrCode", m_strSigrCode );
			JsonSetString( element, "SigrMan", m_strSigrMan );
			JsonSetDateTime( element, "SigrTime", m_SigrTime );
			JsonSetDateTime( element, "FromSigrTime", m_FromSigrTime );
			JsonSetDateTime( element, "ToSigrTime", m_ToSigrTime );
			JsonSetInteger( element, "SigrState", m_nSigrState );
			JsonSetInteger( element, "SigrResult", m_nSigrResult );
			JsonSetDecimal( element, "SigrRecord", m_decSigrRecord );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			JsonSetString( element, "Remark", m_strRemark );
		}

		/// <summary>
		/// Reads the same keys SaveToJsonElement writes and assigns the fields directly, so the
		/// property setters' trimming is not applied to loaded strings.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_strSigrCode = JsonGetString( element, "SigrCode" );
			m_strSigrMan = JsonGetString( element, "SigrMan" );
			m_SigrTime = JsonGetDateTime( element, "SigrTime" );
			m_FromSigrTime = JsonGetDateTime( element, "FromSigrTime" );
			m_ToSigrTime = JsonGetDateTime( element, "ToSigrTime" );
			m_nSigrState = JsonGetInteger( element, "SigrState" );
			m_nSigrResult = JsonGetInteger( element, "SigrResult" );
			m_decSigrRecord = JsonGetDecimal( element, "SigrRecord" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = JsonGetString( element, "Remark" );
		}
	}
}
