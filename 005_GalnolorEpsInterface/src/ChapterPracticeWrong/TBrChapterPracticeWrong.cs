/*
 * Holds one record of fifteen values (five codes, a void flag, maker and editor names with their
 * times, two From/To time pairs and a remark) and moves it between an object and four forms:
 * SerializationInfo entries, a run of unnamed XML elements, a Hashtable for JSON, and a copy made
 * through Clone. Every path visits the fields in the same order. Only the XML path depends on that
 * order, because it writes no field names. String setters trim their input, while every load path
 * and the copy constructor assign fields directly, so loaded or copied text keeps its spacing.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ChapterPracticeWrong
{
    /// <summary>
    /// Marked serializable so the runtime's formatters accept the type. The Serialize and
    /// Deserialize overrides below write and read the fields by key, and the key strings must stay
    /// equal on both sides.
    /// </summary>
    [Serializable]
    public class TBrChapterPracticeWrong : TBoDatum
    {
        #region 成员

        private string				m_strWrongCode;				//错题编码
        private string				m_strCourseCode;			//科目编码
        private string				m_strMaterialCode;			//教材编码
        private string				m_strChapterCode;			//章节编码
        private string				m_strQuestionCode;			//题目编码
        /// <summary>
        /// Typed CoBooleanType, which has an Unknown member; new records start at Unknown.
        /// </summary>
        private CoBooleanType		m_IsFail;					//是否作废
        private string				m_strMakeMan;				//制单人
        private System.DateTime		m_MakeTime;					//制单时间
        /// <summary>
        /// This field and m_ToMakeTime, like the EditTime pair below, are not assigned by the
        /// default constructor. In this class they are only copied, serialized and exposed through
        /// properties. Left unset they hold default(DateTime), which equals DateTime.MinValue.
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
        /// Sets every string to empty and the flag to Unknown, so getters on a fresh record return
        /// no null strings. The four From/To times are skipped, but as default(DateTime) they
        /// already equal DateTime.MinValue, the same value given to MakeTime and EditTime.
        /// </summary>
        public TBrChapterPracticeWrong()
        {
            m_strWrongCode				= string.Empty;
            m_strCourseCode				= string.Empty;
            m_strMaterialCode			= string.Empty;
            m_strChapterCode			= string.Empty;
            m_strQuestionCode			= string.Empty;
            m_IsFail					= CoBooleanType.Unknown;
            m_strMakeMan				= string.Empty;
            m_MakeTime					= System.DateTime.MinValue;
            m_strEditMan				= string.Empty;
            m_EditTime					= System.DateTime.MinValue;
            m_strRemark					= string.Empty;
        }
        
        /// <summary>
        /// Copies all fifteen values by reading the other record's getters. Those getters return
        /// the fields unchanged, so no trimming or checking happens on the way. Clone relies on
        /// this constructor.
        /// </summary>
        public TBrChapterPracticeWrong( TBrChapterPracticeWrong reference )
        {
            // A null argument yields a record whose fields were never assigned. Its strings are
            // null rather than empty, and the flag holds its type's default, unlike the
            // parameterless constructor.
            if ( reference == null ) return;
            m_strWrongCode				= reference.WrongCode;
            m_strCourseCode				= reference.CourseCode;
            m_strMaterialCode			= reference.MaterialCode;
            m_strChapterCode			= reference.ChapterCode;
            m_strQuestionCode			= reference.QuestionCode;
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
        /// Used by the runtime when it rebuilds a serialized instance. Its own body assigns
        /// nothing, so any field values come from the base constructor's handling of info.
        /// </summary>
        protected TBrChapterPracticeWrong( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base( info, context ) { }
        
        #endregion
        
        #region 属性

        /// <summary>
        /// Setters trim leading and trailing white space, so " C01 " is stored as "C01". Assigning
        /// null throws NullReferenceException from Trim. The same holds for every string property
        /// in this class.
        /// </summary>
        public string WrongCode
        {
            get{ return m_strWrongCode; }
            set{ m_strWrongCode = value.Trim(); }
        }
        
        public string CourseCode
        {
            get{ return m_strCourseCode; }
            set{ m_strCourseCode = value.Trim(); }
        }
        
        public string MaterialCode
        {
            get{ return m_strMaterialCode; }
            set{ m_strMaterialCode = value.Trim(); }
        }
        
        public string ChapterCode
        {
            get{ return m_strChapterCode; }
            set{ m_strChapterCode = value.Trim(); }
        }
        
        public string QuestionCode
        {
            get{ return m_strQuestionCode; }
            set{ m_strQuestionCode = value.Trim(); }
        }
        
        /// <summary>
        /// Stored as given, with no trimming or range check.
        /// </summary>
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
        /// Stored as given. No time-zone conversion happens, so the value keeps whatever Kind the
        /// caller passed.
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
        /// Reads each value back under the same key Serialize wrote. A key absent from info makes
        /// SerializationInfo throw SerializationException, so a key renamed on one side only breaks
        /// reading of data written by the other. Values go straight into the fields, so strings are
        /// not trimmed here.
        /// </summary>
        protected override void Deserialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            m_strWrongCode				= info.GetString( "WrongCode" );
            m_strCourseCode				= info.GetString( "CourseCode" );
            m_strMaterialCode			= info.GetString( "MaterialCode" );
            m_strChapterCode			= info.GetString( "ChapterCode" );
            m_strQuestionCode			= info.GetString( "QuestionCode" );
            // GetValue returns object, so the flag needs an explicit cast back to CoBooleanType.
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
        /// Writes the fifteen values keyed by their property names, and those key strings are the
        /// contract with Deserialize. Order is free here because reading back is done by key.
        /// </summary>
        protected override void Serialize( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
        {
            info.AddValue( "WrongCode", m_strWrongCode, typeof( string ) );
            info.AddValue( "CourseCode", m_strCourseCode, typeof( string ) );
            info.AddValue( "MaterialCode", m_strMaterialCode, typeof( string ) );
            info.AddValue( "ChapterCode", m_strChapterCode, typeof( string ) );
            info.AddValue( "QuestionCode", m_strQuestionCode, typeof( string ) );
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
        /// Reads fifteen consecutive XML elements, one per field, in exactly the order XmlSerialize
        /// writes them. No field names are stored, only element names taken from each type, so
        /// values are matched by position. Swapping two string fields on one side would load each
        /// value into the wrong field without an error. A type mismatch at some position makes
        /// Deserialize throw InvalidOperationException.
        /// </summary>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // A fresh XmlSerializer is built for each value, typed to that value's type, and each
            // Deserialize call consumes one element from reader.
            System.Xml.Serialization.XmlSerializer serializer		= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strWrongCode				= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strCourseCode				= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strMaterialCode			= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strChapterCode			= (string)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strQuestionCode			= (string)serializer.Deserialize( reader );
            // The sixth element is the flag, read with a CoBooleanType serializer. It must stay
            // between QuestionCode and MakeMan, as it does in XmlSerialize.
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
            m_IsFail					= (CoBooleanType)serializer.Deserialize( reader );
            serializer				= new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            m_strMakeMan				= (string)serializer.Deserialize( reader );
            // Times arrive as positions eight to ten: MakeTime, then FromMakeTime, then
            // ToMakeTime. The EditTime trio follows at positions twelve to fourteen, after
            // EditMan.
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
        /// Writes each field as its own XML element in declaration order, using a serializer for
        /// that field's type. The element name comes from the type, so the five codes in a row look
        /// alike in the output and only their order tells them apart.
        /// </summary>
        protected override void XmlSerialize( XmlWriter writer )
        {
            System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strWrongCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strCourseCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strMaterialCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strChapterCode );
            serializer = new System.Xml.Serialization.XmlSerializer( typeof( string ) );
            serializer.Serialize( writer, m_strQuestionCode );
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
        /// Returns a separate record built by the copy constructor. Callers receive object and must
        /// cast it back.
        /// </summary>
        public override object Clone()
        {
            return new TBrChapterPracticeWrong( this );
        }
        
        /// <summary>
        /// Fills the Hashtable with one entry per field, keyed by property name, through the base
        /// type's typed setters. LoadFromJsonElement reads the same keys, so any rename has to be
        /// made in both.
        /// </summary>
        protected override void SaveToJsonElement( Hashtable element )
        {
            JsonSetString( element, "WrongCode", m_strWrongCode );
            JsonSetString( element, "CourseCode", m_strCourseCode );
            JsonSetString( element, "MaterialCode", m_strMaterialCode );
            JsonSetString( element, "ChapterCode", m_strChapterCode );
            JsonSetString( element, "QuestionCode", m_strQuestionCode );
            // The flag and the times use type-specific helpers instead of the string one, and the
            // matching getters in LoadFromJsonElement must use the same kind.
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
        /// Restores every field from the Hashtable by the keys SaveToJsonElement wrote. Values are
        /// assigned directly, so strings skip the trimming that the property setters apply.
        /// </summary>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            m_strWrongCode = JsonGetString( element, "WrongCode" );
            m_strCourseCode = JsonGetString( element, "CourseCode" );
            m_strMaterialCode = JsonGetString( element, "MaterialCode" );
            m_strChapterCode = JsonGetString( element, "ChapterCode" );
            m_strQuestionCode = JsonGetString( element, "QuestionCode" );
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
