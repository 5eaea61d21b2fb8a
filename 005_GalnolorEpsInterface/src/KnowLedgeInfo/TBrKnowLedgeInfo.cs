/*
 * Holds one knowledge-point record as strings, CoBooleanType flags and DateTime values, and
 * carries it through four paths: binary serialization keyed by name, XML written and read purely
 * by position, a JSON Hashtable keyed by name, and a field-by-field copy behind Clone. Every path
 * handles the same nineteen fields, so adding or renaming one means editing both data-taking
 * constructors, Deserialize, Serialize, both XML methods and both JSON methods together, and the
 * default constructor if the field needs a start value. The public string setters trim their
 * input, while the copy and load paths assign fields directly.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeInfo
{
	/// <summary>
	/// 知识点信息TBrKnowLedgeInfo是知识点信息类，主要用于存储单个知识点信息。
	/// 它直接继承自TBoDatum类。
	///
	/// TBrKnowLedgeInfo类涉及到的属性包括：
	///
	/// ●KnowLedgId：知识点标识
	/// ●CourseCode：课程编号
	/// ●ChapterCode：章编号
	/// ●PreposeKnowLedgId：前置知识点标识
	/// ●KnowLedgeName：知识点名称
	/// ●KnowLedgeIntro：知识点简介
	/// ●DifficultySian：难点标志
	/// ●EmphasisSign：重点标志
	/// ●IsDelete：是否删除标志
	/// ●IsFail：是否失效标志
	/// ●MakeMan：创建人
	/// ●MakeTime：创建时间
	/// ●FromMakeTime：起始创建时间
	/// ●ToMakeTime：终止创建时间
	/// ●EditMan：最后修改人
	/// ●EditTime：最后修改时间
	/// ●FromEditTime：起始最后修改时间
	/// ●ToEditTime：终止最后修改时间
	/// ●Remark：备注信息
	/// </summary>
	[Serializable]
	public class TBrKnowLedgeInfo : TBoDatum
	{
		/// <summary>
		/// Stored trimmed when set through the KnowLedgId property; the default constructor makes
		/// it empty.
		/// </summary>
		private string m_strKnowLedgId;									// 知识点标识
		private string m_strCourseCode;									// 课程编号
		private string m_strChapterCode;									// 章编号
		/// <summary>
		/// Holds another knowledge point's identifier in the same form as KnowLedgId; nothing here
		/// checks that it refers to an existing one.
		/// </summary>
		private string m_strPreposeKnowLedgId;									// 前置知识点标识
		private string m_strKnowLedgeName;									// 知识点名称
		private string m_strKnowLedgeIntro;									// 知识点简介
		/// <summary>
		/// CoBooleanType rather than bool lets each of the four flags stay Unknown until set, which
		/// is how the default constructor leaves them.
		/// </summary>
		private CoBooleanType m_DifficultySian;									// 难点标志
		private CoBooleanType m_EmphasisSign;									// 重点标志
		private CoBooleanType m_IsDelete;									// 是否删除标志
		private CoBooleanType m_IsFail;									// 是否失效标志
		private string m_strMakeMan;									// 创建人
		private DateTime m_MakeTime;									// 创建时间
		/// <summary>
		/// The default constructor does not assign the four From/To times, so they start at
		/// default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;									// 起始创建时间
		private DateTime m_ToMakeTime;									// 终止创建时间
		private string m_strEditMan;									// 最后修改人
		private DateTime m_EditTime;									// 最后修改时间
		private DateTime m_FromEditTime;									// 起始最后修改时间
		private DateTime m_ToEditTime;									// 终止最后修改时间
		private string m_strRemark;									// 备注信息

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrKnowLedgeInfo()
		{
			// Strings start as string.Empty rather than null, so calls such as Length or Trim on a
			// new object do not throw.
			m_strKnowLedgId			= string.Empty;							// 知识点标识
			m_strCourseCode			= string.Empty;							// 课程编号
			m_strChapterCode			= string.Empty;							// 章编号
			m_strPreposeKnowLedgId			= string.Empty;							// 前置知识点标识
			m_strKnowLedgeName			= string.Empty;							// 知识点名称
			m_strKnowLedgeIntro			= string.Empty;							// 知识点简介
			// Flags start at Unknown rather than at a yes or no value.
			m_DifficultySian			= CoBooleanType.Unknown;							// 难点标志
			m_EmphasisSign			= CoBooleanType.Unknown;							// 重点标志
			m_IsDelete			= CoBooleanType.Unknown;							// 是否删除标志
			m_IsFail			= CoBooleanType.Unknown;							// 是否失效标志
			m_strMakeMan			= string.Empty;							// 创建人
			// MakeTime and EditTime start at DateTime.MinValue, the same value the unassigned
			// From/To times hold.
			m_MakeTime			= DateTime.MinValue;							// 创建时间
			m_strEditMan			= string.Empty;							// 最后修改人
			m_EditTime			= DateTime.MinValue;							// 最后修改时间
			m_strRemark			= string.Empty;							// 备注信息
		}

		/// <summary>
		/// 拷贝函数
		/// </summary>
		public TBrKnowLedgeInfo( TBrKnowLedgeInfo reference )
		{
			// This constructor does not chain to the default one, so a null reference returns with
			// the strings null and the flags at default(CoBooleanType), not the empty and Unknown
			// values the default constructor sets.
			if ( null == reference ) return;
			// Values come through the source's getters but go straight into fields, so no setter
			// runs and nothing is trimmed a second time.
			m_strKnowLedgId			= reference.KnowLedgId;									// 知识点标识
			m_strCourseCode			= reference.CourseCode;									// 课程编号
			m_strChapterCode			= reference.ChapterCode;									// 章编号
			m_strPreposeKnowLedgId			= reference.PreposeKnowLedgId;									// 前置知识点标识
			m_strKnowLedgeName			= reference.KnowLedgeName;									// 知识点名称
			m_strKnowLedgeIntro			= reference.KnowLedgeIntro;									// 知识点简介
			m_DifficultySian			= reference.DifficultySian;									// 难点标志
			m_EmphasisSign			= reference.EmphasisSign;									// 重点标志
			m_IsDelete			= reference.IsDelete;									// 是否删除标志
			m_IsFail			= reference.IsFail;									// 是否失效标志
			m_strMakeMan			= reference.MakeMan;									// 创建人
			m_MakeTime			= reference.MakeTime;									// 创建时间
			m_FromMakeTime			= reference.FromMakeTime;									// 起始创建时间
			m_ToMakeTime			= reference.ToMakeTime;									// 终止创建时间
			m_strEditMan			= reference.EditMan;									// 最后修改人
			m_EditTime			= reference.EditTime;									// 最后修改时间
			m_FromEditTime			= reference.FromEditTime;									// 起始最后修改时间
			m_ToEditTime			= reference.ToEditTime;									// 终止最后修改时间
			m_strRemark			= reference.Remark;									// 备注信息
		}

		/// <summary>
		/// 序列化构建函数。
		/// </summary>
		protected TBrKnowLedgeInfo( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
			// Keys here must match those Serialize writes; GetString throws SerializationException
			// when a key is missing, so data lacking any of the nineteen entries cannot be read.
			m_strKnowLedgId			= info.GetString( "KnowLedgId" );													// 知识点标识
			m_strCourseCode			= info.GetString( "CourseCode" );													// 课程编号
			m_strChapterCode			= info.GetString( "ChapterCode" );													// 章编号
			m_strPreposeKnowLedgId			= info.GetString( "PreposeKnowLedgId" );													// 前置知识点标识
			m_strKnowLedgeName			= info.GetString( "KnowLedgeName" );													// 知识点名称
			m_strKnowLedgeIntro			= info.GetString( "KnowLedgeIntro" );													// 知识点简介
			// SerializationInfo has no typed getter for an enum, so each flag is fetched with
			// GetValue and its type, then cast.
			m_DifficultySian			= (CoBooleanType)info.GetValue( "DifficultySian", typeof(CoBooleanType) );												// 难点标志
			m_EmphasisSign			= (CoBooleanType)info.GetValue( "EmphasisSign", typeof(CoBooleanType) );												// 重点标志
			m_IsDelete			= (CoBooleanType)info.GetValue( "IsDelete", typeof(CoBooleanType) );												// 是否删除标志
			m_IsFail			= (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );												// 是否失效标志
			m_strMakeMan			= info.GetString( "MakeMan" );													// 创建人
			// GetDateTime returns the stored value as is, so a MinValue written for an unset time
			// reads back as MinValue.
			m_MakeTime			= info.GetDateTime( "MakeTime" );													// 创建时间
			m_FromMakeTime			= info.GetDateTime( "FromMakeTime" );													// 起始创建时间
			m_ToMakeTime			= info.GetDateTime( "ToMakeTime" );													// 终止创建时间
			m_strEditMan			= info.GetString( "EditMan" );													// 最后修改人
			m_EditTime			= info.GetDateTime( "EditTime" );													// 最后修改时间
			m_FromEditTime			= info.GetDateTime( "FromEditTime" );													// 起始最后修改时间
			m_ToEditTime			= info.GetDateTime( "ToEditTime" );													// 终止最后修改时间
			// Remark completes the nineteen values. No defaults are applied on this path, so the
			// four From/To times take whatever was stored.
			m_strRemark			= info.GetString( "Remark" );													// 备注信息
		}

		/// <summary>
		/// 知识点标识
		/// </summary>
		public string KnowLedgId
		{
			// Every string setter trims, so " K01 " is stored as "K01". A null value throws
			// NullReferenceException from Trim, so callers must pass a non-null string, such as
			// string.Empty for none.
			set { m_strKnowLedgId = value.Trim(); }
			get { return m_strKnowLedgId; }
		}

		/// <summary>
		/// 课程编号
		/// </summary>
		public string CourseCode
		{
			// Trimmed like KnowLedgId; null is not accepted.
			set { m_strCourseCode = value.Trim(); }
			get { return m_strCourseCode; }
		}

		/// <summary>
		/// 章编号
		/// </summary>
		public string ChapterCode
		{
			set { m_strChapterCode = value.Trim(); }
			get { return m_strChapterCode; }
		}

		/// <summary>
		/// 前置知识点标识
		/// </summary>
		public string PreposeKnowLedgId
		{
			set { m_strPreposeKnowLedgId = value.Trim(); }
			get { return m_strPreposeKnowLedgId; }
		}

		/// <summary>
		/// 知识点名称
		/// </summary>
		public string KnowLedgeName
		{
			// Trimmed on set, so a name made only of spaces becomes string.Empty.
			set { m_strKnowLedgeName = value.Trim(); }
			get { return m_strKnowLedgeName; }
		}

		/// <summary>
		/// 知识点简介
		/// </summary>
		public string KnowLedgeIntro
		{
			set { m_strKnowLedgeIntro = value.Trim(); }
			get { return m_strKnowLedgeIntro; }
		}

		/// <summary>
		/// 难点标志
		/// </summary>
		public CoBooleanType DifficultySian
		{
			// Flag setters store the value as given, with no trimming or check.
			set { m_DifficultySian = value; }
			get { return m_DifficultySian; }
		}

		/// <summary>
		/// 重点标志
		/// </summary>
		public CoBooleanType EmphasisSign
		{
			set { m_EmphasisSign = value; }
			get { return m_EmphasisSign; }
		}

		/// <summary>
		/// 是否删除标志
		/// </summary>
		public CoBooleanType IsDelete
		{
			set { m_IsDelete = value; }
			get { return m_IsDelete; }
		}

		/// <summary>
		/// 是否失效标志
		/// </summary>
		public CoBooleanType IsFail
		{
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		/// <summary>
		/// 创建人
		/// </summary>
		public string MakeMan
		{
			// Trimmed like the other string setters; null throws.
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			// DateTime setters store the value unchanged, with no range check.
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		/// <summary>
		/// 起始创建时间
		/// </summary>
		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		/// <summary>
		/// 终止创建时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		/// <summary>
		/// 最后修改人
		/// </summary>
		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		/// <summary>
		/// 最后修改时间
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		/// <summary>
		/// 起始最后修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		/// <summary>
		/// 终止最后修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		/// <summary>
		/// 备注信息
		/// </summary>
		public string Remark
		{
			// Trimmed like the others, so leading or trailing spaces and line breaks in a remark
			// are dropped.
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}

		#region 虚函数

		/// <summary>
		/// 二进制反序列化。
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Reads the same nineteen keys as the serialization constructor and, like it, assigns
			// fields directly, so values are kept exactly as they were written.
			m_strKnowLedgId                 = info.GetString( "KnowLedgId" );
			m_strCourseCode                 = info.GetString( "CourseCode" );
			m_strChapterCode                = info.GetString( "ChapterCode" );
			m_strPreposeKnowLedgId          = info.GetString( "PreposeKnowLedgId" );
			m_strKnowLedgeName              = info.GetString( "KnowLedgeName" );
			m_strKnowLedgeIntro             = info.GetString( "KnowLedgeIntro" );
			m_DifficultySian                = (CoBooleanType)info.GetValue( "DifficultySian", typeof(CoBooleanType) );
			m_EmphasisSign                  = (CoBooleanType)info.GetValue( "EmphasisSign", typeof(CoBooleanType) );
			m_IsDelete                      = (CoBooleanType)info.GetValue( "IsDelete", typeof(CoBooleanType) );
			m_IsFail                        = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
			m_strMakeMan                    = info.GetString( "MakeMan" );
			m_MakeTime                      = info.GetDateTime( "MakeTime" );
			m_FromMakeTime                  = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime                    = info.GetDateTime( "ToMakeTime" );
			m_strEditMan                    = info.GetString( "EditMan" );
			m_EditTime                      = info.GetDateTime( "EditTime" );
			m_FromEditTime                  = info.GetDateTime( "FromEditTime" );
			m_ToEditTime                    = info.GetDateTime( "ToEditTime" );
			// The order of reads here does not matter, since SerializationInfo looks each value up
			// by name.
			m_strRemark                     = info.GetString( "Remark" );
		}

		/// <summary>
		/// 二进制序列化<seealso cref="ISerializable"/>。
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// These key names are the contract with the two binary readers. Renaming one here
			// without the matching GetString or GetValue makes reading fail. The explicit type
			// argument fixes the type each value is stored as.
			info.AddValue( "KnowLedgId", m_strKnowLedgId, typeof(string) );
			info.AddValue( "CourseCode", m_strCourseCode, typeof(string) );
			info.AddValue( "ChapterCode", m_strChapterCode, typeof(string) );
			info.AddValue( "PreposeKnowLedgId", m_strPreposeKnowLedgId, typeof(string) );
			info.AddValue( "KnowLedgeName", m_strKnowLedgeName, typeof(string) );
			info.AddValue( "KnowLedgeIntro", m_strKnowLedgeIntro, typeof(string) );
			// Flags are stored as CoBooleanType so that GetValue can return them for the cast on
			// read.
			info.AddValue( "DifficultySian", m_DifficultySian, typeof(CoBooleanType) );
			info.AddValue( "EmphasisSign", m_EmphasisSign, typeof(CoBooleanType) );
			info.AddValue( "IsDelete", m_IsDelete, typeof(CoBooleanType) );
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue( "EditMan", m_strEditMan, typeof(string) );
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
			// The order of AddValue calls does not affect reading, since the binary readers look
			// values up by name, unlike the XML pair.
			info.AddValue( "Remark", m_strRemark, typeof(string) );
		}

		/// <summary>
		/// Xml反序列化<seealso cref="IXmlSerializable"/>。
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// XML carries no field names of its own here. Each XmlSerializer reads the next
			// element as its type's root element, such as string or dateTime, so the reads must
			// follow XmlSerialize's order one for one.
			XmlSerializer serializer;

			// Each value gets a serializer of its field's type, which must be the type the writer
			// used at the same position.
			serializer = new XmlSerializer( typeof(string) );
			m_strKnowLedgId = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strCourseCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strChapterCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strPreposeKnowLedgId = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strKnowLedgeName = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strKnowLedgeIntro = (string)serializer.Deserialize( reader );
			// Four flags follow the six strings. If the writer's order differs, XmlSerializer
			// meets an element with the wrong root name and Deserialize throws
			// InvalidOperationException.
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_DifficultySian = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_EmphasisSign = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsDelete = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strMakeMan = (string)serializer.Deserialize( reader );
			// For example, after MakeMan's string element come three dateTime elements for
			// MakeTime, FromMakeTime and ToMakeTime, then EditMan's string element.
			serializer = new XmlSerializer( typeof(DateTime) );
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			m_strEditMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(DateTime) );
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof(string) );
			// Remark is read last, matching its place as the final element XmlSerialize writes.
			m_strRemark = (string)serializer.Deserialize( reader );
		}

		/// <summary>
		/// Xml序列化<seealso cref="IXmlSerializable"/>。
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes nineteen consecutive elements, one per field, with no wrapper or names to
			// tell them apart, in the order XmlDeserialize reads them back.
			XmlSerializer serializer;

			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strKnowLedgId );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strCourseCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strChapterCode );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strPreposeKnowLedgId );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strKnowLedgeName );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strKnowLedgeIntro );
			// Flags are written with a CoBooleanType serializer so that the reader's CoBooleanType
			// serializer finds a matching element.
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_DifficultySian );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_EmphasisSign );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsDelete );
			serializer = new XmlSerializer( typeof(CoBooleanType) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer( typeof(string) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer( typeof(DateTime) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer( typeof(string) );
			// Remark's element closes the sequence; anything added after it must be read at the
			// same point in XmlDeserialize.
			serializer.Serialize( writer, m_strRemark );
		}

		/// <summary>
		/// 拷贝函数
		/// </summary>
		public override object Clone()
		{
			// The copy goes through the copy constructor.
			return new TBrKnowLedgeInfo( this );
		}

		/// <summary>
		/// 保存到指定的HashTable。
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// The JSON keys match the binary keys, and LoadFromJsonElement reads back under these
			// same names; a key changed on one side only is not found on the other.
			JsonSetString( element, "KnowLedgId", m_strKnowLedgId );
			JsonSetString( element, "CourseCode", m_strCourseCode );
			JsonSetString( element, "ChapterCode", m_strChapterCode );
			JsonSetString( element, "PreposeKnowLedgId", m_strPreposeKnowLedgId );
			JsonSetString( element, "KnowLedgeName", m_strKnowLedgeName );
			JsonSetString( element, "KnowLedgeIntro", m_strKnowLedgeIntro );
			// Flags and times each use their own typed helper, paired with the matching JsonGet
			// call in LoadFromJsonElement.
			JsonSetBooleanType( element, "DifficultySian", m_DifficultySian );
			JsonSetBooleanType( element, "EmphasisSign", m_EmphasisSign );
			JsonSetBooleanType( element, "IsDelete", m_IsDelete );
			JsonSetBooleanType( element, "IsFail", m_IsFail );
			JsonSetString( element, "MakeMan", m_strMakeMan );
			JsonSetDateTime( element, "MakeTime", m_MakeTime );
			JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			JsonSetString( element, "EditMan", m_strEditMan );
			JsonSetDateTime( element, "EditTime", m_EditTime );
			JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			// The order of the JsonSet calls does not decide where the reader finds a value, since
			// each is stored under its own Hashtable key.
			JsonSetString( element, "Remark", m_strRemark );
		}

		/// <summary>
		/// 从指定的Json Hashtable节点中加载。
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Loaded values bypass the property setters, so no trimming happens on this path.
			m_strKnowLedgId = JsonGetString( element, "KnowLedgId" );
			m_strCourseCode = JsonGetString( element, "CourseCode" );
			m_strChapterCode = JsonGetString( element, "ChapterCode" );
			m_strPreposeKnowLedgId = JsonGetString( element, "PreposeKnowLedgId" );
			m_strKnowLedgeName = JsonGetString( element, "KnowLedgeName" );
			m_strKnowLedgeIntro = JsonGetString( element, "KnowLedgeIntro" );
			// Each typed getter is the counterpart of the JsonSet call used for that key in
			// SaveToJsonElement.
			m_DifficultySian = JsonGetBooleanType( element, "DifficultySian" );
			m_EmphasisSign = JsonGetBooleanType( element, "EmphasisSign" );
			m_IsDelete = JsonGetBooleanType( element, "IsDelete" );
			m_IsFail = JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = JsonGetString( element, "MakeMan" );
			m_MakeTime = JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = JsonGetString( element, "EditMan" );
			m_EditTime = JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
			// As in SaveToJsonElement, each assignment stands alone, so the order here has no
			// effect.
			m_strRemark = JsonGetString( element, "Remark" );
		}

		#endregion
	}
}
