/*
 * Holds one record of fifteen values (file, school and class codes, two CoEnumerateInteger type
 * values, a void flag, maker and editor names with times, two From/To time pairs and a remark). It
 * converts the record to and from SerializationInfo entries, a sequence of XML elements and a
 * Hashtable for JSON, and copies it through Clone. The four paths list the fields in the same
 * order, and the XML path relies on it because its elements carry no field names. Strings are
 * trimmed only in the property setters; load paths and the copy constructor store values as they
 * arrive.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
    /// <summary>
    /// Serializable so the runtime's formatters accept the type. The keyed Serialize and
    /// Deserialize overrides below carry the fields, and their key names must match one another.
    /// </summary>
    [Serializable]
    public class TBrClassWebFileViewInfo : TBoDatum
    {
        #region 成员

        private string				m_strFileCode;				//授权文件编码
        private string				m_strSchoolCode;			//学校编码
        private string				m_strClassCode;				//班级编码
        /// <summary>
        /// Both type values use CoEnumerateInteger and start at its Unknown member. This class
        /// applies no range check to either one.
        /// </summary>
        private CoEnumerateInteger	m_TurnType;					//轮巡类型
        private CoEnumerateInteger	m_OtherType;				//其他类型
        private CoBooleanType		m_IsFail;					//是否作废
        private string				m_strMakeMan;				//制单人
        private System.DateTime		m_MakeTime;					//制单时间
        /// <summary>
        /// Neither this field nor m_ToMakeTime, nor the EditTime pair, is set by the default
        /// constructor. Here they are only copied, serialized and exposed. Unset, they hold
        /// default(DateTime), the same value as DateTime.MinValue.
        /// </summary>
        private System.DateTime		m_FromMakeTime;
        private System.DateTime		m_ToMakeTime;
        private string				m_strEditMan;				//编辑人
        private System.DateTime		m_EditTime;					//编辑时间
        private System.DateTime		m_FromEditTime;
        private System.DateTime		m_ToEditTime;
        private string				m_strRemark;				//备注
        
        #endregion
        
        #region 构造

        /// <summary>
        /// Gives a fresh record empty strings and Unknown for both type values and the flag, so its
        /// getters return no null strings. The From/To times are skipped, but they already equal
        /// DateTime.MinValue, as MakeTime and EditTime do after their explicit assignment.
        /// </summary>
        public TBrClassWebFileViewInfo()
        {
            m_strFileCode				= string.Empty;
            m_strSchoolCode				= string.Empty;
            m_strClassCode				= string.Empty;
            m_TurnType					= CoEnumerateInteger.Unknown;
            m_OtherType					= CoEnumerateInteger.Unknown;
            m_IsFail					= CoBooleanType.Unknown;
            m_strMakeMan				= string.Empty;
            m_MakeTime					= System.DateTime.MinValue;
            m_strEditMan				= string.Empty;
            m_EditTime					= System.DateTime.MinValue;
            m_strRemark					= string.Empty;
        }
        
        /// <summary>
        /// Builds a field-by-field copy from the other record's getters, which hand back raw field
        /// values, so nothing is trimmed or checked. Clone uses this constructor.
        /// </summary>
        public TBrClassWebFileViewInfo( TBrClassWebFileViewInfo reference )
        {
            // With a null argument every field keeps its type default. Strings are then null, not
            // empty, and the enumerated values are not necessarily Unknown, unlike after the
            // parameterless constructor.
            if ( reference == null ) return;
            m_strFileCode				= reference.FileCode;
            m_strSchoolCode				= reference.SchoolCode;
            m_strClassCode				= reference.ClassCode;
            m_TurnType					= reference.TurnType;
            m_OtherType					= reference.OtherType;
            m_IsFail					= reference.IsFail;
            m_strMakeMan				= reference.MakeMan;
            m_MakeTime					= reference.MakeTime;
            m_FromMakeTime				= reference.FromMakeTime;
            m_ToMakeTime				= reference.ToMakeTime;
            m_strEditMan				= reference.EditMan;
            m_EditTime					= reference.EditTime;
            m_FromEditTime				= reference.FromEditTime;
            m_ToEditTime				= reference.ToEditTime;
            m_strRemark					= reference.Remark;
        }
        
        /// <summary>
        /// Called by the runtime to rebuild a serialized instance. Its body sets no fields, so any
        /// restored values come through the base constructor's handling of info.
        /// </summary>
        protected TBrClassWebFileViewInfo( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }
        
        #endregion
        
        #region 属性

        /// <summary>
        /// Trims on assignment, so " S1 " becomes "S1". A null value throws NullReferenceException
        /// from Trim, and every string property below behaves the same way.
        /// </summary>
        public string FileCode
        {
            get{ return m_strFileCode; }
            set{ m_strFileCode = value.Trim(); }
        }
        
        public string SchoolCode
        {
            get{ return m_strSchoolCode; }
            set{ m_strSchoolCode = value.Trim(); }
        }
        
        public string ClassCode
        {
            get{ return m_strClassCode; }
            set{ m_strClassCode = value.Trim(); }
        }
        
        /// <summary>
        /// Takes any CoEnumerateInteger unchanged, as OtherType does too.
        /// </summary>
        public CoEnumerateInteger TurnType
        {
            get{ return m_TurnType; }
            set{ m_TurnType = value; }
        }
        
        public CoEnumerateInteger OtherType
        {
            get{ return m_OtherType; }
            set{ m_OtherType = value; }
        }
        
        public CoBooleanType IsFail
        {
            get{ return m_IsFail; }
            set{ m_IsFail = value; }
        }
        
        public string MakeMan
        {
            get{ return m_strMakeMan; }
            set{ m_strMakeMan = value.Trim(); }
        }
        
        /// <summary>
        /// Kept exactly as passed, with no time-zone conversion or rounding.
        /// </summary>
        public System.DateTime MakeTime
        {
            get{ return m_MakeTime; }
            set{ m_MakeTime = value; }
        }
        
        public System.DateTime FromMakeTime
        {
            get{ return m_FromMakeTime; }
            set{ m_FromMakeTime = value; }
        }
        
        public System.DateTime ToMakeTime
        {
            get{ return m_ToMakeTime; }
            set{ m_ToMakeTime = value; }
        }
        
        public string EditMan
        {
            get{ return m_strEditMan; }
            set{ m_strEditMan = value.Trim(); }
        }
        
        public System.DateTime EditTime
        {
            get{ return m_EditTime; }
            set{ m_EditTime = value; }
        }
        
        public System.DateTime FromEditTime
        {
            get{ return m_FromEditTime; }
            set{ m_FromEditTime = value; }
        }
        
        public System.DateTime ToEditTime
        {
            get{ return m_ToEditTime; }
            set{ m_ToEditTime = value; }
        }
        
        public string Remark
        {
            get{ return m_strRemark; }
            set{ m_strRemark = value.Trim(); }
        }
        
        #endregion
        
        #region 操作

        /// <summary>
        /// Reads each value under the key Serialize used. A missing key makes SerializationInfo
        /// throw SerializationException, so both methods must be changed together. Strings are
        /// stored without the setters' trimming.
        /// </summary>
        protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            m_strFileCode				= info.GetString( "FileCode" );
            m_strSchoolCode				= info.GetString( "SchoolCode" );
            m_strClassCode				= info.GetString( "ClassCode" );
            // GetValue returns object, so each enumerated value and the flag are cast back to
            // their own types.
            m_TurnType					= (CoEnumerateInteger)info.GetValue( "TurnType", typeof( CoEnumerateInteger ) );
            m_OtherType					= (CoEnumerateInteger)info.GetValue( "OtherType", typeof( CoEnumerateInteger ) );
            m_IsFail					= (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
            m_strMakeMan				= info.GetString( "MakeMan" );
            m_MakeTime					= info.GetDateTime( "MakeTime" );
            m_FromMakeTime				= info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime				= info.GetDateTime( "ToMakeTime" );
            m_strEditMan				= info.GetString( "EditMan" );
            m_EditTime					= info.GetDateTime( "EditTime" );
            m_FromEditTime				= info.GetDateTime( "FromEditTime" );
            m_ToEditTime				= info.GetDateTime( "ToEditTime" );
            m_strRemark					= info.GetString( "Remark" );
        }

        /// <summary>
        /// Stores the fifteen values under their property names. Reading is by key, so their order
        /// here does not affect Deserialize, but the key strings do.
        /// </summary>
        protected override void Serialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            info.AddValue( "FileCode", m_strFileCode, typeof( string ) );
            info.AddValue( "SchoolCode", m_strSchoolCode, typeof( string ) );
            info.AddValue( "ClassCode", m_strClassCode, typeof( string ) );
            info.AddValue( "TurnType", m_TurnType, typeof( CoEnumerateInteger ) );
            info.AddValue( "OtherType", m_OtherType, typeof( CoEnumerateInteger ) );
            info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
            info.AddValue( "MakeTime", m_MakeTime, typeof( System.DateTime ) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( System.DateTime ) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( System.DateTime ) );
            info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
            info.AddValue( "EditTime", m_EditTime, typeof( System.DateTime ) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof( System.DateTime ) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof( System.DateTime ) );
            info.AddValue( "Remark", m_strRemark, typeof( string ) );
        }
        
        /// <summary>
        /// Reads fifteen XML elements in a row, matched to fields purely by position, in the order
        /// XmlSerialize writes them. Elements are named after types, not fields, so reordering the
        /// three codes on one side alone would load them into the wrong fields silently. A mismatch
        /// of type at some position makes Deserialize throw InvalidOperationException instead.
        /// </summary>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // Each value gets its own XmlSerializer for its type, and every Deserialize call
            // consumes one element from reader.
            System.Xml.Serialization.XmlSerializer serializer		= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strFileCode				= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strSchoolCode				= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strClassCode				= (string)serializer.Deserialize( reader );
            // Positions four and five are TurnType then OtherType, both read as
            // CoEnumerateInteger, and the flag follows at position six.
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
            m_TurnType					= (CoEnumerateInteger)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
            m_OtherType					= (CoEnumerateInteger)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
            m_IsFail					= (CoBooleanType)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strMakeMan				= (string)serializer.Deserialize( reader );
            // Positions eight to ten hold MakeTime, FromMakeTime and ToMakeTime. EditMan comes
            // next, then the EditTime trio at twelve to fourteen, and Remark is last.
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_MakeTime					= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_FromMakeTime				= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_ToMakeTime				= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strEditMan				= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_EditTime					= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_FromEditTime				= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            m_ToEditTime				= (System.DateTime)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strRemark					= (string)serializer.Deserialize( reader );
        }

        /// <summary>
        /// Emits one XML element per field in declaration order, each through a serializer for that
        /// field's type. Because element names come from types, equal-typed neighbours such as the
        /// three codes are distinguished only by order.
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer )
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strFileCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strSchoolCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strClassCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_TurnType );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_OtherType );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
            serializer.Serialize( writer, m_IsFail );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strMakeMan );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_MakeTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_FromMakeTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_ToMakeTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strEditMan );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_EditTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_FromEditTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( System.DateTime ) );
            serializer.Serialize( writer, m_ToEditTime );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strRemark );
        }
        
        /// <summary>
        /// Returns a separate record made by the copy constructor, typed as object for the caller
        /// to cast.
        /// </summary>
        public override object Clone()
        {
            return new TBrClassWebFileViewInfo( this );
        }
        
        /// <summary>
        /// Puts one Hashtable entry per field under its property name, using the base type's typed
        /// helpers. LoadFromJsonElement expects these exact keys.
        /// </summary>
        protected override void SaveToJsonElement( Hashtable element )
        {
            JsonSetString( element, "FileCode", m_strFileCode );
            JsonSetString( element, "SchoolCode", m_strSchoolCode );
            JsonSetString( element, "ClassCode", m_strClassCode );
            // The enumerated values, flag and times each go through a helper for their own type.
            // The getters in LoadFromJsonElement must use the matching kind for every key.
            JsonSetEnumerateInteger( element, "TurnType", m_TurnType );
            JsonSetEnumerateInteger( element, "OtherType", m_OtherType );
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
        /// Reads back every field by the keys SaveToJsonElement wrote and assigns them directly, so
        /// strings loaded here are not trimmed.
        /// </summary>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            m_strFileCode = JsonGetString( element, "FileCode" );
            m_strSchoolCode = JsonGetString( element, "SchoolCode" );
            m_strClassCode = JsonGetString( element, "ClassCode" );
            m_TurnType = JsonGetEnumerateInteger( element, "TurnType" );
            m_OtherType = JsonGetEnumerateInteger( element, "OtherType" );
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
