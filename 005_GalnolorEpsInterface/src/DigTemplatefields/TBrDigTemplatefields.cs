/*
 * Holds one template-field record (codes, display and data names, type, length, default value,
 * control type, flag, fail state, maker/editor names with timestamps, and remark) on top of the
 * TBoDatum base, and converts it to and from three formats. The binary path pairs Serialize and
 * Deserialize through named SerializationInfo entries. The XML path writes and reads bare values
 * in a fixed sequence. The JSON path fills or reads a Hashtable through base-class helpers. A
 * field added to the class must be added to the copy constructor and to all six conversion
 * methods, or it is silently lost in that path.
 */
using System;
using System.Text;
using System.Xml;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.DigTemplatefields
{
/// <summary>
/// Marked Serializable and routed through the base class's Serialize and Deserialize overrides, so
/// every field below has to appear under the same key in both of those methods.
/// </summary>
[Serializable]
public class TBrDigTemplatefields : TBoDatum
{
	private String		m_strFieldCode;
	private String		m_strTemplateCode;
	private String		m_strFieldShowName;
	private String		m_strFieldDateName;
	private CoEnumerateInteger		m_FieldType;
	/// <summary>
	/// Defaults to Int32.MinValue rather than 0, so a length that was never set can be told apart
	/// from a real zero length.
	/// </summary>
	private int		m_nFieldLength;
	private String		m_strfieldDefaults;
	private CoEnumerateInteger		m_CtrlType;
	private CoEnumerateInteger		m_Flag;
	private CoBooleanType		m_IsFail;
	private String		m_strMakeMan;
	private DateTime		m_MakeTime;
	/// <summary>
	/// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are copied and serialized like every
	/// other field, but no constructor assigns them, so they start at default(DateTime), which
	/// equals DateTime.MinValue.
	/// </summary>
	private DateTime		m_FromMakeTime;
	private DateTime		m_ToMakeTime;
	private String		m_strEditMan;
	private DateTime		m_EditTime;
	private DateTime		m_FromEditTime;
	private DateTime		m_ToEditTime;
	private String		m_strRemark;

	#region 内存维护

	/// <summary>
	/// Sets every string to String.Empty and every enumerated or boolean-type field to Unknown, so
	/// reading a property before any assignment returns no null strings.
	/// </summary>
	public TBrDigTemplatefields()
	{
		this.m_strFieldCode = String.Empty;
		this.m_strTemplateCode = String.Empty;
		this.m_strFieldShowName = String.Empty;
		this.m_strFieldDateName = String.Empty;
		this.m_FieldType = CoEnumerateInteger.Unknown;
		this.m_nFieldLength = Int32.MinValue;
		this.m_strfieldDefaults = String.Empty;
		this.m_CtrlType = CoEnumerateInteger.Unknown;
		this.m_Flag = CoEnumerateInteger.Unknown;
		this.m_IsFail = CoBooleanType.Unknown;
		this.m_strMakeMan = String.Empty;
		this.m_MakeTime = DateTime.MinValue;
		this.m_strEditMan = String.Empty;
		this.m_EditTime = DateTime.MinValue;
		this.m_strRemark = String.Empty;
	}

	/// <summary>
	/// Copies field by field through the public getters, so the new object carries exactly the
	/// values the reference currently holds. Clone relies on this constructor.
	/// </summary>
	public TBrDigTemplatefields( TBrDigTemplatefields reference )
	{
		// A null reference returns before any copy. The parameterless constructor is not chained
		// here, so the object keeps the language defaults: null strings and a length of 0, not
		// String.Empty and Int32.MinValue.
		if( reference == null )
			return;

		this.m_strFieldCode = reference.FieldCode;
		this.m_strTemplateCode = reference.TemplateCode;
		this.m_strFieldShowName = reference.FieldShowName;
		this.m_strFieldDateName = reference.FieldDateName;
		this.m_FieldType = reference.FieldType;
		this.m_nFieldLength = reference.FieldLength;
		this.m_strfieldDefaults = reference.fieldDefaults;
		this.m_CtrlType = reference.CtrlType;
		this.m_Flag = reference.Flag;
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
	/// The constructor the runtime uses during binary deserialization. It only forwards to the base
	/// constructor and sets no fields itself.
	/// </summary>
	protected TBrDigTemplatefields( SerializationInfo info, StreamingContext context )
		: base( info, context )
	{
	}

	/// <summary>
	/// Every string setter in this class trims its input, so " F01 " is stored as "F01". Assigning
	/// null throws a NullReferenceException because Trim is called on the value.
	/// </summary>
	public String FieldCode
	{
		get{ return m_strFieldCode; }
		set{ m_strFieldCode = value.Trim(); }
	}
	
	public String TemplateCode
	{
		get{ return m_strTemplateCode; }
		set{ m_strTemplateCode = value.Trim(); }
	}
	
	public String FieldShowName
	{
		get{ return m_strFieldShowName; }
		set{ m_strFieldShowName = value.Trim(); }
	}
	
	public String FieldDateName
	{
		get{ return m_strFieldDateName; }
		set{ m_strFieldDateName = value.Trim(); }
	}
	
	public CoEnumerateInteger FieldType
	{
		get{ return m_FieldType; }
		set{ m_FieldType = value; }
	}
	
	public int FieldLength
	{
		get{ return m_nFieldLength; }
		set{ m_nFieldLength = value; }
	}
	
	/// <summary>
	/// The property name starts in lower case, and the same spelling "fieldDefaults" is used as the
	/// key in the binary, XML and JSON paths. Renaming it in one place breaks round-tripping with
	/// data written under the old name.
	/// </summary>
	public String fieldDefaults
	{
		get{ return m_strfieldDefaults; }
		set{ m_strfieldDefaults = value.Trim(); }
	}
	
	public CoEnumerateInteger CtrlType
	{
		get{ return m_CtrlType; }
		set{ m_CtrlType = value; }
	}

	public CoEnumerateInteger Flag
	{
		get{ return m_Flag; }
		set{ m_Flag = value; }
	}
		
	public CoBooleanType IsFail
	{
		get{ return m_IsFail; }
		set{ m_IsFail = value; }
	}
	
	public String MakeMan
	{
		get{ return m_strMakeMan; }
		set{ m_strMakeMan = value.Trim(); }
	}
	
	public DateTime MakeTime
	{
		get{ return m_MakeTime; }
		set{ m_MakeTime = value; }
	}

	public DateTime FromMakeTime
	{
		get{ return m_FromMakeTime; }
		set{ m_FromMakeTime = value; }
	}
	
	public DateTime ToMakeTime
	{
		get{ return m_ToMakeTime; }
		set{ m_ToMakeTime = value; }
	}
	
	public String EditMan
	{
		get{ return m_strEditMan; }
		set{ m_strEditMan = value.Trim(); }
	}
	
	public DateTime EditTime
	{
		get{ return m_EditTime; }
		set{ m_EditTime = value; }
	}

	public DateTime FromEditTime
	{
		get{ return m_FromEditTime; }
		set{ m_FromEditTime = value; }
	}
	
	public DateTime ToEditTime
	{
		get{ return m_ToEditTime; }
		set{ m_ToEditTime = value; }
	}
	
	public String Remark
	{
		get{ return m_strRemark; }
		set{ m_strRemark = value.Trim(); }
	}
	
	#endregion

	#region 序列化

	/// <summary>
	/// Reads each entry by the exact key Serialize wrote. A key that is missing from the stream
	/// makes the SerializationInfo getter throw. The values are assigned straight to the fields
	/// without going through the setters, so a loaded string is stored untrimmed.
	/// </summary>
	protected override void Deserialize( SerializationInfo info, StreamingContext context )
	{
		this.m_strFieldCode = info.GetString( "FieldCode" );
		this.m_strTemplateCode = info.GetString( "TemplateCode" );
		this.m_strFieldShowName = info.GetString( "FieldShowName" );
		this.m_strFieldDateName = info.GetString( "FieldDateName" );
		this.m_FieldType = ( CoEnumerateInteger )info.GetValue( "FieldType", typeof( CoEnumerateInteger ) );
		this.m_nFieldLength = info.GetInt32( "FieldLength" );
		this.m_strfieldDefaults = info.GetString( "fieldDefaults" );
		this.m_CtrlType = ( CoEnumerateInteger )info.GetValue( "CtrlType", typeof( CoEnumerateInteger ) );
		this.m_Flag = ( CoEnumerateInteger )info.GetValue( "Flag", typeof( CoEnumerateInteger ) );
		this.m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
	/// Writes one named entry per field, including the four From/To timestamps. The key strings
	/// here and in Deserialize must match character for character.
	/// </summary>
	protected override void Serialize( SerializationInfo info, StreamingContext context ) 
	{
		info.AddValue( "FieldCode", m_strFieldCode, typeof( String ) );
		info.AddValue( "TemplateCode", m_strTemplateCode, typeof( String ) ); 
		info.AddValue( "FieldShowName", m_strFieldShowName, typeof( String ) );
		info.AddValue( "FieldDateName", m_strFieldDateName, typeof( String ) ); 
		info.AddValue( "FieldType", m_FieldType, typeof( CoEnumerateInteger ) );
		info.AddValue( "FieldLength", m_nFieldLength, typeof( int ) );
		info.AddValue( "fieldDefaults", m_strfieldDefaults, typeof( String ) ); 
		info.AddValue( "CtrlType", m_CtrlType, typeof( CoEnumerateInteger ) );
		info.AddValue( "Flag", m_Flag, typeof( CoEnumerateInteger ) );
		info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
		info.AddValue( "MakeMan", m_strMakeMan, typeof( String ) );
		info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
		info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
		info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
		info.AddValue( "EditMan", m_strEditMan, typeof( String ) );
		info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
		info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
		info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
		info.AddValue( "Remark", m_strRemark, typeof( String ) ); 
	}
	

	/// <summary>
	/// No element names identify the values, so this method must read them in exactly the order
	/// XmlSerialize writes them: FieldCode first, then TemplateCode, and so on, ending with Remark.
	/// If one value is inserted or moved on only one side, every value after it is read with the
	/// wrong XmlSerializer type or lands in the wrong field.
	/// </summary>
	protected override void XmlDeserialize( XmlReader reader )
	{
		XmlSerializer formatter = null;

		// A new XmlSerializer is built for every value, typed to the field being read. The cast on
		// the next line therefore matches whatever that serializer returns.
		formatter = new XmlSerializer( typeof( String ) );
		m_strFieldCode = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strTemplateCode = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strFieldShowName = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strFieldDateName = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		m_FieldType = ( CoEnumerateInteger )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( int ) );
		m_nFieldLength = ( int )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strfieldDefaults = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		m_CtrlType = ( CoEnumerateInteger )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		m_Flag = ( CoEnumerateInteger )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( CoBooleanType ) );
		m_IsFail = ( CoBooleanType )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strMakeMan = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_MakeTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_FromMakeTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_ToMakeTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strEditMan = ( String )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_EditTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_FromEditTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( DateTime ) );
		m_ToEditTime = ( DateTime )formatter.Deserialize(reader);

		formatter = new XmlSerializer( typeof( String ) );
		m_strRemark = ( String )formatter.Deserialize(reader);

	}

	/// <summary>
	/// Emits each field as a separate standalone XML value in the fixed order that XmlDeserialize
	/// expects. Changing the sequence here requires the identical change there.
	/// </summary>
	protected override void XmlSerialize( XmlWriter writer )
	{
		XmlSerializer formatter = null;

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strFieldCode );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strTemplateCode );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strFieldShowName );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strFieldDateName );

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		formatter.Serialize( writer, m_FieldType );

		formatter = new XmlSerializer( typeof( int ) );
		formatter.Serialize( writer, m_nFieldLength );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strfieldDefaults );

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		formatter.Serialize( writer, m_CtrlType );

		formatter = new XmlSerializer( typeof( CoEnumerateInteger ) );
		formatter.Serialize( writer, m_Flag );

		formatter = new XmlSerializer( typeof( CoBooleanType ) );
		formatter.Serialize( writer, m_IsFail );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strMakeMan );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_MakeTime );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_FromMakeTime );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_ToMakeTime );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strEditMan );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_EditTime );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_FromEditTime );

		formatter = new XmlSerializer( typeof( DateTime ) );
		formatter.Serialize( writer, m_ToEditTime );

		formatter = new XmlSerializer( typeof( String ) );
		formatter.Serialize( writer, m_strRemark );

	}

	/// <summary>
	/// Returns a new instance built by the copy constructor, so the clone holds the current values
	/// of all nineteen fields, the From/To timestamps included.
	/// </summary>
	public override Object Clone()
	{
		return new TBrDigTemplatefields( this );
	}
	#endregion

	#region 数据转化

	/// <summary>
	/// Stores every field in the hashtable under the same key names the other formats use. Each
	/// value goes through the base helper that matches its type (string, enumerated integer,
	/// integer, boolean type or DateTime), so the hashtable holds whatever representation those
	/// helpers produce.
	/// </summary>
	protected override void SaveToJsonElement( Hashtable element )
	{		
		JsonSetString( element, "FieldCode", m_strFieldCode );
		JsonSetString( element, "TemplateCode", m_strTemplateCode );
		JsonSetString( element, "FieldShowName", m_strFieldShowName );
		JsonSetString( element, "FieldDateName", m_strFieldDateName );
		JsonSetEnumerateInteger( element, "FieldType", m_FieldType );
		JsonSetInteger( element, "FieldLength", m_nFieldLength );
		JsonSetString( element, "fieldDefaults", m_strfieldDefaults );
		JsonSetEnumerateInteger( element, "CtrlType", m_CtrlType );
		JsonSetEnumerateInteger( element, "Flag", m_Flag );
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
	/// The mirror of SaveToJsonElement. Each key is read with the getter of the same type it was
	/// saved with, and the result is assigned directly to the field, bypassing the trimming
	/// setters.
	/// </summary>
	protected override void LoadFromJsonElement( Hashtable element )
	{		
		m_strFieldCode = JsonGetString( element, "FieldCode" );
		m_strTemplateCode = JsonGetString( element, "TemplateCode" );
		m_strFieldShowName = JsonGetString( element, "FieldShowName" );
		m_strFieldDateName = JsonGetString( element, "FieldDateName" );
		m_FieldType = JsonGetEnumerateInteger( element, "FieldType" );
		m_nFieldLength = JsonGetInteger( element, "FieldLength" );
		m_strfieldDefaults = JsonGetString( element, "fieldDefaults" );
		m_CtrlType = JsonGetEnumerateInteger( element, "CtrlType" );
		m_Flag = JsonGetEnumerateInteger( element, "Flag" );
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
	#endregion
}


}
