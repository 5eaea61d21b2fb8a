/*
 * Holds one contest-level record as plain fields (codes, names, numbers, an enum type, a
 * tri-valued flag, audit names and times) and moves it through three storage formats. Strings are
 * trimmed when set through properties, while the default constructor marks unset numbers and enums
 * with sentinel values. Each format has a writer and a reader that must cover the same fields.
 * Serialize/Deserialize and SaveToJsonElement/LoadFromJsonElement match fields by key names, while
 * XmlSerialize/XmlDeserialize match them only by position. Clone and the copy constructor give an
 * independent record with the same field values.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.ContestLevel
{
	/// <summary>
	/// The Serializable attribute puts the type on the runtime formatting path, and the field
	/// values on that path are moved by the Serialize and Deserialize overrides under the same key
	/// names.
	/// </summary>
	[Serializable]
	public class TBrContestLevel : TBoDatum
	{
		/// <summary>
		/// Every string field is trimmed when set through its property. The serializers and the
		/// JSON loader write fields directly, so a loaded value keeps whatever spacing it was
		/// stored with.
		/// </summary>
		private string m_strLevelCode;
		// 流水活动代码
		private string m_strActivityCode;
		/// <summary>
		/// The parameterless constructor sets this and every other int field to int.MinValue, so a
		/// caller can tell an unset number from a real 0 by comparing with int.MinValue.
		/// </summary>
		private int m_nLevelSteps;
		private string m_strLevelName;
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown. It is stored as its own enum type in the binary
		/// and XML paths and through the enum-specific Json helpers in the JSON path.
		/// </summary>
		private CoEnumerateInteger m_LevelType;
		private string m_strLevelObject;
		// 参数
		private int m_nLevelParam;
		// 开始参数
		private int m_nFromLevelParam;
		// 结束参数
		private int m_nToLevelParam;
		/// <summary>
		/// The single QualifyNumber and its From/To pair are independent fields; nothing in this
		/// class links them or requires From to be at or below To.
		/// </summary>
		private int m_nQualifyNumber;
		private int m_nFromQualifyNumber;
		private int m_nToQualifyNumber;
		private string m_strLevelDiscriere;
		/// <summary>
		/// CoBooleanType rather than bool lets this value stay Unknown until someone sets it, which
		/// a plain bool could not express.
		/// </summary>
		private CoBooleanType m_IsFail;
		// 录入人
		private string m_strMakeMan;
		// 录入时间
		private DateTime m_MakeTime;
		// 录入时间
		private DateTime m_FromMakeTime;
		// 录入时间
		private DateTime m_ToMakeTime;
		// 修改人
		private string m_strEditMan;
		// 修改时间
		private DateTime m_EditTime;
		// 修改时间
		private DateTime m_FromEditTime;
		// 修改时间
		private DateTime m_ToEditTime;
		// 备注
		private string m_strRemark;

		/// <summary>
		/// Gives every field an explicit "unset" value: empty strings, int.MinValue for numbers,
		/// Unknown for enums and DateTime.MinValue for MakeTime and EditTime. The From/To time
		/// fields are not assigned here, but their default(DateTime) equals DateTime.MinValue, so
		/// they end up with the same value.
		/// </summary>
		public TBrContestLevel()
		{
			this.m_strLevelCode = string.Empty;
			this.m_strActivityCode = string.Empty;
			this.m_nLevelSteps = int.MinValue;
			this.m_strLevelName = string.Empty;
			this.m_LevelType = CoEnumerateInteger.Unknown;
			this.m_strLevelObject = string.Empty;
			this.m_nLevelParam = int.MinValue;
			this.m_nFromLevelParam = int.MinValue;
			this.m_nToLevelParam = int.MinValue;
			this.m_nQualifyNumber = int.MinValue;
			this.m_nFromQualifyNumber = int.MinValue;
			this.m_nToQualifyNumber = int.MinValue;
			this.m_strLevelDiscriere = string.Empty;
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// On a null reference this returns at once, and the fields keep each type's language
		/// default (null strings, zero numbers, the zero enum value) instead of the sentinels set
		/// by the parameterless constructor. Otherwise it copies field for field through the
		/// getters, which return the fields unchanged. Strings are immutable, so sharing them
		/// between the two objects is harmless.
		/// </summary>
		public TBrContestLevel( TBrContestLevel reference )
		{
			if ( reference == null )
				return;
			this.m_strLevelCode = reference.LevelCode;
			this.m_strActivityCode = reference.ActivityCode;
			this.m_nLevelSteps = reference.LevelSteps;
			this.m_strLevelName = reference.LevelName;
			this.m_LevelType = reference.LevelType;
			this.m_strLevelObject = reference.LevelObject;
			this.m_nLevelParam = reference.LevelParam;
			this.m_nFromLevelParam = reference.FromLevelParam;
			this.m_nToLevelParam = reference.ToLevelParam;
			this.m_nQualifyNumber = reference.QualifyNumber;
			this.m_nFromQualifyNumber = reference.FromQualifyNumber;
			this.m_nToQualifyNumber = reference.ToQualifyNumber;
			this.m_strLevelDiscriere = reference.LevelDiscriere;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// Does no work of its own beyond passing info and context to the base constructor. The
		/// keys available in info are the ones Serialize writes.
		/// </summary>
		protected TBrContestLevel(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public string LevelCode
		{
			get
			{ 
				return this.m_strLevelCode;
			}
			set
			{ 
				// Trim runs on every assignment, so " A01 " is stored as "A01". Assigning null
				// throws NullReferenceException because Trim is called on it, and the same holds
				// for every string property here.
				this.m_strLevelCode = value.Trim();
			}
		}

		public string ActivityCode
		{
			get
			{ 
				return this.m_strActivityCode;
			}
			set
			{ 
				this.m_strActivityCode = value.Trim();
			}
		}

		public int LevelSteps
		{
			get
			{ 
				return this.m_nLevelSteps;
			}
			set
			{ 
				// Stored exactly as given, with no range check; negative numbers and int.MinValue
				// pass through unchanged.
				this.m_nLevelSteps = value;
			}
		}

		public string LevelName
		{
			get
			{ 
				return this.m_strLevelName;
			}
			set
			{ 
				this.m_strLevelName = value.Trim();
			}
		}

		public CoEnumerateInteger LevelType
		{
			get
			{ 
				return this.m_LevelType;
			}
			set
			{ 
				this.m_LevelType = value;
			}
		}

		public string LevelObject
		{
			get
			{ 
				return this.m_strLevelObject;
			}
			set
			{ 
				this.m_strLevelObject = value.Trim();
			}
		}

		public int LevelParam
		{
			get
			{
				return this.m_nLevelParam;
			}
			set
			{
				this.m_nLevelParam = value;
			}
		}

		/// <summary>
		/// FromLevelParam and ToLevelParam are set separately. Either one may still be int.MinValue
		/// while the other holds a real value, and no ordering between them is enforced.
		/// </summary>
		public int FromLevelParam
		{
			get
			{ 
				return this.m_nFromLevelParam;
			}
			set
			{ 
				this.m_nFromLevelParam = value;
			}
		}

		public int ToLevelParam
		{
			get
			{ 
				return this.m_nToLevelParam;
			}
			set
			{ 
				this.m_nToLevelParam = value;
			}
		}

		public int QualifyNumber
		{
			get
			{
				return this.m_nQualifyNumber;
			}
			set
			{
				this.m_nQualifyNumber = value;
			}
		}

		public int FromQualifyNumber
		{
			get
			{ 
				return this.m_nFromQualifyNumber;
			}
			set
			{ 
				this.m_nFromQualifyNumber = value;
			}
		}

		public int ToQualifyNumber
		{
			get
			{ 
				return this.m_nToQualifyNumber;
			}
			set
			{ 
				this.m_nToQualifyNumber = value;
			}
		}

		public string LevelDiscriere
		{
			get
			{ 
				return this.m_strLevelDiscriere;
			}
			set
			{ 
				this.m_strLevelDiscriere = value.Trim();
			}
		}

		public CoBooleanType IsFail
		{
			get
			{ 
				return this.m_IsFail;
			}
			set
			{ 
				this.m_IsFail = value;
			}
		}

		public string MakeMan
		{
			get
			{ 
				return this.m_strMakeMan;
			}
			set
			{ 
				this.m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// Stored as given; the DateTime Kind is not changed and no time-zone conversion happens
		/// here.
		/// </summary>
		public DateTime MakeTime
		{
			get
			{ 
				return this.m_MakeTime;
			}
			set
			{ 
				this.m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{ 
				return this.m_FromMakeTime;
			}
			set
			{ 
				this.m_FromMakeTime = value;
			}
		}

		public DateTime ToMakeTime
		{
			get
			{ 
				return this.m_ToMakeTime;
			}
			set
			{ 
				this.m_ToMakeTime = value;
			}
		}

		public string EditMan
		{
			get
			{ 
				return this.m_strEditMan;
			}
			set
			{ 
				this.m_strEditMan = value.Trim();
			}
		}

		public DateTime EditTime
		{
			get
			{ 
				return this.m_EditTime;
			}
			set
			{ 
				this.m_EditTime = value;
			}
		}

		public DateTime FromEditTime
		{
			get
			{ 
				return this.m_FromEditTime;
			}
			set
			{ 
				this.m_FromEditTime = value;
			}
		}

		public DateTime ToEditTime
		{
			get
			{ 
				return this.m_ToEditTime;
			}
			set
			{ 
				this.m_ToEditTime = value;
			}
		}

		public string Remark
		{
			get
			{ 
				return this.m_strRemark;
			}
			set
			{ 
				this.m_strRemark = value.Trim();
			}
		}		

		/// <summary>
		/// Reads each field by the exact key Serialize wrote, so the order of these lines does not
		/// matter but the names must match. SerializationInfo throws SerializationException for a
		/// key it does not hold, so adding a read here without the matching AddValue in Serialize
		/// makes every read fail.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			this.m_strLevelCode = info.GetString( "LevelCode" );
			this.m_strActivityCode = info.GetString( "ActivityCode" );
			this.m_nLevelSteps = info.GetInt32( "LevelSteps" );
			this.m_strLevelName = info.GetString( "LevelName" );
			// Enum fields come back through GetValue with their declared type and are cast,
			// because SerializationInfo has no typed getter for custom enums.
			this.m_LevelType = ( CoEnumerateInteger ) info.GetValue( "LevelType", typeof( CoEnumerateInteger ) );
			this.m_strLevelObject = info.GetString( "LevelObject" );
			this.m_nLevelParam = info.GetInt32( "LevelParam" );
			this.m_nFromLevelParam = info.GetInt32( "FromLevelParam" );
			this.m_nToLevelParam = info.GetInt32( "ToLevelParam" );
			this.m_nQualifyNumber = info.GetInt32( "QualifyNumber" );
			this.m_nFromQualifyNumber = info.GetInt32( "FromQualifyNumber" );
			this.m_nToQualifyNumber = info.GetInt32( "ToQualifyNumber" );
			this.m_strLevelDiscriere = info.GetString( "LevelDiscriere" );
			this.m_IsFail = ( CoBooleanType ) info.GetValue( "IsFail", typeof( CoBooleanType ) );
			this.m_strMakeMan = info.GetString( "MakeMan" );
			this.m_MakeTime = info.GetDateTime( "MakeTime" );
			this.m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			this.m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			this.m_strEditMan = info.GetString( "EditMan" );
			this.m_EditTime = info.GetDateTime( "EditTime" );
			this.m_FromEditTime = info.GetDateTime( "FromEditTime" );
			this.m_ToEditTime = info.GetDateTime( "ToEditTime" );
			this.m_strRemark = info.GetString( "Remark" );
		}

		/// <summary>
		/// Writes all 23 fields under their property names with explicit types. Any field added to
		/// the class must get an AddValue here and a matching read in Deserialize, or its value is
		/// lost or the read throws.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "LevelCode", this.m_strLevelCode, typeof( string ) );
			info.AddValue( "ActivityCode", this.m_strActivityCode, typeof( string ) );
			info.AddValue( "LevelSteps", this.m_nLevelSteps, typeof( int ) );
			info.AddValue( "LevelName", this.m_strLevelName, typeof( string ) );
			info.AddValue( "LevelType", this.m_LevelType, typeof( CoEnumerateInteger ) );
			info.AddValue( "LevelObject", this.m_strLevelObject, typeof( string ) );
			info.AddValue( "LevelParam", this.m_nLevelParam, typeof( int ) );
			info.AddValue( "FromLevelParam", this.m_nFromLevelParam, typeof( int ) );
			info.AddValue( "ToLevelParam", this.m_nToLevelParam, typeof( int ) );
			info.AddValue( "QualifyNumber", this.m_nQualifyNumber, typeof( int ) );
			info.AddValue( "FromQualifyNumber", this.m_nFromQualifyNumber, typeof( int ) );
			info.AddValue( "ToQualifyNumber", this.m_nToQualifyNumber, typeof( int ) );
			info.AddValue( "LevelDiscriere", this.m_strLevelDiscriere, typeof( string ) );
			info.AddValue( "IsFail", this.m_IsFail, typeof( CoBooleanType ) );
			info.AddValue( "MakeMan", this.m_strMakeMan, typeof( string ) );
			info.AddValue( "MakeTime", this.m_MakeTime, typeof( DateTime ) );
			info.AddValue( "FromMakeTime", this.m_FromMakeTime, typeof( DateTime ) );
			info.AddValue( "ToMakeTime", this.m_ToMakeTime, typeof( DateTime ) );
			info.AddValue( "EditMan", this.m_strEditMan, typeof( string ) );
			info.AddValue( "EditTime", this.m_EditTime, typeof( DateTime ) );
			info.AddValue( "FromEditTime", this.m_FromEditTime, typeof( DateTime ) );
			info.AddValue( "ToEditTime", this.m_ToEditTime, typeof( DateTime ) );
			info.AddValue( "Remark", this.m_strRemark, typeof( string ) );
		}
		
		/// <summary>
		/// Reads values strictly in the order XmlSerialize wrote them, since the XML holds no field
		/// names. Each Deserialize call consumes one element. Swapping two reads of the same type
		/// silently swaps the values, while a type mismatch (for example int where a string was
		/// written) throws InvalidOperationException. Any change here must mirror XmlSerialize line
		/// for line.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// A fresh XmlSerializer is built for each value; only its target type matters, and
			// that type must match the one used at the same position when writing.
			XmlSerializer ser = null;
			ser = new XmlSerializer( typeof( string ) );
			this.m_strLevelCode = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strActivityCode = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nLevelSteps = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strLevelName = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoEnumerateInteger ) );
			this.m_LevelType = ( CoEnumerateInteger ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strLevelObject = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nLevelParam = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nFromLevelParam = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nToLevelParam = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nQualifyNumber = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nFromQualifyNumber = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( int ) );
			this.m_nToQualifyNumber = ( int ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strLevelDiscriere = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			this.m_IsFail = ( CoBooleanType ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strMakeMan = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_MakeTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_FromMakeTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_ToMakeTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strEditMan = ( string ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_EditTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_FromEditTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( DateTime ) );
			this.m_ToEditTime = ( DateTime ) ser.Deserialize( reader );
			ser = new XmlSerializer( typeof( string ) );
			this.m_strRemark = ( string ) ser.Deserialize( reader );
		}

		/// <summary>
		/// Each Serialize call writes one element named after the value's type (such as string, int
		/// or dateTime), not after the field. The sequence is 23 positional values, which
		/// XmlDeserialize must read back in the same order and with the same types.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			XmlSerializer ser = null;
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strLevelCode );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strActivityCode );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nLevelSteps );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strLevelName );
			ser = new XmlSerializer( typeof( CoEnumerateInteger ) );
			ser.Serialize( writer, this.m_LevelType );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strLevelObject );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nLevelParam );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nFromLevelParam );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nToLevelParam );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nQualifyNumber );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nFromQualifyNumber );
			ser = new XmlSerializer( typeof( int ) );
			ser.Serialize( writer, this.m_nToQualifyNumber );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strLevelDiscriere );
			ser = new XmlSerializer( typeof( CoBooleanType ) );
			ser.Serialize( writer, this.m_IsFail );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strMakeMan );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_MakeTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_FromMakeTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_ToMakeTime );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strEditMan );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_EditTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_FromEditTime );
			ser = new XmlSerializer( typeof( DateTime ) );
			ser.Serialize( writer, this.m_ToEditTime );
			ser = new XmlSerializer( typeof( string ) );
			ser.Serialize( writer, this.m_strRemark );
		}
	
		/// <summary>
		/// Returns a separate record built by the copy constructor, so later changes to the clone's
		/// fields leave this instance untouched.
		/// </summary>
		public override object Clone()
		{
			return new TBrContestLevel( this );
		}
		
		/// <summary>
		/// Stores each field in the hashtable under the same key name used by Serialize, through a
		/// typed Json setter chosen by the field's type. Order here is irrelevant because
		/// LoadFromJsonElement looks values up by key.
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			this.JsonSetString( element, "LevelCode", this.m_strLevelCode );
			this.JsonSetString( element, "ActivityCode", this.m_strActivityCode );
			this.JsonSetInteger( element, "LevelSteps", this.m_nLevelSteps );
			this.JsonSetString( element, "LevelName", this.m_strLevelName );
			this.JsonSetEnumerateInteger( element, "LevelType", this.m_LevelType );
			this.JsonSetString( element, "LevelObject", this.m_strLevelObject );
			this.JsonSetInteger( element, "LevelParam", this.m_nLevelParam );
			this.JsonSetInteger( element, "FromLevelParam", this.m_nFromLevelParam );
			this.JsonSetInteger( element, "ToLevelParam", this.m_nToLevelParam );
			this.JsonSetInteger( element, "QualifyNumber", this.m_nQualifyNumber );
			this.JsonSetInteger( element, "FromQualifyNumber", this.m_nFromQualifyNumber );
			this.JsonSetInteger( element, "ToQualifyNumber", this.m_nToQualifyNumber );
			this.JsonSetString( element, "LevelDiscriere", this.m_strLevelDiscriere );
			this.JsonSetBooleanType( element, "IsFail", this.m_IsFail );
			this.JsonSetString( element, "MakeMan", this.m_strMakeMan );
			this.JsonSetDateTime( element, "MakeTime", this.m_MakeTime );
			this.JsonSetDateTime( element, "FromMakeTime", this.m_FromMakeTime );
			this.JsonSetDateTime( element, "ToMakeTime", this.m_ToMakeTime );
			this.JsonSetString( element, "EditMan", this.m_strEditMan );
			this.JsonSetDateTime( element, "EditTime", this.m_EditTime );
			this.JsonSetDateTime( element, "FromEditTime", this.m_FromEditTime );
			this.JsonSetDateTime( element, "ToEditTime", this.m_ToEditTime );
			this.JsonSetString( element, "Remark", this.m_strRemark );
		}
		
		/// <summary>
		/// Fetches each field by key with the typed getter matching the one used in
		/// SaveToJsonElement. Values go straight into the fields, bypassing the trimming setters,
		/// so a key renamed on one side only breaks the round trip for that field.
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			this.m_strLevelCode = this.JsonGetString( element, "LevelCode" );
			this.m_strActivityCode = this.JsonGetString( element, "ActivityCode" );
			this.m_nLevelSteps = this.JsonGetInteger( element, "LevelSteps" );
			this.m_strLevelName = this.JsonGetString( element, "LevelName" );
			this.m_LevelType = this.JsonGetEnumerateInteger( element, "LevelType" );
			this.m_strLevelObject = this.JsonGetString( element, "LevelObject" );
			this.m_nLevelParam = this.JsonGetInteger( element, "LevelParam" );
			this.m_nFromLevelParam = this.JsonGetInteger( element, "FromLevelParam" );
			this.m_nToLevelParam = this.JsonGetInteger( element, "ToLevelParam" );
			this.m_nQualifyNumber = this.JsonGetInteger( element, "QualifyNumber" );
			this.m_nFromQualifyNumber = this.JsonGetInteger( element, "FromQualifyNumber" );
			this.m_nToQualifyNumber = this.JsonGetInteger( element, "ToQualifyNumber" );
			this.m_strLevelDiscriere = this.JsonGetString( element, "LevelDiscriere" );
			this.m_IsFail = this.JsonGetBooleanType( element, "IsFail" );
			this.m_strMakeMan = this.JsonGetString( element, "MakeMan" );
			this.m_MakeTime = this.JsonGetDateTime( element, "MakeTime" );
			this.m_FromMakeTime = this.JsonGetDateTime( element, "FromMakeTime" );
			this.m_ToMakeTime = this.JsonGetDateTime( element, "ToMakeTime" );
			this.m_strEditMan = this.JsonGetString( element, "EditMan" );
			this.m_EditTime = this.JsonGetDateTime( element, "EditTime" );
			this.m_FromEditTime = this.JsonGetDateTime( element, "FromEditTime" );
			this.m_ToEditTime = this.JsonGetDateTime( element, "ToEditTime" );
			this.m_strRemark = this.JsonGetString( element, "Remark" );
		}
	}
}
