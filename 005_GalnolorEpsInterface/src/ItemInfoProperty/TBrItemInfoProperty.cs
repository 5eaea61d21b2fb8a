/*
 * Holds a flat record of eighteen values: seven text codes and names, an integer display order,
 * creator and editor names with their times, two From/To time pairs, a remark and a three-state
 * delete flag. Values come in through property setters that trim text, or through one of three
 * load routines paired with matching save routines: binary SerializationInfo, a fixed sequence of
 * XmlSerializer elements, or a Hashtable element filled by inherited JSON helpers. Each save and
 * load pair must list the same fields under the same keys or in the same order. Clone and the copy
 * constructor duplicate every field.
 */
using System;

using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.ItemInfoProperty
{
	/// <summary>
	/// Serializable record built on TBoDatum; every persistence path overrides a base hook, so
	/// adding a field means touching the constructors, a property, and all six save and load
	/// methods together.
	/// </summary>
	[ Serializable ]
	public class TBrItemInfoProperty : TBoDatum
	{
		/// <summary>
		/// Text fields are kept trimmed when set through properties, but the load routines and the
		/// copy constructor assign them untrimmed.
		/// </summary>
		private String  m_strPropertyCode ;
		private String  m_strInfoCode ;
		private String  m_strPropertyNumber ;
		private String  m_strPropertyName ;
		private String  m_strPropertyShortName ;
		private String  m_strPropertyType ;
		/// <summary>
		/// The length is held as text, so nothing here checks that it parses as a number.
		/// </summary>
		private String  m_strPropertyLength ;
		/// <summary>
		/// Starts at Int32.MinValue rather than 0, so a freshly built record can be told apart from
		/// one whose order was set to 0.
		/// </summary>
		private Int32  m_nDisplayOrder ;
		private String  m_strMakeMan ;
		private DateTime  m_MakeTime ;
		/// <summary>
		/// The parameterless constructor does not assign the From/To pairs, but default(DateTime)
		/// is DateTime.MinValue, so they start equal to MakeTime and EditTime.
		/// </summary>
		private DateTime  m_FromMakeTime ;
		private DateTime  m_ToMakeTime ;
		private String  m_strEditMan ;
		private DateTime  m_EditTime ;
		private DateTime  m_FromEditTime ;
		private DateTime  m_ToEditTime ;
		private String  m_strRemark ;
		/// <summary>
		/// CoBooleanType rather than bool, so the flag can hold Unknown as well as the two definite
		/// states.
		/// </summary>
		private CoBooleanType  m_IsDelete ;
		
		/// <summary>
		/// Sets every text field to String.Empty instead of null, so getters on a new record return
		/// empty strings, and sets DisplayOrder, MakeTime, EditTime and IsDelete to the starting
		/// values noted on their fields.
		/// </summary>
		public TBrItemInfoProperty ()
		{
			m_strPropertyCode = String.Empty ;
			m_strInfoCode = String.Empty ;
			m_strPropertyNumber = String.Empty ;
			m_strPropertyName = String.Empty ;
			m_strPropertyShortName = String.Empty ;
			m_strPropertyType = String.Empty ;
			m_strPropertyLength = String.Empty ;
			m_nDisplayOrder = Int32.MinValue ;
			m_strMakeMan = String.Empty ;
			m_MakeTime = DateTime.MinValue ;
			m_strEditMan = String.Empty ;
			m_EditTime = DateTime.MinValue ;
			m_strRemark = String.Empty ;
			m_IsDelete = CoBooleanType.Unknown ;
		}

		/// <summary>
		/// Copies all eighteen values through the source's getters and writes the fields directly,
		/// so text is copied as stored with no second trim; strings are immutable, so sharing them
		/// is harmless.
		/// </summary>
		public TBrItemInfoProperty ( TBrItemInfoProperty reference )
		{
			// With a null reference the constructor returns at once and does not chain to the
			// parameterless one. Every field keeps its type default: strings stay null,
			// DisplayOrder is 0, and IsDelete is the enum's zero value.
			if ( reference == null ) return ;
			m_strPropertyCode = reference.PropertyCode ;
			m_strInfoCode = reference.InfoCode ;
			m_strPropertyNumber = reference.PropertyNumber ;
			m_strPropertyName = reference.PropertyName ;
			m_strPropertyShortName = reference.PropertyShortName ;
			m_strPropertyType = reference.PropertyType ;
			m_strPropertyLength = reference.PropertyLength ;
			m_nDisplayOrder = reference.DisplayOrder ;
			m_strMakeMan = reference.MakeMan ;
			m_MakeTime = reference.MakeTime ;
			m_FromMakeTime = reference.FromMakeTime ;
			m_ToMakeTime = reference.ToMakeTime ;
			m_strEditMan = reference.EditMan ;
			m_EditTime = reference.EditTime ;
			m_FromEditTime = reference.FromEditTime ;
			m_ToEditTime = reference.ToEditTime ;
			m_strRemark = reference.Remark ;
			m_IsDelete = reference.IsDelete ;
		}

		/// <summary>
		/// Sets no field in its own body; anything it restores comes from the base constructor it
		/// chains to, with the same SerializationInfo and context.
		/// </summary>
		protected TBrItemInfoProperty ( SerializationInfo info , StreamingContext context ):base ( info , context )
		{
		}

		public String PropertyCode
		{
			get  { return m_strPropertyCode ; }
			// Trim means " A01 " is stored as "A01". Assigning null throws NullReferenceException,
			// because Trim is called on the value. All text setters below behave the same way.
			set { m_strPropertyCode = value.Trim() ; }
		}

		public String InfoCode
		{
			get  { return m_strInfoCode ; }
			set { m_strInfoCode = value.Trim() ; }
		}

		public String PropertyNumber
		{
			get  { return m_strPropertyNumber ; }
			set { m_strPropertyNumber = value.Trim() ; }
		}

		public String PropertyName
		{
			get  { return m_strPropertyName ; }
			set { m_strPropertyName = value.Trim() ; }
		}

		public String PropertyShortName
		{
			get  { return m_strPropertyShortName ; }
			set { m_strPropertyShortName = value.Trim() ; }
		}

		public String PropertyType
		{
			get  { return m_strPropertyType ; }
			set { m_strPropertyType = value.Trim() ; }
		}

		public String PropertyLength
		{
			get  { return m_strPropertyLength ; }
			set { m_strPropertyLength = value.Trim() ; }
		}

		public Int32 DisplayOrder
		{
			get  { return m_nDisplayOrder ; }
			// Stored as given, with no range check, so negative values and Int32.MinValue pass
			// straight through.
			set { m_nDisplayOrder = value ; }
		}

		public String MakeMan
		{
			get  { return m_strMakeMan ; }
			set { m_strMakeMan = value.Trim() ; }
		}

		public DateTime MakeTime
		{
			get  { return m_MakeTime ; }
			set { m_MakeTime = value ; }
		}

		public DateTime FromMakeTime
		{
			get  { return m_FromMakeTime ; }
			set { m_FromMakeTime = value ; }
		}

		public DateTime ToMakeTime
		{
			get  { return m_ToMakeTime ; }
			set { m_ToMakeTime = value ; }
		}

		public String EditMan
		{
			get  { return m_strEditMan ; }
			set { m_strEditMan = value.Trim() ; }
		}

		public DateTime EditTime
		{
			get  { return m_EditTime ; }
			set { m_EditTime = value ; }
		}

		public DateTime FromEditTime
		{
			get  { return m_FromEditTime ; }
			set { m_FromEditTime = value ; }
		}

		public DateTime ToEditTime
		{
			get  { return m_ToEditTime ; }
			set { m_ToEditTime = value ; }
		}

		public String Remark
		{
			get  { return m_strRemark ; }
			set { m_strRemark = value.Trim() ; }
		}

		/// <summary>
		/// Exposes the three-state flag unchanged; callers testing for deletion must decide how to
		/// treat Unknown.
		/// </summary>
		public CoBooleanType IsDelete
		{
			get  { return m_IsDelete ; }
			set { m_IsDelete = value ; }
		}
		
		/// <summary>
		/// Reads each field by key, so the order of calls does not matter, but every key must match
		/// the one written in Serialize. A missing key makes SerializationInfo throw
		/// SerializationException. Values are assigned raw, without the trimming the setters apply.
		/// </summary>
		protected override void Deserialize ( SerializationInfo info , StreamingContext context )
		{
			m_strPropertyCode = info.GetString ( "PropertyCode" ) ;
			m_strInfoCode = info.GetString ( "InfoCode" ) ;
			m_strPropertyNumber = info.GetString ( "PropertyNumber" ) ;
			m_strPropertyName = info.GetString ( "PropertyName" ) ;
			m_strPropertyShortName = info.GetString ( "PropertyShortName" ) ;
			m_strPropertyType = info.GetString ( "PropertyType" ) ;
			m_strPropertyLength = info.GetString ( "PropertyLength" ) ;
			m_nDisplayOrder = info.GetInt32 ( "DisplayOrder" ) ;
			m_strMakeMan = info.GetString ( "MakeMan" ) ;
			m_MakeTime = info.GetDateTime ( "MakeTime" ) ;
			m_FromMakeTime = info.GetDateTime ( "FromMakeTime" ) ;
			m_ToMakeTime = info.GetDateTime ( "ToMakeTime" ) ;
			m_strEditMan = info.GetString ( "EditMan" ) ;
			m_EditTime = info.GetDateTime ( "EditTime" ) ;
			m_FromEditTime = info.GetDateTime ( "FromEditTime" ) ;
			m_ToEditTime = info.GetDateTime ( "ToEditTime" ) ;
			m_strRemark = info.GetString ( "Remark" ) ;
			// The enum is read with GetValue plus an explicit type and then cast, because
			// SerializationInfo has no typed getter for custom enums.
			m_IsDelete = ( CoBooleanType )info.GetValue ( "IsDelete" , typeof ( CoBooleanType ) ) ;
		}

		/// <summary>
		/// Writes one entry per field under its property name, with the declared type passed
		/// explicitly; these keys are the contract that Deserialize reads back.
		/// </summary>
		protected override void Serialize ( SerializationInfo info , StreamingContext context )
		{
			info.AddValue ( "PropertyCode" , m_strPropertyCode , typeof ( String ) ) ;
			info.AddValue ( "InfoCode" , m_strInfoCode , typeof ( String ) ) ;
			info.AddValue ( "PropertyNumber" , m_strPropertyNumber , typeof ( String ) ) ;
			info.AddValue ( "PropertyName" , m_strPropertyName , typeof ( String ) ) ;
			info.AddValue ( "PropertyShortName" , m_strPropertyShortName , typeof ( String ) ) ;
			info.AddValue ( "PropertyType" , m_strPropertyType , typeof ( String ) ) ;
			info.AddValue ( "PropertyLength" , m_strPropertyLength , typeof ( String ) ) ;
			info.AddValue ( "DisplayOrder" , m_nDisplayOrder , typeof ( Int32 ) ) ;
			info.AddValue ( "MakeMan" , m_strMakeMan , typeof ( String ) ) ;
			info.AddValue ( "MakeTime" , m_MakeTime , typeof ( DateTime ) ) ;
			info.AddValue ( "FromMakeTime" , m_FromMakeTime , typeof ( DateTime ) ) ;
			info.AddValue ( "ToMakeTime" , m_ToMakeTime , typeof ( DateTime ) ) ;
			info.AddValue ( "EditMan" , m_strEditMan , typeof ( String ) ) ;
			info.AddValue ( "EditTime" , m_EditTime , typeof ( DateTime ) ) ;
			info.AddValue ( "FromEditTime" , m_FromEditTime , typeof ( DateTime ) ) ;
			info.AddValue ( "ToEditTime" , m_ToEditTime , typeof ( DateTime ) ) ;
			info.AddValue ( "Remark" , m_strRemark , typeof ( String ) ) ;
			info.AddValue ( "IsDelete" , m_IsDelete , typeof ( CoBooleanType ) ) ;
		}
		
		/// <summary>
		/// Unlike the binary path, this one is positional: each XmlSerializer consumes the next
		/// element from the reader, so fields are read in exactly the order XmlSerialize wrote
		/// them. Reordering either method shifts every later value into the wrong field. The reader
		/// must already sit on the first value element.
		/// </summary>
		protected override void XmlDeserialize ( XmlReader reader )
		{
			XmlSerializer strPropertyCodeSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyCode = ( String )strPropertyCodeSerializer.Deserialize ( reader ) ;
			XmlSerializer strInfoCodeSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strInfoCode = ( String )strInfoCodeSerializer.Deserialize ( reader ) ;
			XmlSerializer strPropertyNumberSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyNumber = ( String )strPropertyNumberSerializer.Deserialize ( reader ) ;
			XmlSerializer strPropertyNameSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyName = ( String )strPropertyNameSerializer.Deserialize ( reader ) ;
			XmlSerializer strPropertyShortNameSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyShortName = ( String )strPropertyShortNameSerializer.Deserialize ( reader ) ;
			XmlSerializer strPropertyTypeSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyType = ( String )strPropertyTypeSerializer.Deserialize ( reader ) ;
			XmlSerializer strPropertyLengthSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strPropertyLength = ( String )strPropertyLengthSerializer.Deserialize ( reader ) ;
			// The integer element must hold text that parses as an Int32, or XmlSerializer throws
			// InvalidOperationException and the remaining fields are not read.
			XmlSerializer nDisplayOrderSerializer = new XmlSerializer ( typeof(Int32) ) ;
			m_nDisplayOrder = ( Int32 )nDisplayOrderSerializer.Deserialize ( reader ) ;
			XmlSerializer strMakeManSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strMakeMan = ( String )strMakeManSerializer.Deserialize ( reader ) ;
			// The numbered names 1 and 2 only keep the three DateTime serializers distinct; the
			// assignments show which field each one fills: MakeTime, then FromMakeTime, then
			// ToMakeTime.
			XmlSerializer MakeTimeSerializer = new XmlSerializer ( typeof(DateTime) ) ;
			m_MakeTime = ( DateTime )MakeTimeSerializer.Deserialize ( reader ) ;
			XmlSerializer MakeTimeSerializer1 = new XmlSerializer ( typeof(DateTime) ) ;
			m_FromMakeTime = ( DateTime )MakeTimeSerializer1.Deserialize ( reader ) ;
			XmlSerializer MakeTimeSerializer2 = new XmlSerializer ( typeof(DateTime) ) ;
			m_ToMakeTime = ( DateTime )MakeTimeSerializer2.Deserialize ( reader ) ;
			XmlSerializer strEditManSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strEditMan = ( String )strEditManSerializer.Deserialize ( reader ) ;
			XmlSerializer EditTimeSerializer = new XmlSerializer ( typeof(DateTime) ) ;
			m_EditTime = ( DateTime )EditTimeSerializer.Deserialize ( reader ) ;
			XmlSerializer EditTimeSerializer1 = new XmlSerializer ( typeof(DateTime) ) ;
			m_FromEditTime = ( DateTime )EditTimeSerializer1.Deserialize ( reader ) ;
			XmlSerializer EditTimeSerializer2 = new XmlSerializer ( typeof(DateTime) ) ;
			m_ToEditTime = ( DateTime )EditTimeSerializer2.Deserialize ( reader ) ;
			XmlSerializer strRemarkSerializer = new XmlSerializer ( typeof(String) ) ;
			m_strRemark = ( String )strRemarkSerializer.Deserialize ( reader ) ;
			// The enum is read by its member name, so renaming a CoBooleanType member breaks XML
			// written earlier.
			XmlSerializer IsDeleteSerializer = new XmlSerializer ( typeof(CoBooleanType) ) ;
			m_IsDelete = ( CoBooleanType )IsDeleteSerializer.Deserialize ( reader ) ;
		}

		/// <summary>
		/// Emits eighteen consecutive root elements, one per field, each through its own
		/// XmlSerializer; the sequence forms the layout that XmlDeserialize replays in the same
		/// order.
		/// </summary>
		protected override void XmlSerialize ( XmlWriter writer )
		{
			XmlSerializer strPropertyCodeSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyCodeSerializer.Serialize ( writer , m_strPropertyCode ) ;
			XmlSerializer strInfoCodeSerializer = new XmlSerializer ( typeof(String) ) ;
			strInfoCodeSerializer.Serialize ( writer , m_strInfoCode ) ;
			XmlSerializer strPropertyNumberSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyNumberSerializer.Serialize ( writer , m_strPropertyNumber ) ;
			XmlSerializer strPropertyNameSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyNameSerializer.Serialize ( writer , m_strPropertyName ) ;
			XmlSerializer strPropertyShortNameSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyShortNameSerializer.Serialize ( writer , m_strPropertyShortName ) ;
			XmlSerializer strPropertyTypeSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyTypeSerializer.Serialize ( writer , m_strPropertyType ) ;
			XmlSerializer strPropertyLengthSerializer = new XmlSerializer ( typeof(String) ) ;
			strPropertyLengthSerializer.Serialize ( writer , m_strPropertyLength ) ;
			XmlSerializer nDisplayOrderSerializer = new XmlSerializer ( typeof(Int32) ) ;
			nDisplayOrderSerializer.Serialize ( writer , m_nDisplayOrder ) ;
			XmlSerializer strMakeManSerializer = new XmlSerializer ( typeof(String) ) ;
			strMakeManSerializer.Serialize ( writer , m_strMakeMan ) ;
			XmlSerializer MakeTimeSerializer = new XmlSerializer ( typeof(DateTime) ) ;
			// A DateTime is written in XmlSerializer's dateTime format, so the unset
			// DateTime.MinValue defaults are written out in full rather than left out.
			MakeTimeSerializer.Serialize ( writer , m_MakeTime ) ;
			XmlSerializer MakeTimeSerializer1 = new XmlSerializer ( typeof(DateTime) ) ;
			MakeTimeSerializer1.Serialize ( writer , m_FromMakeTime ) ;
			XmlSerializer MakeTimeSerializer2 = new XmlSerializer ( typeof(DateTime) ) ;
			MakeTimeSerializer2.Serialize ( writer , m_ToMakeTime ) ;
			XmlSerializer strEditManSerializer = new XmlSerializer ( typeof(String) ) ;
			strEditManSerializer.Serialize ( writer , m_strEditMan ) ;
			XmlSerializer EditTimeSerializer = new XmlSerializer ( typeof(DateTime) ) ;
			EditTimeSerializer.Serialize ( writer , m_EditTime ) ;
			XmlSerializer EditTimeSerializer1 = new XmlSerializer ( typeof(DateTime) ) ;
			EditTimeSerializer1.Serialize ( writer , m_FromEditTime ) ;
			XmlSerializer EditTimeSerializer2 = new XmlSerializer ( typeof(DateTime) ) ;
			EditTimeSerializer2.Serialize ( writer , m_ToEditTime ) ;
			XmlSerializer strRemarkSerializer = new XmlSerializer ( typeof(String) ) ;
			strRemarkSerializer.Serialize ( writer , m_strRemark ) ;
			XmlSerializer IsDeleteSerializer = new XmlSerializer ( typeof(CoBooleanType) ) ;
			IsDeleteSerializer.Serialize ( writer , m_IsDelete ) ;
		}
		
		/// <summary>
		/// Returns a new instance built by the copy constructor, so each of this class's eighteen
		/// fields is copied.
		/// </summary>
		public override Object Clone ()
		{
			return new TBrItemInfoProperty ( this ) ;
		}
		
		/// <summary>
		/// Stores each field in the Hashtable under its property name through the inherited typed
		/// helpers; LoadFromJsonElement reads back the same names, so a key renamed in one method
		/// must be renamed in the other.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"PropertyCode",m_strPropertyCode);
			JsonSetString(element,"InfoCode",m_strInfoCode);
			JsonSetString(element,"PropertyNumber",m_strPropertyNumber);
			JsonSetString(element,"PropertyName",m_strPropertyName);
			JsonSetString(element,"PropertyShortName",m_strPropertyShortName);
			JsonSetString(element,"PropertyType",m_strPropertyType);
			JsonSetString(element,"PropertyLength",m_strPropertyLength);
			// DisplayOrder goes through the integer helper, so the Int32.MinValue starting value
			// is written like any other number.
			JsonSetInteger(element,"DisplayOrder",m_nDisplayOrder);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
			JsonSetBooleanType(element,"IsDelete",m_IsDelete);
		}
		
		/// <summary>
		/// Rebuilds all eighteen fields from the element using the keys written by
		/// SaveToJsonElement. Fields are assigned directly, so setter trimming does not apply to
		/// values loaded here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strPropertyCode = JsonGetString(element,"PropertyCode");
			m_strInfoCode = JsonGetString(element,"InfoCode");
			m_strPropertyNumber = JsonGetString(element,"PropertyNumber");
			m_strPropertyName = JsonGetString(element,"PropertyName");
			m_strPropertyShortName = JsonGetString(element,"PropertyShortName");
			m_strPropertyType = JsonGetString(element,"PropertyType");
			m_strPropertyLength = JsonGetString(element,"PropertyLength");
			m_nDisplayOrder = JsonGetInteger(element,"DisplayOrder");
			m_strMakeMan = JsonGetString(element,"MakeMan");
			m_MakeTime = JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = JsonGetString(element,"EditMan");
			m_EditTime = JsonGetDateTime(element,"EditTime");
			m_FromEditTime = JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = JsonGetDateTime(element,"ToEditTime");
			m_strRemark = JsonGetString(element,"Remark");
			// The flag is read back through the CoBooleanType helper, matching the
			// JsonSetBooleanType call that wrote it.
			m_IsDelete = JsonGetBooleanType(element,"IsDelete");
		}
		
	}
}
