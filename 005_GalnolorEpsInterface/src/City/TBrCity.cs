/*
 * Holds one city record as a serializable business datum: identifiers, names, a parent code and
 * number, a type code and number, a path, area and post codes, two CoBooleanType flags, and
 * who-and-when audit values with FromMakeTime/ToMakeTime and FromEditTime/ToEditTime pairs. Values
 * enter through property setters that trim strings, or through four load paths that write the
 * private fields directly: binary SerializationInfo, positional XML, a Hashtable used for caching,
 * and the copy constructor that Clone uses. Each save/load pair handles the same 23 fields. The
 * binary and Hashtable pairs match fields by key name, while the XML pair matches them by
 * position. Adding a field therefore means editing the six serialization methods and the copy
 * constructor together.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.City
{
	[Serializable]
	public class TBrCity : TBoDatum
	{
		/// <summary>
		/// After the parameterless constructor, integer fields hold Int32.MinValue rather than
		/// zero, so zero stays usable as a real value. Code that tests for an unset SerialID,
		/// CityUpIDNumber or CityTypeNumber should compare against Int32.MinValue.
		/// </summary>
		private int m_nSerialID;
		private string m_strCityID;
		private string m_strCityName;
		private string m_strCityUpID;
		private int m_nCityUpIDNumber;
		private string m_strCityPath;
		private string m_strCityType;
		private int m_nCityTypeNumber;
		private string m_strShortName;
		private string m_strSpell;
		private string m_strAreaID;
		private string m_strPostCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The parameterless constructor does not assign the From/To pairs, so they keep
		/// default(DateTime). That equals DateTime.MinValue, the value the constructor gives
		/// MakeTime and EditTime explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;

		/// <summary>
		/// Puts the record in its unset state: empty strings, Int32.MinValue integers,
		/// CoBooleanType.Unknown flags and DateTime.MinValue times. A fresh instance therefore has
		/// no null string field.
		/// </summary>
		public TBrCity( )
		{
			m_nSerialID = Int32.MinValue;
			m_strCityID = string.Empty;
			m_strCityName = string.Empty;
			m_strCityUpID = string.Empty;
			m_nCityUpIDNumber = Int32.MinValue;
			m_strCityPath = string.Empty;
			m_strCityType = string.Empty;
			m_nCityTypeNumber = Int32.MinValue;
			m_strShortName = string.Empty;
			m_strSpell = string.Empty;
			m_strAreaID = string.Empty;
			m_strPostCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copies every field, including the four From/To times, by reading the source's getters
		/// and writing the private fields directly, so strings are taken as stored and not trimmed
		/// again. With a null reference it returns before any assignment. Because this constructor
		/// does not chain to the parameterless one, the object then keeps CLR defaults: null
		/// strings, zero integers and default times and flags, not the unset values set above.
		/// </summary>
		public TBrCity( TBrCity reference )
		{
			if ( reference == null ) return;

			m_nSerialID = reference.SerialID;
			m_strCityID = reference.CityID;
			m_strCityName = reference.CityName;
			m_strCityUpID = reference.CityUpID;
			m_nCityUpIDNumber = reference.CityUpIDNumber;
			m_strCityPath = reference.CityPath;
			m_strCityType = reference.CityType;
			m_nCityTypeNumber = reference.CityTypeNumber;
			m_strShortName = reference.ShortName;
			m_strSpell = reference.Spell;
			m_strAreaID = reference.AreaID;
			m_strPostCode = reference.PostCode;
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
			m_IsDelete = reference.IsDelete;
		}

		/// <summary>
		/// The body assigns nothing, so any field values must come from the base constructor's use
		/// of info; otherwise the fields keep their CLR defaults. Deserialize below reads the keys
		/// that Serialize writes.
		/// </summary>
		protected TBrCity( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
		}

		#region Attribute Interface

		public int SerialID
		{
			get { return m_nSerialID; }
			set { m_nSerialID = value; }
		}

		/// <summary>
		/// Every string setter trims leading and trailing whitespace, so " 0101 " is stored as
		/// "0101". Assigning null throws NullReferenceException from Trim, so callers must pass
		/// string.Empty for a blank value.
		/// </summary>
		public string CityID
		{
			get { return m_strCityID; }
			set { m_strCityID = value.Trim(); }
		}

		public string CityName
		{
			get { return m_strCityName; }
			set { m_strCityName = value.Trim(); }
		}

		public string CityUpID
		{
			get { return m_strCityUpID; }
			set { m_strCityUpID = value.Trim(); }
		}

		/// <summary>
		/// Nothing links this number to CityUpID; the two are stored independently and each must be
		/// set on its own.
		/// </summary>
		public int CityUpIDNumber
		{
			get { return m_nCityUpIDNumber; }
			set { m_nCityUpIDNumber = value; }
		}

		public string CityPath
		{
			get { return m_strCityPath; }
			set { m_strCityPath = value.Trim(); }
		}

		public string CityType
		{
			get { return m_strCityType; }
			set { m_strCityType = value.Trim(); }
		}

		public int CityTypeNumber
		{
			get { return m_nCityTypeNumber; }
			set { m_nCityTypeNumber = value; }
		}

		public string ShortName
		{
			get { return m_strShortName; }
			set { m_strShortName = value.Trim(); }
		}

		public string Spell
		{
			get { return m_strSpell; }
			set { m_strSpell = value.Trim(); }
		}

		public string AreaID
		{
			get { return m_strAreaID; }
			set { m_strAreaID = value.Trim(); }
		}

		public string PostCode
		{
			get { return m_strPostCode; }
			set { m_strPostCode = value.Trim(); }
		}

		/// <summary>
		/// Starts as CoBooleanType.Unknown after the parameterless constructor; the setter stores
		/// any value without checks.
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// FromMakeTime and ToMakeTime are stored independently of MakeTime and of each other;
		/// nothing here requires From to be earlier than To.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		#endregion

		#region Serialize/Deserialize

		/// <summary>
		/// Reads the same 23 keys Serialize writes, each with the getter that matches the type it
		/// was added as. A missing key makes SerializationInfo throw SerializationException.
		/// Renaming a key in Serialize without changing it here, or reading data saved before a key
		/// existed, fails the whole load. Strings arrive as stored, without the setters' trimming.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_nSerialID = info.GetInt32 ( "SerialID" );
			m_strCityID = info.GetString ( "CityID" );
			m_strCityName = info.GetString ( "CityName" );
			m_strCityUpID = info.GetString ( "CityUpID" );
			m_nCityUpIDNumber = info.GetInt32 ( "CityUpIDNumber" );
			m_strCityPath = info.GetString ( "CityPath" );
			m_strCityType = info.GetString ( "CityType" );
			m_nCityTypeNumber = info.GetInt32 ( "CityTypeNumber" );
			m_strShortName = info.GetString ( "ShortName" );
			m_strSpell = info.GetString ( "Spell" );
			m_strAreaID = info.GetString ( "AreaID" );
			m_strPostCode = info.GetString ( "PostCode" );
			// The flag comes back as an object and is cast, so the stored value must be a
			// CoBooleanType; any other type fails the cast.
			m_IsFail = (CoBooleanType) info.GetValue ( "IsFail", typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString ( "MakeMan" );
			m_MakeTime = info.GetDateTime ( "MakeTime" );
			m_FromMakeTime = info.GetDateTime ( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime ( "ToMakeTime" );
			m_strEditMan = info.GetString ( "EditMan" );
			m_EditTime = info.GetDateTime ( "EditTime" );
			m_FromEditTime = info.GetDateTime ( "FromEditTime" );
			m_ToEditTime = info.GetDateTime ( "ToEditTime" );
			m_strRemark = info.GetString ( "Remark" );
			m_IsDelete = (CoBooleanType) info.GetValue ( "IsDelete", typeof( CoBooleanType ) );
		}

		/// <summary>
		/// Key names are the contract with Deserialize and with any data already saved. Each value
		/// is added with its declared type so that Deserialize can read it back with the typed
		/// getter.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue ( "SerialID", m_nSerialID, typeof( Int32 ) );
			info.AddValue ( "CityID", m_strCityID, typeof( string ) );
			info.AddValue ( "CityName", m_strCityName, typeof( string ) );
			info.AddValue ( "CityUpID", m_strCityUpID, typeof( string ) );
			info.AddValue ( "CityUpIDNumber", m_nCityUpIDNumber, typeof( Int32 ) );
			info.AddValue ( "CityPath", m_strCityPath, typeof( string ) );
			info.AddValue ( "CityType", m_strCityType, typeof( string ) );
			info.AddValue ( "CityTypeNumber", m_nCityTypeNumber, typeof( Int32 ) );
			info.AddValue ( "ShortName", m_strShortName, typeof( string ) );
			info.AddValue ( "Spell", m_strSpell, typeof( string ) );
			info.AddValue ( "AreaID", m_strAreaID, typeof( string ) );
			info.AddValue ( "PostCode", m_strPostCode, typeof( string ) );
			info.AddValue ( "IsFail", m_IsFail, typeof( CoBooleanType ) );
			info.AddValue ( "MakeMan", m_strMakeMan, typeof( string ) );
			info.AddValue ( "MakeTime", m_MakeTime, typeof( DateTime ) );
			info.AddValue ( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
			info.AddValue ( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
			info.AddValue ( "EditMan", m_strEditMan, typeof( string ) );
			info.AddValue ( "EditTime", m_EditTime, typeof( DateTime ) );
			info.AddValue ( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
			info.AddValue ( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
			info.AddValue ( "Remark", m_strRemark, typeof( string ) );
			info.AddValue ( "IsDelete", m_IsDelete, typeof( CoBooleanType ) );
		}

		/// <summary>
		/// The XML form has no field names: each call consumes the next element from reader and
		/// expects the type written in that slot by XmlSerialize. The 23 reads must therefore
		/// follow exactly the same order and types as the writes. If the reader is out of step, the
		/// serializer for the expected type meets the wrong root element and throws
		/// InvalidOperationException, and every later field is misaligned too.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer deserializer = null;
			// A separate XmlSerializer is built for each slot from that slot's type; the variable
			// only holds the current one.
			deserializer = new XmlSerializer( typeof( Int32 ) );
			m_nSerialID = (Int32) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strCityID = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strCityName = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strCityUpID = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( Int32 ) );
			m_nCityUpIDNumber = (Int32) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strCityPath = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strCityType = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( Int32 ) );
			m_nCityTypeNumber = (Int32) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strShortName = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strSpell = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strAreaID = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strPostCode = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer(typeof( CoBooleanType ) );
			// Flags are read with a CoBooleanType serializer, matching the write in XmlSerialize,
			// so the enum's XML text form must stay stable for saved data to load.
			m_IsFail = (CoBooleanType) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strEditMan = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer( typeof( string ) );
			m_strRemark = (string) deserializer.Deserialize( reader );
			deserializer = new XmlSerializer(typeof( CoBooleanType ) );
			m_IsDelete = (CoBooleanType) deserializer.Deserialize( reader );
		}

		/// <summary>
		/// Writes 23 consecutive root elements to writer, one per field in fixed order, with no
		/// wrapper and no field names. For example, a SerialID of 7 followed by a CityID of 0101
		/// becomes an int element holding 7 and then a string element holding 0101. Position is
		/// each element's only identity, so any change here needs the same change in
		/// XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer serializer = null;
			serializer = new XmlSerializer( typeof( Int32 ) );
			serializer.Serialize( writer, m_nSerialID );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCityID );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCityName );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCityUpID );
			serializer = new XmlSerializer( typeof( Int32 ) );
			serializer.Serialize( writer, m_nCityUpIDNumber );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCityPath );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCityType );
			serializer = new XmlSerializer( typeof( Int32 ) );
			serializer.Serialize( writer, m_nCityTypeNumber );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strShortName );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSpell );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strAreaID );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strPostCode );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strRemark );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsDelete );
		}

		/// <summary>
		/// Returns a field-by-field copy through the copy constructor; this is never null inside an
		/// instance method, so the constructor's null branch does not apply.
		/// </summary>
		public override object Clone()
		{
			return new TBrCity( this );
		}

		#endregion

		#region Cache Serialize/Deserialize

		/// <summary>
		/// Stores each field in the Hashtable through the base class's typed JsonSet helpers, under
		/// the same key names the binary form uses. LoadFromJsonElement looks up exactly these
		/// keys, so the two methods must change together.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			JsonSetInteger ( element, "SerialID", m_nSerialID );
			JsonSetString ( element, "CityID", m_strCityID );
			JsonSetString ( element, "CityName", m_strCityName );
			JsonSetString ( element, "CityUpID", m_strCityUpID );
			JsonSetInteger ( element, "CityUpIDNumber", m_nCityUpIDNumber );
			JsonSetString ( element, "CityPath", m_strCityPath );
			JsonSetString ( element, "CityType", m_strCityType );
			JsonSetInteger ( element, "CityTypeNumber", m_nCityTypeNumber );
			JsonSetString ( element, "ShortName", m_strShortName );
			JsonSetString ( element, "Spell", m_strSpell );
			JsonSetString ( element, "AreaID", m_strAreaID );
			JsonSetString ( element, "PostCode", m_strPostCode );
			JsonSetBooleanType ( element, "IsFail", m_IsFail );
			JsonSetString ( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime ( element, "MakeTime", m_MakeTime );
			JsonSetDateTime ( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime ( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString ( element, "EditMan", m_strEditMan );
			JsonSetDateTime ( element, "EditTime", m_EditTime );
			JsonSetDateTime ( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime ( element, "ToEditTime", m_ToEditTime );
			JsonSetString ( element, "Remark", m_strRemark );
			JsonSetBooleanType ( element, "IsDelete", m_IsDelete );
		}

		/// <summary>
		/// Looks up each key written by SaveToJsonElement with the helper of the matching type.
		/// Like the other load paths it assigns the fields directly, so strings are not trimmed and
		/// every field is overwritten.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			m_nSerialID = JsonGetInteger( element, "SerialID" );
			m_strCityID = JsonGetString( element, "CityID" );
			m_strCityName = JsonGetString( element, "CityName" );
			m_strCityUpID = JsonGetString( element, "CityUpID" );
			m_nCityUpIDNumber = JsonGetInteger( element, "CityUpIDNumber" );
			m_strCityPath = JsonGetString( element, "CityPath" );
			m_strCityType = JsonGetString( element, "CityType" );
			m_nCityTypeNumber = JsonGetInteger( element, "CityTypeNumber" );
			m_strShortName = JsonGetString( element, "ShortName" );
			m_strSpell = JsonGetString( element, "Spell" );
			m_strAreaID = JsonGetString( element, "AreaID" );
			m_strPostCode = JsonGetString( element, "PostCode" );
			// Flags go through JsonGetBooleanType, the counterpart of JsonSetBooleanType, so the
			// stored form of a flag is whatever that pair of helpers agrees on.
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
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
		}

		#endregion
	}
}
