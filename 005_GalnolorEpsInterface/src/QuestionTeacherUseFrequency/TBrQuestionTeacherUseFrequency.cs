/*
 * Holds one record of how often a teacher has used a question. It carries use, question and
 * teacher codes, an Int32 use count, a CoBooleanType flag, maker and editor stamps with from/to
 * time bounds, and a remark. The fourteen private fields are the whole state. Four paths move them
 * as a unit: the copy constructor behind Clone, binary Serialize/Deserialize keyed by name, XML
 * write/read that depends on element order, and JSON save/load through the base class's typed
 * helpers. A field change has to be made in every one of these paths, keeping keys equal and the
 * XML order identical on both sides.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionTeacherUseFrequency
{
	/// <summary>
	/// TBrQuestionTeacherUseFrequency
	/// 题目老师使用频率表
	/// </summary>
	[Serializable]
	public class TBrQuestionTeacherUseFrequency : TBoDatum
	{
		private String m_strUseCode;
		private String m_strQuestionCode;
		private String m_strTeacherCode;
		/// <summary>
		/// Use count; it starts at Int32.MinValue rather than 0, so a fresh record's count can be
		/// told apart from a real count of zero.
		/// </summary>
		private Int32 m_nUseNumber;
		private CoBooleanType m_IsFail;
		private String m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To bounds are left out of the default constructor and hold default(DateTime),
		/// equal to DateTime.MinValue, until assigned.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private String m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private String m_strRemark;


		/// <summary>
		/// 生成一个TBrQuestionTeacherUseFrequency对象
		/// </summary>
		public TBrQuestionTeacherUseFrequency()
		{
			// Strings start as String.Empty rather than null, so a fresh record can be read
			// without null checks.
			m_strUseCode = String.Empty;
			m_strQuestionCode = String.Empty;
			m_strTeacherCode = String.Empty;
			// Code that increments UseNumber without first setting it gets -2147483647 rather than
			// 1. Decrementing it in the default unchecked context wraps to Int32.MaxValue.
			m_nUseNumber = Int32.MinValue;
			// Starting at Unknown means a test against one specific flag value will not match a
			// record whose flag was never assigned.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 生成一个TBrQuestionTeacherUseFrequency对象
		/// </summary>
		public TBrQuestionTeacherUseFrequency( TBrQuestionTeacherUseFrequency reference )
		{
			// A null reference returns before any field is set; with no chaining to the default
			// constructor, the strings stay null and UseNumber stays 0 instead of Int32.MinValue.
			if ( reference == null ) return;
			// Fields are copied from the public getters straight into the fields, skipping the
			// trimming setters; shared strings are immutable, so the copy stays independent.
			m_strUseCode = reference.UseCode;
			m_strQuestionCode = reference.QuestionCode;
			m_strTeacherCode = reference.TeacherCode;
			// The count is copied verbatim, including an Int32.MinValue start value.
			m_nUseNumber = reference.UseNumber;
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

		/// <summary>
		/// 反序列化共用函数
		/// </summary>
		protected TBrQuestionTeacherUseFrequency( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

		#region - 属性 -

		/// <summary>
		/// 题目使用代码
		/// </summary>
		public String UseCode
		{
			get{ return m_strUseCode; }
			// Trim strips leading and trailing white space, so "  abc " is stored as "abc";
			// assigning null throws NullReferenceException from the Trim call.
			set{ m_strUseCode = value.Trim(); }
		}

		/// <summary>
		/// 题目代码
		/// </summary>
		public String QuestionCode
		{
			get{ return m_strQuestionCode; }
			set{ m_strQuestionCode = value.Trim(); }
		}

		/// <summary>
		/// 老师代码
		/// </summary>
		public String TeacherCode
		{
			get{ return m_strTeacherCode; }
			// Trimmed like the other codes, so a padded teacher code is stored in its unpadded
			// form.
			set{ m_strTeacherCode = value.Trim(); }
		}

		/// <summary>
		/// 使用次数
		/// </summary>
		public Int32 UseNumber
		{
			get{ return m_nUseNumber; }
			// No range check: negative values, including the Int32.MinValue start value, are
			// stored as given.
			set{ m_nUseNumber = value; }
		}

		/// <summary>
		/// 是否有效
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
			// Stored as given with no validation, Unknown included.
			set{ m_IsFail = value; }
		}

		/// <summary>
		/// 录入人Code
		/// </summary>
		public String MakeMan
		{
			get{ return m_strMakeMan; }
			set{ m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

		/// <summary>
		/// 录入时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			// Nothing ties this to ToMakeTime; a From later than its To is accepted.
			set{ m_FromMakeTime = value; }
		}

		/// <summary>
		/// 录入时间至
		/// </summary>
		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人Code
		/// </summary>
		public String EditMan
		{
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime EditTime
		{
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间从
		/// </summary>
		public DateTime FromEditTime
		{
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间至
		/// </summary>
		public DateTime ToEditTime
		{
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}

		#endregion

		#region - 序列化与反序列化 -

		/// <summary>
		/// 反序列化的处理
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Every key read here must match one written by Serialize; a missing name makes
			// SerializationInfo throw SerializationException, so the stream must carry all
			// fourteen.
			m_strUseCode = info.GetString( "UseCode" );
			m_strQuestionCode = info.GetString( "QuestionCode" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			// GetInt32 restores the count exactly, so an Int32.MinValue start value round-trips
			// unchanged.
			m_nUseNumber = info.GetInt32( "UseNumber" );
			// The flag needs GetValue with an explicit type and a cast, since SerializationInfo
			// has no typed getter for CoBooleanType.
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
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
		/// 序列化的处理
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Fourteen named entries; the names are the contract with Deserialize, and the order
			// here is free because lookup is by name.
			info.AddValue( "UseCode", m_strUseCode, typeof( String ) );
			info.AddValue( "QuestionCode", m_strQuestionCode, typeof( String ) );
			info.AddValue( "TeacherCode", m_strTeacherCode, typeof( String ) );
			// The count is written with its Int32 type so that GetInt32 can read it back without
			// conversion.
			info.AddValue( "UseNumber", m_nUseNumber, typeof( Int32 ) );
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
		/// XML反序列化的处理
		/// </summary>
		protected override void XmlDeserialize( System.Xml.XmlReader reader )
		{
			System.Xml.Serialization.XmlSerializer serializer;
			// Reads one standalone element per field in the exact order XmlSerialize writes them;
			// a shifted order throws InvalidOperationException on a type mismatch or silently
			// swaps fields of the same type.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strUseCode = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strQuestionCode = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strTeacherCode = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( Int32 ) );
			// The count is read with an Int32 serializer and unboxed, which pairs with the Int32
			// serializer used when writing it.
			m_nUseNumber = (Int32)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strMakeMan = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strEditMan = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strRemark = (String)serializer.Deserialize( reader );
		}

		/// <summary>
		/// XML序列化的处理
		/// </summary>
		protected override void XmlSerialize( System.Xml.XmlWriter writer )
		{
			System.Xml.Serialization.XmlSerializer serializer;
			// Each value is written as a bare element named after its type, with nothing naming
			// the field, so position alone tells the fields apart on reading.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strUseCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strQuestionCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strTeacherCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( Int32 ) );
			// The count goes out as an int element, matching the Int32 serializer in
			// XmlDeserialize.
			serializer.Serialize( writer, m_nUseNumber );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strRemark );
		}

		/// <summary>
		/// 克隆处理
		/// </summary>
		public override Object Clone()
		{
			// Goes through the copy constructor, so all fourteen fields are copied, the From/To
			// bounds and the raw count included.
			return new TBrQuestionTeacherUseFrequency( this );
		}

		#endregion

		#region - Json序列化与反序列化 -

		/// <summary>
		/// 生成Json对象
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Uses the same key names as the binary form, each written with the typed setter for
			// its field, so LoadFromJsonElement can read them back with the matching getters.
			this.JsonSetString( element, "UseCode", m_strUseCode );
			this.JsonSetString( element, "QuestionCode", m_strQuestionCode );
			this.JsonSetString( element, "TeacherCode", m_strTeacherCode );
			// The count goes through JsonSetInteger, paired with JsonGetInteger when loading.
			this.JsonSetInteger( element, "UseNumber", m_nUseNumber );
			this.JsonSetBooleanType( element, "IsFail", m_IsFail );
			this.JsonSetString( element, "MakeMan", m_strMakeMan );
			this.JsonSetDateTime( element, "MakeTime", m_MakeTime );
			this.JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			this.JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			this.JsonSetString( element, "EditMan", m_strEditMan );
			this.JsonSetDateTime( element, "EditTime", m_EditTime );
			this.JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			this.JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			this.JsonSetString( element, "Remark", m_strRemark );
		}

		/// <summary>
		/// 从Json对象读取
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Reads the keys SaveToJsonElement writes and assigns the fields directly, bypassing
			// the trimming setters.
			m_strUseCode = this.JsonGetString( element, "UseCode" );
			m_strQuestionCode = this.JsonGetString( element, "QuestionCode" );
			m_strTeacherCode = this.JsonGetString( element, "TeacherCode" );
			m_nUseNumber = this.JsonGetInteger( element, "UseNumber" );
			// The flag is restored with JsonGetBooleanType to match JsonSetBooleanType in
			// SaveToJsonElement.
			m_IsFail = this.JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = this.JsonGetString( element, "MakeMan" );
			m_MakeTime = this.JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = this.JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = this.JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = this.JsonGetString( element, "EditMan" );
			m_EditTime = this.JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = this.JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = this.JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = this.JsonGetString( element, "Remark" );
		}

		#endregion
	}
}
