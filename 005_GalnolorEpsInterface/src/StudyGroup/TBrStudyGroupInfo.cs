/*
 * Holds one study-group record as 25 private fields behind get/set properties, and moves those
 * fields through binary SerializationInfo, positional XML, a JSON Hashtable and cloning. The
 * default constructor fills each field with an empty string, a MinValue sentinel or Unknown. The
 * copy constructor copies field by field, and Clone reuses it. String setters trim their input,
 * but the constructors and load methods assign backing fields directly and keep text as it
 * arrives. The binary and JSON pairs are matched by key name, while XmlSerialize and
 * XmlDeserialize are matched only by position, so their field order must stay identical.
 */
using System;
using System.Xml;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudyGroup
{
	/// <summary>系统管理模块:学习小组信息。</summary>
	[Serializable]
	public class TBrStudyGroupInfo : TBoDatum
	{
		/// <summary>
		/// Backing fields carry no validation, and every persistence method lists them in this same
		/// order. A field added here must also be added to the constructors, Serialize,
		/// Deserialize, both XML methods and both JSON methods, or that path silently drops it.
		/// </summary>
		private string m_strStudyGroupCode;	// 学习小组代码
		private string m_strStudyGroupName;	// 学习小组名称
		private string m_strSummary;	// 简介
		/// <summary>
		/// Typed as CoEnumerateInteger rather than int. The binary and XML paths handle it through
		/// that type, and the JSON path uses JsonSetEnumerateInteger and JsonGetEnumerateInteger.
		/// </summary>
		private CoEnumerateInteger m_CompanyType;	// 单位类型
		private string m_strCompanyCode;	// 单位代码
		private string m_strCollegeCode;	// 学院代码
		private string m_strPhoto;	// 图片
		private string m_strLeaderCode;	// 负责人
		private CoEnumerateInteger m_GroupProperty;	// 小组成员性质
		/// <summary>
		/// The Visits trio is decimal while the MemberCount trio is int, so each trio uses a
		/// different XmlSerializer type, SerializationInfo getter and JSON helper. Changing a
		/// field's type means changing all of those together.
		/// </summary>
		private decimal m_decVisits;	// 浏览量
		/// <summary>
		/// The From and To fields are stored and serialized exactly like the plain value; nothing
		/// in this class compares them with each other or with the value.
		/// </summary>
		private decimal m_decFromVisits;	// 浏览量从
		private decimal m_decToVisits;	// 浏览量到
		private int m_nMemberCount;	// 访问量
		private int m_nFromMemberCount;	// 访问量从
		private int m_nToMemberCount;	// 访问量到
		/// <summary>
		/// CoBooleanType rather than bool; the default constructor starts it at
		/// CoBooleanType.Unknown, and each persistence path uses its own CoBooleanType handling.
		/// </summary>
		private CoBooleanType m_IsFail;	// 解散
		private string m_strMakeMan;	// 创建人
		/// <summary>
		/// DateTime fields are copied and serialized as values, and nothing here converts time
		/// zones or Kind, so whatever a caller or a load path supplies is kept.
		/// </summary>
		private DateTime m_MakeTime;	// 创建时间
		/// <summary>
		/// The default constructor never assigns FromMakeTime, ToMakeTime, FromEditTime or
		/// ToEditTime. They keep default(DateTime), which equals DateTime.MinValue, so they end up
		/// matching the explicitly set time fields.
		/// </summary>
		private DateTime m_FromMakeTime;	// 创建时间从
		private DateTime m_ToMakeTime;	// 创建时间到
		private string m_strEditMan;	// 修改人
		private DateTime m_EditTime;	// 修改时间
		private DateTime m_FromEditTime;	// 修改时间从
		private DateTime m_ToEditTime;	// 修改时间到
		private string m_strRemark;	// 备注

		/// <summary>
		/// 初始化新对象。
		/// 
		/// </summary>
		public TBrStudyGroupInfo ()
		{
			// 初始化变量
			m_strRemark = string.Empty;	// 备注
			// MinValue is the starting value for every time field, so an untouched object
			// serializes 0001-01-01 for each date rather than the current time.
			m_EditTime = DateTime.MinValue;	// 修改时间
			m_strEditMan = string.Empty;	// 修改人
			m_MakeTime = DateTime.MinValue;	// 创建时间
			m_strMakeMan = string.Empty;	// 创建人
			m_IsFail = CoBooleanType.Unknown;	// 解散
			// Numeric fields start at int.MinValue rather than 0, so a fresh object's MemberCount
			// differs from one that holds a real count of 0.
			m_nToMemberCount = int.MinValue;	// 访问量到
			m_nFromMemberCount = int.MinValue;	// 访问量从
			m_nMemberCount = int.MinValue;	// 访问量
			// decimal.MinValue, about -7.9 × 10^28, plays the same role for the Visits trio that
			// int.MinValue plays for the MemberCount trio.
			m_decToVisits = decimal.MinValue;	// 浏览量到
			m_decFromVisits = decimal.MinValue;	// 浏览量从
			m_decVisits = decimal.MinValue;	// 浏览量
			// Both enumerate fields start at CoEnumerateInteger.Unknown rather than at any
			// concrete code.
			m_GroupProperty = CoEnumerateInteger.Unknown;	// 小组成员性质
			m_strLeaderCode = string.Empty;	// 负责人
			m_strPhoto = string.Empty;	// 图片
			m_strCollegeCode = string.Empty;	// 学院代码
			m_strCompanyCode = string.Empty;	// 单位代码
			m_CompanyType = CoEnumerateInteger.Unknown;	// 单位类型
			m_strSummary = string.Empty;	// 简介
			m_strStudyGroupName = string.Empty;	// 学习小组名称
			// Strings start as string.Empty rather than null. A fresh object can therefore have
			// string methods called on properties such as StudyGroupCode, and Serialize,
			// XmlSerialize and the JSON setters receive non-null text.
			m_strStudyGroupCode = string.Empty;	// 学习小组代码
		}

		/// <summary>
		/// 由指定的值初始化新对象。
		/// 
		/// 参数 
		///   reference 指定的值。
		/// </summary>
		public TBrStudyGroupInfo (TBrStudyGroupInfo reference)
		{
			// With a null reference this constructor returns early without chaining to the default
			// constructor. Every string field stays null, numbers stay 0 and dates stay
			// DateTime.MinValue, instead of taking the empty-string and MinValue values set above.
			if ( reference == null ) return;

			// 赋值
			m_strStudyGroupCode = reference.StudyGroupCode;	// 学习小组代码
			// Values are read through the reference's properties but written to the backing
			// fields, so the setters' Trim is not applied again. Untrimmed or null text in the
			// reference passes through unchanged.
			m_strStudyGroupName = reference.StudyGroupName;	// 学习小组名称
			m_strSummary = reference.Summary;	// 简介
			// The enumerate fields are assigned as they are. Whether this shares an instance or
			// copies a value depends on whether CoEnumerateInteger is a class or a struct.
			m_CompanyType = reference.CompanyType;	// 单位类型
			m_strCompanyCode = reference.CompanyCode;	// 单位代码
			m_strCollegeCode = reference.CollegeCode;	// 学院代码
			m_strPhoto = reference.Photo;	// 图片
			m_strLeaderCode = reference.LeaderCode;	// 负责人
			m_GroupProperty = reference.GroupProperty;	// 小组成员性质
			// Numeric and DateTime fields, including the From/To bounds, are value types. The copy
			// holds its own values, and later changes to either object leave the other untouched.
			m_decVisits = reference.Visits;	// 浏览量
			m_decFromVisits = reference.FromVisits;	// 浏览量从
			m_decToVisits = reference.ToVisits;	// 浏览量到
			m_nMemberCount = reference.MemberCount;	// 访问量
			m_nFromMemberCount = reference.FromMemberCount;	// 访问量从
			m_nToMemberCount = reference.ToMemberCount;	// 访问量到
			m_IsFail = reference.IsFail;	// 解散
			m_strMakeMan = reference.MakeMan;	// 创建人
			m_MakeTime = reference.MakeTime;	// 创建时间
			m_FromMakeTime = reference.FromMakeTime;	// 创建时间从
			m_ToMakeTime = reference.ToMakeTime;	// 创建时间到
			m_strEditMan = reference.EditMan;	// 修改人
			m_EditTime = reference.EditTime;	// 修改时间
			m_FromEditTime = reference.FromEditTime;	// 修改时间从
			m_ToEditTime = reference.ToEditTime;	// 修改时间到
			// Strings are immutable, so both objects may hold the same string instances. An edit
			// through either object's setter replaces only that object's reference.
			m_strRemark = reference.Remark;	// 备注
		}

		/// <summary>
		/// 反序列化。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		protected TBrStudyGroupInfo ( SerializationInfo info, StreamingContext context ) : base ( info, context )
		{
			// 反序列化
			m_strStudyGroupCode = info.GetString ( "StudyGroupCode" );	// 学习小组代码
			// Each key must match a name Serialize writes. SerializationInfo getters throw
			// SerializationException for a missing key, so a stream lacking any of the 25 keys
			// fails to load rather than falling back to a default.
			m_strStudyGroupName = info.GetString ( "StudyGroupName" );	// 学习小组名称
			m_strSummary = info.GetString ( "Summary" );	// 简介
			// GetValue returns object, so the cast is required; the type argument tells the
			// formatter what type to convert the stored value to.
			m_CompanyType = (CoEnumerateInteger)info.GetValue ( "CompanyType", typeof(CoEnumerateInteger) );	// 单位类型
			m_strCompanyCode = info.GetString ( "CompanyCode" );	// 单位代码
			m_strCollegeCode = info.GetString ( "CollegeCode" );	// 学院代码
			m_strPhoto = info.GetString ( "Photo" );	// 图片
			m_strLeaderCode = info.GetString ( "LeaderCode" );	// 负责人
			m_GroupProperty = (CoEnumerateInteger)info.GetValue ( "GroupProperty", typeof(CoEnumerateInteger) );	// 小组成员性质
			// GetDecimal, GetInt32 and GetDateTime convert the stored value to the requested type.
			// Serialize supports this by recording each value with typeof(decimal), typeof(int) or
			// typeof(DateTime).
			m_decVisits = info.GetDecimal ( "Visits" );	// 浏览量
			m_decFromVisits = info.GetDecimal ( "FromVisits" );	// 浏览量从
			m_decToVisits = info.GetDecimal ( "ToVisits" );	// 浏览量到
			m_nMemberCount = info.GetInt32 ( "MemberCount" );	// 访问量
			m_nFromMemberCount = info.GetInt32 ( "FromMemberCount" );	// 访问量从
			m_nToMemberCount = info.GetInt32 ( "ToMemberCount" );	// 访问量到
			// Read with GetValue and a cast, like the enumerate fields, because SerializationInfo
			// has no dedicated getter for CoBooleanType.
			m_IsFail = (CoBooleanType)info.GetValue ( "IsFail", typeof(CoBooleanType) );	// 解散
			m_strMakeMan = info.GetString ( "MakeMan" );	// 创建人
			m_MakeTime = info.GetDateTime ( "MakeTime" );	// 创建时间
			m_FromMakeTime = info.GetDateTime ( "FromMakeTime" );	// 创建时间从
			m_ToMakeTime = info.GetDateTime ( "ToMakeTime" );	// 创建时间到
			m_strEditMan = info.GetString ( "EditMan" );	// 修改人
			m_EditTime = info.GetDateTime ( "EditTime" );	// 修改时间
			m_FromEditTime = info.GetDateTime ( "FromEditTime" );	// 修改时间从
			m_ToEditTime = info.GetDateTime ( "ToEditTime" );	// 修改时间到
			// Strings come back exactly as stored, without the Trim the property setters would
			// apply.
			m_strRemark = info.GetString ( "Remark" );	// 备注
		}

		/// <summary>获取或设定 学习小组代码。</summary>
		public string StudyGroupCode
		{
			get
			{
				return m_strStudyGroupCode;
			}
			set
			{
				m_strStudyGroupCode = value.Trim();
			}
		}

		/// <summary>获取或设定 学习小组名称。</summary>
		public string StudyGroupName
		{
			get
			{
				return m_strStudyGroupName;
			}
			set
			{
				m_strStudyGroupName = value.Trim();
			}
		}

		/// <summary>获取或设定 简介。</summary>
		public string Summary
		{
			get
			{
				return m_strSummary;
			}
			set
			{
				m_strSummary = value.Trim();
			}
		}

		/// <summary>获取或设定 单位类型。</summary>
		public CoEnumerateInteger CompanyType
		{
			get
			{
				return m_CompanyType;
			}
			set
			{
				m_CompanyType = value;
			}
		}

		/// <summary>获取或设定 单位代码。</summary>
		public string CompanyCode
		{
			get
			{
				return m_strCompanyCode;
			}
			set
			{
				m_strCompanyCode = value.Trim();
			}
		}

		/// <summary>获取或设定 学院代码。</summary>
		public string CollegeCode
		{
			get
			{
				return m_strCollegeCode;
			}
			set
			{
				m_strCollegeCode = value.Trim();
			}
		}

		/// <summary>获取或设定 图片。</summary>
		public string Photo
		{
			get
			{
				return m_strPhoto;
			}
			set
			{
				m_strPhoto = value.Trim();
			}
		}

		/// <summary>获取或设定 负责人。</summary>
		public string LeaderCode
		{
			get
			{
				return m_strLeaderCode;
			}
			set
			{
				m_strLeaderCode = value.Trim();
			}
		}

		/// <summary>获取或设定 小组成员性质。</summary>
		public CoEnumerateInteger GroupProperty
		{
			get
			{
				return m_GroupProperty;
			}
			set
			{
				m_GroupProperty = value;
			}
		}

		/// <summary>获取或设定 浏览量。</summary>
		public decimal Visits
		{
			get
			{
				return m_decVisits;
			}
			set
			{
				m_decVisits = value;
			}
		}

		/// <summary>获取或设定 浏览量从。</summary>
		public decimal FromVisits
		{
			get
			{
				return m_decFromVisits;
			}
			set
			{
				m_decFromVisits = value;
			}
		}

		/// <summary>获取或设定 浏览量到。</summary>
		public decimal ToVisits
		{
			get
			{
				return m_decToVisits;
			}
			set
			{
				m_decToVisits = value;
			}
		}

		/// <summary>获取或设定 访问量。</summary>
		public int MemberCount
		{
			get
			{
				return m_nMemberCount;
			}
			set
			{
				m_nMemberCount = value;
			}
		}

		/// <summary>获取或设定 访问量从。</summary>
		public int FromMemberCount
		{
			get
			{
				return m_nFromMemberCount;
			}
			set
			{
				m_nFromMemberCount = value;
			}
		}

		/// <summary>获取或设定 访问量到。</summary>
		public int ToMemberCount
		{
			get
			{
				return m_nToMemberCount;
			}
			set
			{
				m_nToMemberCount = value;
			}
		}

		/// <summary>获取或设定 解散。</summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}

		/// <summary>获取或设定 创建人。</summary>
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

		/// <summary>获取或设定 创建时间。</summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				m_MakeTime = value;
			}
		}

		/// <summary>获取或设定 创建时间从。</summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}

		/// <summary>获取或设定 创建时间到。</summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}

		/// <summary>获取或设定 修改人。</summary>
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

		/// <summary>获取或设定 修改时间。</summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}

		/// <summary>获取或设定 修改时间从。</summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}

		/// <summary>获取或设定 修改时间到。</summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}

		/// <summary>获取或设定 备注。</summary>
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
		/// 将序列化的数据反序列化成本对象。
		/// 
		/// 参数
		///   info 对象中移入的数据
		///   context 占据此对象内容的源和目标
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// 反序列化
			m_strStudyGroupCode = info.GetString ( "StudyGroupCode" );	// 学习小组代码
			// Reads the same 25 keys as the deserialization constructor and overwrites every
			// field, so it can reload an existing object. The two key lists must be edited
			// together, or one path will miss a field.
			m_strStudyGroupName = info.GetString ( "StudyGroupName" );	// 学习小组名称
			m_strSummary = info.GetString ( "Summary" );	// 简介
			m_CompanyType = (CoEnumerateInteger)info.GetValue ( "CompanyType", typeof(CoEnumerateInteger) );	// 单位类型
			m_strCompanyCode = info.GetString ( "CompanyCode" );	// 单位代码
			m_strCollegeCode = info.GetString ( "CollegeCode" );	// 学院代码
			m_strPhoto = info.GetString ( "Photo" );	// 图片
			m_strLeaderCode = info.GetString ( "LeaderCode" );	// 负责人
			// Same GetValue-and-cast pattern as CompanyType, and the key must match the
			// "GroupProperty" name written in Serialize.
			m_GroupProperty = (CoEnumerateInteger)info.GetValue ( "GroupProperty", typeof(CoEnumerateInteger) );	// 小组成员性质
			m_decVisits = info.GetDecimal ( "Visits" );	// 浏览量
			m_decFromVisits = info.GetDecimal ( "FromVisits" );	// 浏览量从
			m_decToVisits = info.GetDecimal ( "ToVisits" );	// 浏览量到
			m_nMemberCount = info.GetInt32 ( "MemberCount" );	// 访问量
			m_nFromMemberCount = info.GetInt32 ( "FromMemberCount" );	// 访问量从
			m_nToMemberCount = info.GetInt32 ( "ToMemberCount" );	// 访问量到
			// A missing or differently typed "IsFail" entry makes this call throw, which aborts
			// the whole load part way, leaving earlier fields already overwritten.
			m_IsFail = (CoBooleanType)info.GetValue ( "IsFail", typeof(CoBooleanType) );	// 解散
			m_strMakeMan = info.GetString ( "MakeMan" );	// 创建人
			m_MakeTime = info.GetDateTime ( "MakeTime" );	// 创建时间
			m_FromMakeTime = info.GetDateTime ( "FromMakeTime" );	// 创建时间从
			m_ToMakeTime = info.GetDateTime ( "ToMakeTime" );	// 创建时间到
			m_strEditMan = info.GetString ( "EditMan" );	// 修改人
			m_EditTime = info.GetDateTime ( "EditTime" );	// 修改时间
			m_FromEditTime = info.GetDateTime ( "FromEditTime" );	// 修改时间从
			m_ToEditTime = info.GetDateTime ( "ToEditTime" );	// 修改时间到
			// Order does not matter for SerializationInfo, only the names, so this list may be
			// reordered without affecting stored data.
			m_strRemark = info.GetString ( "Remark" );	// 备注
		}

		/// <summary>
		/// 将本对象序列化。
		/// 
		/// 参数
		///   info 要填充数据的 SerializationInfo。
		///   context 此序列化的目标。
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// 序列化
			info.AddValue ( "StudyGroupCode", m_strStudyGroupCode, typeof ( string ) );	// 学习小组代码
			// The names passed to AddValue are the keys that both the deserialization constructor
			// and Deserialize read. Renaming one here without renaming it there breaks loading.
			info.AddValue ( "StudyGroupName", m_strStudyGroupName, typeof ( string ) );	// 学习小组名称
			info.AddValue ( "Summary", m_strSummary, typeof ( string ) );	// 简介
			// The typeof argument records the declared type for each value, matching the getter or
			// GetValue type used on the reading side.
			info.AddValue ( "CompanyType", m_CompanyType, typeof ( CoEnumerateInteger ) );	// 单位类型
			info.AddValue ( "CompanyCode", m_strCompanyCode, typeof ( string ) );	// 单位代码
			info.AddValue ( "CollegeCode", m_strCollegeCode, typeof ( string ) );	// 学院代码
			info.AddValue ( "Photo", m_strPhoto, typeof ( string ) );	// 图片
			info.AddValue ( "LeaderCode", m_strLeaderCode, typeof ( string ) );	// 负责人
			info.AddValue ( "GroupProperty", m_GroupProperty, typeof ( CoEnumerateInteger ) );	// 小组成员性质
			// Visits is written as decimal, so a value such as 12.5 survives the round trip
			// exactly, with no floating-point rounding.
			info.AddValue ( "Visits", m_decVisits, typeof ( decimal ) );	// 浏览量
			info.AddValue ( "FromVisits", m_decFromVisits, typeof ( decimal ) );	// 浏览量从
			info.AddValue ( "ToVisits", m_decToVisits, typeof ( decimal ) );	// 浏览量到
			info.AddValue ( "MemberCount", m_nMemberCount, typeof ( int ) );	// 访问量
			info.AddValue ( "FromMemberCount", m_nFromMemberCount, typeof ( int ) );	// 访问量从
			info.AddValue ( "ToMemberCount", m_nToMemberCount, typeof ( int ) );	// 访问量到
			info.AddValue ( "IsFail", m_IsFail, typeof ( CoBooleanType ) );	// 解散
			// MakeMan is written as stored; a null field is recorded as null and read back as null
			// by GetString.
			info.AddValue ( "MakeMan", m_strMakeMan, typeof ( string ) );	// 创建人
			info.AddValue ( "MakeTime", m_MakeTime, typeof ( DateTime ) );	// 创建时间
			info.AddValue ( "FromMakeTime", m_FromMakeTime, typeof ( DateTime ) );	// 创建时间从
			info.AddValue ( "ToMakeTime", m_ToMakeTime, typeof ( DateTime ) );	// 创建时间到
			info.AddValue ( "EditMan", m_strEditMan, typeof ( string ) );	// 修改人
			info.AddValue ( "EditTime", m_EditTime, typeof ( DateTime ) );	// 修改时间
			info.AddValue ( "FromEditTime", m_FromEditTime, typeof ( DateTime ) );	// 修改时间从
			info.AddValue ( "ToEditTime", m_ToEditTime, typeof ( DateTime ) );	// 修改时间到
			// SerializationInfo.AddValue throws SerializationException if the same name is added
			// twice, so each key may appear only once in this list.
			info.AddValue ( "Remark", m_strRemark, typeof ( string ) );	// 备注
		}

		/// <summary>
		/// 将序列化的XML反序列化成本对象。
		/// 
		/// 参数
		///   reader XmlReader
		/// </summary>
		protected override void XmlDeserialize ( XmlReader reader )
		{
			// 反序列化
			System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			// Each field is read by a fresh XmlSerializer for its type, which consumes the next
			// element from the reader. Only position ties an element to a field, so reads must
			// follow XmlSerialize's order exactly.
			m_strStudyGroupCode = (string)xmlserializer.Deserialize ( reader );	// 学习小组代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			// If StudyGroupName and Summary changed places here, both elements would still be
			// strings, so the load would succeed and silently put each value into the other field.
			m_strStudyGroupName = (string)xmlserializer.Deserialize ( reader );	// 学习小组名称
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strSummary = (string)xmlserializer.Deserialize ( reader );	// 简介
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoEnumerateInteger ) );
			// A type mismatch between positions, such as expecting CoEnumerateInteger where a
			// string was written, makes Deserialize throw InvalidOperationException because the
			// root element name differs.
			m_CompanyType = (CoEnumerateInteger)xmlserializer.Deserialize ( reader );	// 单位类型
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strCompanyCode = (string)xmlserializer.Deserialize ( reader );	// 单位代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strCollegeCode = (string)xmlserializer.Deserialize ( reader );	// 学院代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strPhoto = (string)xmlserializer.Deserialize ( reader );	// 图片
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strLeaderCode = (string)xmlserializer.Deserialize ( reader );	// 负责人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoEnumerateInteger ) );
			m_GroupProperty = (CoEnumerateInteger)xmlserializer.Deserialize ( reader );	// 小组成员性质
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			// The decimal values are read in the order Visits, FromVisits, ToVisits, matching the
			// three writes in XmlSerialize.
			m_decVisits = (decimal)xmlserializer.Deserialize ( reader );	// 浏览量
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			m_decFromVisits = (decimal)xmlserializer.Deserialize ( reader );	// 浏览量从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			m_decToVisits = (decimal)xmlserializer.Deserialize ( reader );	// 浏览量到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			// The int trio follows the decimal trio; reading it before them would meet a decimal
			// element and throw.
			m_nMemberCount = (int)xmlserializer.Deserialize ( reader );	// 访问量
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			m_nFromMemberCount = (int)xmlserializer.Deserialize ( reader );	// 访问量从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			m_nToMemberCount = (int)xmlserializer.Deserialize ( reader );	// 访问量到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoBooleanType ) );
			// IsFail sits between the counts and the creator name, and its position here must stay
			// the same as in XmlSerialize.
			m_IsFail = (CoBooleanType)xmlserializer.Deserialize ( reader );	// 解散
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strMakeMan = (string)xmlserializer.Deserialize ( reader );	// 创建人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			// DateTime elements are parsed by XmlSerializer's own date format, so the text must be
			// what XmlSerialize produced, not an arbitrary date string.
			m_MakeTime = (DateTime)xmlserializer.Deserialize ( reader );	// 创建时间
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			m_FromMakeTime = (DateTime)xmlserializer.Deserialize ( reader );	// 创建时间从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			m_ToMakeTime = (DateTime)xmlserializer.Deserialize ( reader );	// 创建时间到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			m_strEditMan = (string)xmlserializer.Deserialize ( reader );	// 修改人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			m_EditTime = (DateTime)xmlserializer.Deserialize ( reader );	// 修改时间
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			m_FromEditTime = (DateTime)xmlserializer.Deserialize ( reader );	// 修改时间从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			m_ToEditTime = (DateTime)xmlserializer.Deserialize ( reader );	// 修改时间到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			// Remark is the final element consumed; nothing here checks for further elements after
			// it.
			m_strRemark = (string)xmlserializer.Deserialize ( reader );	// 备注
		}

		/// <summary>
		/// 将本对象序列化成XML。
		/// 
		/// 参数
		///   writer XmlWriter
		/// </summary>
		protected override void XmlSerialize ( XmlWriter writer )
		{
			// 序列化
			System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			// Writes one element per field, named by the root name XmlSerializer uses for the
			// value's type rather than by the field. The element order therefore defines the
			// format and must match XmlDeserialize.
			xmlserializer.Serialize ( writer, m_strStudyGroupCode );	// 学习小组代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strStudyGroupName );	// 学习小组名称
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strSummary );	// 简介
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoEnumerateInteger ) );
			// The enumerate field is written through a serializer for CoEnumerateInteger, so
			// XmlDeserialize must use the same type at this position.
			xmlserializer.Serialize ( writer, m_CompanyType );	// 单位类型
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strCompanyCode );	// 单位代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strCollegeCode );	// 学院代码
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strPhoto );	// 图片
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strLeaderCode );	// 负责人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoEnumerateInteger ) );
			xmlserializer.Serialize ( writer, m_GroupProperty );	// 小组成员性质
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			// Visits, FromVisits and ToVisits are written back to back, which fixes the order
			// XmlDeserialize reads them in.
			xmlserializer.Serialize ( writer, m_decVisits );	// 浏览量
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			xmlserializer.Serialize ( writer, m_decFromVisits );	// 浏览量从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( decimal ) );
			xmlserializer.Serialize ( writer, m_decToVisits );	// 浏览量到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			// The three int elements look alike in the output, so only their order separates
			// MemberCount from its From/To bounds.
			xmlserializer.Serialize ( writer, m_nMemberCount );	// 访问量
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			xmlserializer.Serialize ( writer, m_nFromMemberCount );	// 访问量从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( int ) );
			xmlserializer.Serialize ( writer, m_nToMemberCount );	// 访问量到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( CoBooleanType ) );
			// Uses a serializer for CoBooleanType, matching the type XmlDeserialize expects at
			// this position.
			xmlserializer.Serialize ( writer, m_IsFail );	// 解散
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strMakeMan );	// 创建人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			// The MakeTime trio is written before EditMan, and the EditTime trio after it,
			// mirroring the read order.
			xmlserializer.Serialize ( writer, m_MakeTime );	// 创建时间
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			xmlserializer.Serialize ( writer, m_FromMakeTime );	// 创建时间从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			xmlserializer.Serialize ( writer, m_ToMakeTime );	// 创建时间到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			xmlserializer.Serialize ( writer, m_strEditMan );	// 修改人
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			xmlserializer.Serialize ( writer, m_EditTime );	// 修改时间
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			xmlserializer.Serialize ( writer, m_FromEditTime );	// 修改时间从
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( DateTime ) );
			xmlserializer.Serialize ( writer, m_ToEditTime );	// 修改时间到
			xmlserializer = new System.Xml.Serialization.XmlSerializer ( typeof ( string ) );
			// Remark closes the sequence; any field added later has to be appended here and read
			// at the same position in XmlDeserialize.
			xmlserializer.Serialize ( writer, m_strRemark );	// 备注
		}

		/// <summary>
		/// 克隆本对象。
		/// 
		/// 返回 
		///   克隆出的新对象
		/// </summary>
		public override object Clone()
		{
			// Clone builds a new object through the copy constructor, so it carries every field
			// value including the From/To bounds. Callers must cast the object result back to
			// TBrStudyGroupInfo.
			return new TBrStudyGroupInfo ( this );
		}

		/// <summary>
		/// Writes every field into the Hashtable under its property name through the inherited
		/// typed helpers. Order does not matter here, unlike XML, but the keys must match those
		/// LoadFromJsonElement reads.
		/// </summary>
		protected override void SaveToJsonElement ( Hashtable element )
		{
			JsonSetString ( element, "StudyGroupCode", m_strStudyGroupCode );	// 学习小组代码
			JsonSetString ( element, "StudyGroupName", m_strStudyGroupName );	// 学习小组名称
			JsonSetString ( element, "Summary", m_strSummary );	// 简介
			// Enumerate and boolean-type fields use their own helpers rather than JsonSetString or
			// JsonSetInteger, so the type chosen here must match the getter used when loading.
			JsonSetEnumerateInteger ( element, "CompanyType", m_CompanyType );	// 单位类型
			JsonSetString ( element, "CompanyCode", m_strCompanyCode );	// 单位代码
			JsonSetString ( element, "CollegeCode", m_strCollegeCode );	// 学院代码
			JsonSetString ( element, "Photo", m_strPhoto );	// 图片
			JsonSetString ( element, "LeaderCode", m_strLeaderCode );	// 负责人
			JsonSetEnumerateInteger ( element, "GroupProperty", m_GroupProperty );	// 小组成员性质
			// Decimal and int trios use JsonSetDecimal and JsonSetInteger respectively, so a
			// sentinel such as int.MinValue is passed to the helper like any other number.
			JsonSetDecimal ( element, "Visits", m_decVisits );	// 浏览量
			JsonSetDecimal ( element, "FromVisits", m_decFromVisits );	// 浏览量从
			JsonSetDecimal ( element, "ToVisits", m_decToVisits );	// 浏览量到
			JsonSetInteger ( element, "MemberCount", m_nMemberCount );	// 访问量
			JsonSetInteger ( element, "FromMemberCount", m_nFromMemberCount );	// 访问量从
			JsonSetInteger ( element, "ToMemberCount", m_nToMemberCount );	// 访问量到
			// IsFail uses JsonSetBooleanType, paired with JsonGetBooleanType in
			// LoadFromJsonElement.
			JsonSetBooleanType ( element, "IsFail", m_IsFail );	// 解散
			JsonSetString ( element, "MakeMan", m_strMakeMan );	// 创建人
			// Time fields go through JsonSetDateTime, including the unassigned From/To times that
			// hold DateTime.MinValue on a fresh object.
			JsonSetDateTime ( element, "MakeTime", m_MakeTime );	// 创建时间
			JsonSetDateTime ( element, "FromMakeTime", m_FromMakeTime );	// 创建时间从
			JsonSetDateTime ( element, "ToMakeTime", m_ToMakeTime );	// 创建时间到
			JsonSetString ( element, "EditMan", m_strEditMan );	// 修改人
			JsonSetDateTime ( element, "EditTime", m_EditTime );	// 修改时间
			JsonSetDateTime ( element, "FromEditTime", m_FromEditTime );	// 修改时间从
			JsonSetDateTime ( element, "ToEditTime", m_ToEditTime );	// 修改时间到
			// Remark is the last key written, and it must be spelled the same way in
			// LoadFromJsonElement.
			JsonSetString ( element, "Remark", m_strRemark );	// 备注
		}

		/// <summary>
		/// Reads each field back by key through the inherited JsonGet helpers and assigns the
		/// backing fields directly, so loaded text skips the property setters' Trim.
		/// </summary>
		protected override void LoadFromJsonElement ( Hashtable element )
		{
			m_strStudyGroupCode = JsonGetString ( element, "StudyGroupCode" );	// 学习小组代码
			m_strStudyGroupName = JsonGetString ( element, "StudyGroupName" );	// 学习小组名称
			m_strSummary = JsonGetString ( element, "Summary" );	// 简介
			// CompanyType is read with JsonGetEnumerateInteger, the counterpart of the setter used
			// for it in SaveToJsonElement.
			m_CompanyType = JsonGetEnumerateInteger ( element, "CompanyType" );	// 单位类型
			m_strCompanyCode = JsonGetString ( element, "CompanyCode" );	// 单位代码
			m_strCollegeCode = JsonGetString ( element, "CollegeCode" );	// 学院代码
			m_strPhoto = JsonGetString ( element, "Photo" );	// 图片
			m_strLeaderCode = JsonGetString ( element, "LeaderCode" );	// 负责人
			m_GroupProperty = JsonGetEnumerateInteger ( element, "GroupProperty" );	// 小组成员性质
			// Visits is read as decimal and MemberCount below as int, matching the helper types
			// used when saving.
			m_decVisits = JsonGetDecimal ( element, "Visits" );	// 浏览量
			m_decFromVisits = JsonGetDecimal ( element, "FromVisits" );	// 浏览量从
			m_decToVisits = JsonGetDecimal ( element, "ToVisits" );	// 浏览量到
			m_nMemberCount = JsonGetInteger ( element, "MemberCount" );	// 访问量
			m_nFromMemberCount = JsonGetInteger ( element, "FromMemberCount" );	// 访问量从
			m_nToMemberCount = JsonGetInteger ( element, "ToMemberCount" );	// 访问量到
			m_IsFail = JsonGetBooleanType ( element, "IsFail" );	// 解散
			m_strMakeMan = JsonGetString ( element, "MakeMan" );	// 创建人
			// MakeTime and the other times are read with JsonGetDateTime, paired with
			// JsonSetDateTime on the saving side.
			m_MakeTime = JsonGetDateTime ( element, "MakeTime" );	// 创建时间
			m_FromMakeTime = JsonGetDateTime ( element, "FromMakeTime" );	// 创建时间从
			m_ToMakeTime = JsonGetDateTime ( element, "ToMakeTime" );	// 创建时间到
			m_strEditMan = JsonGetString ( element, "EditMan" );	// 修改人
			m_EditTime = JsonGetDateTime ( element, "EditTime" );	// 修改时间
			m_FromEditTime = JsonGetDateTime ( element, "FromEditTime" );	// 修改时间从
			m_ToEditTime = JsonGetDateTime ( element, "ToEditTime" );	// 修改时间到
			// Every field is assigned on this path regardless of what the helpers return for a
			// key, so none of the object's earlier state survives a load.
			m_strRemark = JsonGetString ( element, "Remark" );	// 备注
		}
	}
}
