/*
 * Holds one teacher–class–course comparison record, with its pass flag, creator and editor audit
 * fields, and From/To time pairs. Every string setter trims its value before storing it. The same
 * seventeen fields pass through the copy constructor and through three pairs of TBoDatum
 * overrides: binary SerializationInfo, XML and a Hashtable-based JSON element. Clone copies an
 * instance through the copy constructor. A new field therefore has to be added to the default
 * constructor, the copy constructor and all six persistence methods, or it will silently drop out
 * of one of these paths.
 */
using System;
using System.Text;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherClassCompare
{
	/// <summary>
	/// TBrTeacherClassCompare 的摘要说明。
	/// </summary>
	[Serializable]
	public class TBrTeacherClassCompare : TBoDatum
	{
		/// <summary>
		/// Comparison key; like the other string fields it is stored trimmed by its setter and
		/// written under the same name ("CompareID") in the binary, XML and JSON paths.
		/// </summary>
		private string			m_strCompareID;				// 对比编号
		private string			m_strCourseID;		// 课程编号
        private string          m_strTeacherID;                 // 老师编号
        private string          m_strClassID;                 // 班级ID
        private string          m_strSchoolYearCode;                 // 学年
        private string          m_strSchoolTermCode;                 // 学期
        /// <summary>
        /// Stored as CoBooleanType rather than bool, so besides the values set by callers it can
        /// hold Unknown, which the default constructor assigns.
        /// </summary>
        private CoBooleanType 	m_IsFail;                    // 对比是否通过
		private string			m_strMakeMan;				// 创建人
		private DateTime 		m_MakeTime;				    // 创建时间
		/// <summary>
		/// The From/To make-time pair is only stored and carried through copy and persistence here;
		/// nothing in this class compares it against MakeTime or checks that From is not after To.
		/// </summary>
		private DateTime 		m_FromMakeTime;				// 创建开始时间
		/// <summary>
		/// The default constructor does not assign this field or its From partner, so they keep
		/// default(DateTime), which equals DateTime.MinValue, the same value it gives MakeTime
		/// explicitly.
		/// </summary>
		private DateTime 		m_ToMakeTime;				// 创建结束时间
		private string			m_strEditMan;				// 编辑人
		private DateTime 		m_EditTime;				    // 编辑时间
		/// <summary>
		/// Same rule as the make-time pair: stored and transported only, with no range check, and
		/// left at default(DateTime) by the default constructor.
		/// </summary>
		private DateTime 		m_FromEditTime;				// 编辑开始时间
		private DateTime 		m_ToEditTime;				// 编辑结束时间
		private string			m_strRemark;				// 备注
		/// <summary>
		/// Logical-delete flag, held as CoBooleanType like m_IsFail and set to Unknown by the
		/// default constructor.
		/// </summary>
		private CoBooleanType 	m_IsDelete;				    // 逻辑删除

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrTeacherClassCompare()
		{
			// Strings start as string.Empty rather than null, so getters on a new instance never
			// return null and the serializers write empty values instead of nulls.
			m_strCompareID				= string.Empty;
			m_strCourseID				= string.Empty;
            m_strTeacherID              = string.Empty;
            m_strClassID                = string.Empty;
            m_strSchoolYearCode         = string.Empty;
            m_strSchoolTermCode         = string.Empty;
            // Unknown marks the flag as unassigned until a caller or a load method replaces it.
            m_IsFail                    = CoBooleanType.Unknown;
			m_strMakeMan				= string.Empty;
            // MinValue is the unset time; the From/To fields reach the same value through the CLR
            // default.
            m_MakeTime                  = System.DateTime.MinValue;
			m_strEditMan				= string.Empty;
            m_EditTime                  = System.DateTime.MinValue;
			m_strRemark					= string.Empty;
            m_IsDelete                  = CoBooleanType.Unknown;
		}

		/// <summary>
		/// TBrTeacherClassCompare
		/// </summary>
		/// <param name="reference">TBrTeacherClassCompare</param>
		public TBrTeacherClassCompare(TBrTeacherClassCompare reference)
		{
			// A null reference returns early without chaining to the default constructor, so the
			// object keeps CLR defaults: string fields are null rather than Empty and the
			// CoBooleanType fields hold their type's default value.
			if(reference == null)
				return;

			// Reads go through the public getters, which return the fields unchanged, so the copy
			// equals the source field for field; strings are immutable, so sharing them between
			// copies is harmless.
			m_strCompareID				= reference.CompareID;
			m_strCourseID				= reference.CourseID;
            m_strTeacherID              = reference.TeacherID;
            m_strClassID                = reference.ClassID;
            m_strSchoolYearCode         = reference.SchoolYearCode;
            m_strSchoolTermCode         = reference.SchoolTermCode;
            m_IsFail                    = reference.IsFail;
            m_strMakeMan                = reference.MakeMan;
            m_MakeTime                  = reference.MakeTime;
            // Unlike the default constructor, the copy assigns the From/To bounds too, so Clone
            // keeps query ranges.
            m_FromMakeTime              = reference.FromMakeTime;
            m_ToMakeTime                = reference.ToMakeTime;
            m_strEditMan                = reference.EditMan;
            m_EditTime                  = reference.EditTime;
            m_FromEditTime              = reference.FromEditTime;
            m_ToEditTime                = reference.ToEditTime;
            m_strRemark                 = reference.Remark;
            m_IsDelete                  = reference.IsDelete;
		}	

		/// <summary>
		/// TBrTeacherClassCompare
		/// </summary>
		/// <param name="info">系列化对象结构</param>
		/// <param name="context">流类型</param>
		protected TBrTeacherClassCompare(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 对比编号。
		/// </summary>
		public string CompareID
		{
			set
			{
				// Trim is called on the incoming value, so assigning null throws
				// NullReferenceException, and " T01 " is stored as "T01"; loads from
				// serialization, XML or JSON assign the field directly and bypass this trim.
				m_strCompareID = value.Trim();
			}
			get
			{
				return m_strCompareID;
			}
		}

		/// <summary>
		/// 课程编号。
		/// </summary>
		public string CourseID
		{
			set
			{
				// Same trimming rule as CompareID: surrounding whitespace is removed and a null
				// value throws.
				m_strCourseID = value.Trim();
			}
			get
			{
				return m_strCourseID;
			}
		}

		/// <summary>
		/// 老师编号。
		/// </summary>
		public string TeacherID
		{
			set
			{
				m_strTeacherID = value.Trim();
			}
			get
			{
				return m_strTeacherID;
			}
		}

		/// <summary>
		/// 班级ID。
		/// </summary>
		public string ClassID
		{
			set
			{
				m_strClassID = value.Trim();
			}
			get
			{
				return m_strClassID;
			}
		}

		/// <summary>
		/// 学年。
		/// </summary>
		public string SchoolYearCode
		{
			set
			{
				m_strSchoolYearCode = value.Trim();
			}
			get
			{
				return m_strSchoolYearCode;
			}
		}

		/// <summary>
		/// 学期。
		/// </summary>
		public string SchoolTermCode
		{
			set
			{
				m_strSchoolTermCode = value.Trim();
			}
			get
			{
				return m_strSchoolTermCode;
			}
		}

		/// <summary>
		/// 对比是否通过。
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// Stored exactly as given; no check restricts it to particular CoBooleanType
				// values.
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}

		/// <summary>
		/// 创建人。
		/// </summary>
		public string MakeMan
		{
			set
			{
				// Trimmed like the other strings, so a null creator name throws here rather than
				// being stored.
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}

		/// <summary>
		/// 创建时间。
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// Stored as given, including its DateTimeKind; no conversion to local or UTC time
				// happens.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}

		/// <summary>
		/// 创建开始时间。
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}

		/// <summary>
		/// 创建结束时间。
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}

		/// <summary>
		/// 编辑人。
		/// </summary>
		public string EditMan
		{
			set
			{
				// Trimmed on set; null throws as in the other string setters.
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}

		/// <summary>
		/// 编辑时间。
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}

		/// <summary>
		/// 编辑开始时间。
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}

		/// <summary>
		/// 编辑结束时间。
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}

		/// <summary>
		/// 备注。
		/// </summary>
		public string Remark
		{
			set
			{
				// Remarks are trimmed too, so leading or trailing spaces a user typed are not
				// kept.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		/// <summary>
		/// 逻辑删除。
		/// </summary>
		public CoBooleanType IsDelete
		{
			set
			{
				// Stored as given, without validation, like IsFail.
				m_IsDelete = value;
			}
			get
			{
				return m_IsDelete;
			}
		}
		#region 系列化函数

		/// <summary>
		/// 反系列化。
		/// </summary>
		/// <param name="info">系列化配置数据。</param>
		/// <param name="context">流位置。</param> 
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Values are looked up by name, so read order does not matter, but each name must
			// exactly match one written by Serialize; SerializationInfo throws
			// SerializationException when a name is absent.
			m_strCompareID					= info.GetString("CompareID");
			m_strCourseID					= info.GetString("CourseID");
			m_strTeacherID					= info.GetString("TeacherID");
            m_strClassID                    = info.GetString("ClassID");
			m_strSchoolYearCode				= info.GetString("SchoolYearCode");
			m_strSchoolTermCode				= info.GetString("SchoolTermCode");
            // GetValue returns object, so the stored value is requested as CoBooleanType and cast
            // back.
            m_IsFail                        = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan					= info.GetString("MakeMan");
			// GetDateTime returns the stored DateTime value directly, with no parsing step.
			m_MakeTime						= info.GetDateTime("MakeTime");
			m_FromMakeTime					= info.GetDateTime("FromMakeTime");
			m_ToMakeTime					= info.GetDateTime("ToMakeTime");
			m_strEditMan					= info.GetString("EditMan");
			m_EditTime						= info.GetDateTime("EditTime");
			m_FromEditTime					= info.GetDateTime("FromEditTime");
			m_ToEditTime					= info.GetDateTime("ToEditTime");
			m_strRemark						= info.GetString("Remark");
            m_IsDelete                      = (CoBooleanType) info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// 系列化。
		/// </summary>
		/// <param name="info">系列化配置数据。</param>
		/// <param name="context">流位置。</param> 
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Each value is added with an explicit type so Deserialize can read it back with the
			// matching Get call; renaming a key here without renaming it in Deserialize breaks
			// round-trips.
			info.AddValue("CompareID", m_strCompareID,typeof(string));
			info.AddValue("CourseID", m_strCourseID,typeof(string));
			info.AddValue("TeacherID", m_strTeacherID,typeof(string));
			info.AddValue("ClassID", m_strClassID,typeof(string));
			info.AddValue("SchoolYearCode" ,m_strSchoolYearCode,typeof(string));
			info.AddValue("SchoolTermCode" ,m_strSchoolTermCode,typeof(string));
			// The flag is stored under its declared CoBooleanType, matching the GetValue call in
			// Deserialize.
			info.AddValue("IsFail", m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan,typeof(string));
			info.AddValue("MakeTime", m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan,typeof(string));
			info.AddValue("EditTime", m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark", m_strRemark,typeof(string));
			info.AddValue("IsDelete", m_IsDelete,typeof(CoBooleanType));
		}

		/// <summary>
		/// Xml反系列化。
		/// </summary>
		/// <param name="reader">XML阅读器。</param> 
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// XML reading is positional: each XmlSerializer consumes the next element from the
			// reader, so the order of these reads must mirror XmlSerialize exactly. Swapping two
			// same-typed lines silently swaps values, for example CourseID and TeacherID, while a
			// type mismatch makes Deserialize throw InvalidOperationException.
			System.Xml.Serialization.XmlSerializer serializer1 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCompareID = (string) serializer1.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCourseID = (string) serializer2.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTeacherID = (string) serializer3.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strClassID = (string) serializer4.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer5 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string) serializer5.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer6 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolTermCode = (string) serializer6.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer7 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The seventh element is read as CoBooleanType, matching the seventh write in
			// XmlSerialize.
			m_IsFail = (CoBooleanType) serializer7.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer8 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string) serializer8.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer9 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// The ninth element is read as DateTime; the six DateTime fields must stay in the same
			// relative positions as in XmlSerialize.
			m_MakeTime = (DateTime) serializer9.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer10 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) serializer10.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer11 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) serializer11.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer12 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string) serializer12.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer13 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) serializer13.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer14 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) serializer14.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer15 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) serializer15.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer16 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string) serializer16.Deserialize(reader);
			System.Xml.Serialization.XmlSerializer serializer17 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The seventeenth and last element is read as CoBooleanType; the reader is then left
			// positioned after it for whatever the caller reads next.
			m_IsDelete = (CoBooleanType) serializer17.Deserialize(reader);
		}

		/// <summary>
		/// Xml系列化。
		/// </summary>
		/// <param name="writer">XML写入器。</param> 
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes seventeen consecutive root elements, one per field, in the order
			// XmlDeserialize expects. Each XmlSerializer names the element after the serialized
			// type, for example string or dateTime, not after the field, so only position
			// identifies a value.
			System.Xml.Serialization.XmlSerializer serializer1 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer1.Serialize(writer ,m_strCompareID);
			System.Xml.Serialization.XmlSerializer serializer2 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer2.Serialize(writer ,m_strCourseID);
			System.Xml.Serialization.XmlSerializer serializer3 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer3.Serialize(writer ,m_strTeacherID);
			System.Xml.Serialization.XmlSerializer serializer4 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer4.Serialize(writer ,m_strClassID);
			System.Xml.Serialization.XmlSerializer serializer5 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer5.Serialize(writer ,m_strSchoolYearCode);
			System.Xml.Serialization.XmlSerializer serializer6 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer6.Serialize(writer ,m_strSchoolTermCode);
			System.Xml.Serialization.XmlSerializer serializer7 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// Writes the flag with a CoBooleanType serializer so XmlDeserialize can read it back
			// with the same type.
			serializer7.Serialize(writer ,m_IsFail);
			System.Xml.Serialization.XmlSerializer serializer8 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer8.Serialize(writer ,m_strMakeMan);
			System.Xml.Serialization.XmlSerializer serializer9 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			// DateTime values go out through a DateTime serializer, so XmlDeserialize must use the
			// same type at this position.
			serializer9.Serialize(writer ,m_MakeTime);
			System.Xml.Serialization.XmlSerializer serializer10 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer10.Serialize(writer ,m_FromMakeTime);
			System.Xml.Serialization.XmlSerializer serializer11 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer11.Serialize(writer ,m_ToMakeTime);
			System.Xml.Serialization.XmlSerializer serializer12 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer12.Serialize(writer ,m_strEditMan);
			System.Xml.Serialization.XmlSerializer serializer13 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer13.Serialize(writer ,m_EditTime);
			System.Xml.Serialization.XmlSerializer serializer14 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer14.Serialize(writer ,m_FromEditTime);
			System.Xml.Serialization.XmlSerializer serializer15 = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			serializer15.Serialize(writer ,m_ToEditTime);
			System.Xml.Serialization.XmlSerializer serializer16 = new System.Xml.Serialization.XmlSerializer(typeof(string));
			serializer16.Serialize(writer ,m_strRemark);
			System.Xml.Serialization.XmlSerializer serializer17 = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// The final write; adding a field means appending a write here and a read at the same
			// position in XmlDeserialize.
			serializer17.Serialize(writer ,m_IsDelete);
		}

		#endregion

		#region 克隆函数

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆出来的对象。</returns>
		public override object Clone()
		{
			// Returns a new object built by the copy constructor, so it copies exactly the fields
			// that constructor copies.
			return new TBrTeacherClassCompare(this);
		}

		#endregion

		#region JSON函数

		/// <summary>
		/// 保存到Json元素容器。
		/// </summary>
		/// <param name="element">Json元素容器。</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// The JSON element is a Hashtable keyed by the same field names used in binary
			// serialization; the base-class JsonSet helpers decide how each value is encoded.
			JsonSetString(element, "CompareID", m_strCompareID);
			JsonSetString(element, "CourseID", m_strCourseID);
			JsonSetString(element, "TeacherID", m_strTeacherID);
			JsonSetString(element, "ClassID", m_strClassID);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolTermCode", m_strSchoolTermCode);
			// Flags use the dedicated BooleanType helper rather than being stored as plain
			// strings.
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Dates go through JsonSetDateTime, so JsonGetDateTime must be used for the same key
			// when loading.
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			// The last key written; LoadFromJsonElement reads the same seventeen keys.
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}

		/// <summary>
		/// 从Json元素容器加载。
		/// </summary>
		/// <param name="element">Json元素容器。</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Keys must match those written in SaveToJsonElement; read order does not matter
			// because lookup is by key, and the base JsonGet helpers decide what is returned for a
			// key that is not present.
			m_strCompareID = JsonGetString(element, "CompareID");
			m_strCourseID = JsonGetString(element, "CourseID");
			m_strTeacherID = JsonGetString(element, "TeacherID");
			m_strClassID = JsonGetString(element, "ClassID");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolTermCode = JsonGetString(element, "SchoolTermCode");
			// Read back with the BooleanType helper, matching how SaveToJsonElement wrote it.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			// Assigns the field directly, so unlike the IsDelete setter path nothing else
			// intervenes; loaded strings above are likewise not trimmed.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}

		#endregion
	}
}
