/*
 * Holds one question-analysis record with these fields: question links, display and analysis text,
 * a picture reference, two CoBooleanType flags, maker and editor stamps with from/to time bounds,
 * and a remark. Its state is sixteen private fields, and four paths move them as a unit: the copy
 * constructor behind Clone, binary Serialize/Deserialize through SerializationInfo, XML write/read
 * with one XmlSerializer per field, and JSON save/load through the base class's typed Json
 * helpers. Each path lists every field by hand. Adding or renaming a field therefore means
 * changing all of them, with the same keys and, for XML, the same order on both sides.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionAnalysis
{
	/// <summary>
	/// TBrQuestionAnalysis
	/// </summary>
	[Serializable]
	public class TBrQuestionAnalysis : TBoDatum
	{
		/// <summary>
		/// Key of this analysis record; like every string field it is trimmed when set through its
		/// property but not when loaded by a serializer.
		/// </summary>
		private String m_strAnalysisCode;
		/// <summary>
		/// Code of the question this analysis is attached to, stored trimmed when assigned through
		/// QuestionCode.
		/// </summary>
		private String m_strQuestionCode;
		private String m_strDisplayContent;
		private String m_strAnalysisContent;
		private String m_strAnalysisPicture;
		private CoBooleanType m_IsMaster;
		private CoBooleanType m_IsFail;
		private String m_strMakeMan;
		/// <summary>
		/// MakeTime and EditTime start at DateTime.MinValue in the default constructor; nothing
		/// here fills them in automatically.
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// The four From/To bounds are not set by the default constructor, so they hold
		/// default(DateTime), which equals DateTime.MinValue, until assigned; they are still copied
		/// and serialized like every other field.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private String m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private String m_strRemark;


		/// <summary>
		/// 生成一个TBrQuestionAnalysis对象
		/// </summary>
		public TBrQuestionAnalysis()
		{
			// Strings start as String.Empty rather than null, so a fresh object can be read
			// (Length, comparisons) without null checks.
			m_strAnalysisCode = String.Empty;
			m_strQuestionCode = String.Empty;
			m_strDisplayContent = String.Empty;
			m_strAnalysisContent = String.Empty;
			m_strAnalysisPicture = String.Empty;
			// IsMaster and IsFail start at CoBooleanType.Unknown. A check against one specific flag
			// value will not match a record whose flag was never set.
			m_IsMaster = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are set explicitly; the From/To bounds end up at the same
			// value because it is DateTime's default.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 生成一个TBrQuestionAnalysis对象
		/// </summary>
		public TBrQuestionAnalysis( TBrQuestionAnalysis reference )
		{
			// A null reference returns before any field is set, and this constructor does not
			// chain to the default one, so the strings stay null rather than String.Empty and the
			// other fields stay at their type defaults.
			if ( reference == null ) return;
			// Values are read through the public getters and written straight into the fields,
			// skipping the trimming setters; strings are immutable, so sharing them keeps the copy
			// independent of the source.
			m_strAnalysisCode = reference.AnalysisCode;
			m_strQuestionCode = reference.QuestionCode;
			m_strDisplayContent = reference.DisplayContent;
			m_strAnalysisContent = reference.AnalysisContent;
			m_strAnalysisPicture = reference.AnalysisPicture;
			m_IsMaster = reference.IsMaster;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From/To bounds are copied as well, so a clone keeps any range set on the source.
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
		protected TBrQuestionAnalysis( SerializationInfo info, StreamingContext context ) : base( info, context ) {}

		#region - 属性 -

		/// <summary>
		/// 题目解析代码
		/// </summary>
		public String AnalysisCode
		{
			get{ return m_strAnalysisCode; }
			// Trim strips leading and trailing white space, so "  abc " is stored as "abc";
			// assigning null throws NullReferenceException from the Trim call, so use String.Empty
			// to clear the value.
			set{ m_strAnalysisCode = value.Trim(); }
		}

		/// <summary>
		/// 题目代码
		/// </summary>
		public String QuestionCode
		{
			get{ return m_strQuestionCode; }
			// Trimmed on assignment, so a padded code and its unpadded form end up stored
			// identically.
			set{ m_strQuestionCode = value.Trim(); }
		}

		/// <summary>
		/// 展示内容
		/// </summary>
		public String DisplayContent
		{
			get{ return m_strDisplayContent; }
			set{ m_strDisplayContent = value.Trim(); }
		}

		/// <summary>
		/// 解析内容
		/// </summary>
		public String AnalysisContent
		{
			get{ return m_strAnalysisContent; }
			set{ m_strAnalysisContent = value.Trim(); }
		}

		/// <summary>
		/// 解析图片
		/// </summary>
		public String AnalysisPicture
		{
			get{ return m_strAnalysisPicture; }
			// Trimmed like the other strings; null is not accepted here either.
			set{ m_strAnalysisPicture = value.Trim(); }
		}

		/// <summary>
		/// 是否主解析
		/// </summary>
		public CoBooleanType IsMaster
		{
			get{ return m_IsMaster; }
			// No trimming or validation; any CoBooleanType value, Unknown included, is stored as
			// given.
			set{ m_IsMaster = value; }
		}

		/// <summary>
		/// 是否有效
		/// </summary>
		public CoBooleanType IsFail
		{
			get{ return m_IsFail; }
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
			// Stored as given; DateTime.MinValue is the value a freshly constructed record
			// carries.
			set{ m_MakeTime = value; }
		}

		/// <summary>
		/// 录入时间从
		/// </summary>
		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			// Nothing ties this to ToMakeTime, so a From later than its To is stored without
			// complaint.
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
			// Trimmed on assignment, so a remark that is only white space becomes String.Empty.
			set{ m_strRemark = value.Trim(); }
		}

		#endregion

		#region - 序列化与反序列化 -

		/// <summary>
		/// 反序列化的处理
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key read here must match a key written by Serialize; SerializationInfo throws
			// SerializationException when a name is missing, so a stream lacking any of these
			// sixteen names fails to load.
			m_strAnalysisCode = info.GetString( "AnalysisCode" );
			m_strQuestionCode = info.GetString( "QuestionCode" );
			m_strDisplayContent = info.GetString( "DisplayContent" );
			m_strAnalysisContent = info.GetString( "AnalysisContent" );
			m_strAnalysisPicture = info.GetString( "AnalysisPicture" );
			// The flags come back through GetValue with an explicit type and a cast, because
			// SerializationInfo has no typed getter for CoBooleanType.
			m_IsMaster = (CoBooleanType)info.GetValue( "IsMaster", typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
			m_strMakeMan = info.GetString( "MakeMan" );
			// Fields are assigned directly here, so strings keep whatever spacing was serialized
			// instead of passing through Trim.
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
			// Writes sixteen named entries with their declared types; the names are the contract
			// with Deserialize, and the order here does not matter because SerializationInfo looks
			// values up by name.
			info.AddValue( "AnalysisCode", m_strAnalysisCode, typeof( String ) );
			info.AddValue( "QuestionCode", m_strQuestionCode, typeof( String ) );
			info.AddValue( "DisplayContent", m_strDisplayContent, typeof( String ) );
			info.AddValue( "AnalysisContent", m_strAnalysisContent, typeof( String ) );
			info.AddValue( "AnalysisPicture", m_strAnalysisPicture, typeof( String ) );
			info.AddValue( "IsMaster", m_IsMaster, typeof( CoBooleanType ) );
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
			// Reads one standalone element per field in exactly the order XmlSerialize writes
			// them; the reader moves past each element it consumes.
			System.Xml.Serialization.XmlSerializer serializer;
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			// Reordering, inserting or removing a step shifts every later field: a type mismatch
			// makes Deserialize throw InvalidOperationException, and two fields of the same type
			// are silently swapped.
			m_strAnalysisCode = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strQuestionCode = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strDisplayContent = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strAnalysisContent = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			m_strAnalysisPicture = (String)serializer.Deserialize( reader );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			// The two flags use a serializer built for CoBooleanType, matching how XmlSerialize
			// writes them.
			m_IsMaster = (CoBooleanType)serializer.Deserialize( reader );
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
			// Each field is written as its own root element named after its type (a string
			// element, a dateTime element) with no tag naming the field, so only position
			// identifies a value.
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strAnalysisCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strQuestionCode );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strDisplayContent );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strAnalysisContent );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( String ) );
			serializer.Serialize( writer, m_strAnalysisPicture );
			serializer = new System.Xml.Serialization.XmlSerializer( typeof( CoBooleanType ) );
			// The flags are written with the CoBooleanType serializer, so XmlDeserialize must read
			// them with the same type.
			serializer.Serialize( writer, m_IsMaster );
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
			// Goes through the copy constructor, so all sixteen fields are copied, the From/To
			// bounds included.
			return new TBrQuestionAnalysis( this );
		}

		#endregion

		#region - Json序列化与反序列化 -

		/// <summary>
		/// 生成Json对象
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Uses the same key names as the binary form, each written with the typed setter for
			// its field; LoadFromJsonElement must read the same keys with the matching typed
			// getters.
			this.JsonSetString( element, "AnalysisCode", m_strAnalysisCode );
			this.JsonSetString( element, "QuestionCode", m_strQuestionCode );
			this.JsonSetString( element, "DisplayContent", m_strDisplayContent );
			this.JsonSetString( element, "AnalysisContent", m_strAnalysisContent );
			this.JsonSetString( element, "AnalysisPicture", m_strAnalysisPicture );
			// Flags go through JsonSetBooleanType so that JsonGetBooleanType can restore them as
			// CoBooleanType.
			this.JsonSetBooleanType( element, "IsMaster", m_IsMaster );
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
			m_strAnalysisCode = this.JsonGetString( element, "AnalysisCode" );
			m_strQuestionCode = this.JsonGetString( element, "QuestionCode" );
			m_strDisplayContent = this.JsonGetString( element, "DisplayContent" );
			m_strAnalysisContent = this.JsonGetString( element, "AnalysisContent" );
			m_strAnalysisPicture = this.JsonGetString( element, "AnalysisPicture" );
			m_IsMaster = this.JsonGetBooleanType( element, "IsMaster" );
			m_IsFail = this.JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = this.JsonGetString( element, "MakeMan" );
			// Times are restored with JsonGetDateTime, paired with the JsonSetDateTime calls in
			// SaveToJsonElement.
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
