/*
 * Holds one renewal record as 28 private fields, each exposed by a get/set property, and moves
 * that record through several formats. Binary serialization writes named entries in Serialize and
 * reads them back in the protected constructor or in Deserialize. XML writes the values one after
 * another in XmlSerialize and reads them back in XmlDeserialize. JSON stores the values by key in
 * a Hashtable through SaveToJsonElement and LoadFromJsonElement. The copy constructor and Clone
 * duplicate a record. XML is the only format that depends on position, so its read and write
 * sequences must stay in step, while the other formats match values by key name.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherContact{
	/// <summary>
	/// String setters trim their input, but the constructors and every load method assign the
	/// fields directly. Values that arrive through serialization, XML or JSON are therefore stored
	/// exactly as received, including any surrounding spaces.
	/// </summary>
	[Serializable]
	public class TBrContactRenew : TBoDatum
	{
		//构造
		public TBrContactRenew()
		{
			// String fields start as empty strings rather than null, so a new record returns ""
			// from every string getter until something else is assigned.
			m_strRenewId = string.Empty;
			m_IsRenew = CoBooleanType.Unknown;
			// The renewal count starts at int.MinValue rather than 0, so a record built here
			// carries int.MinValue in RenewNumber until it is set.
			m_nRenewNumber = int.MinValue;
			m_strContactCode = string.Empty;
			m_strUnitCode = string.Empty;
			// UnitType starts at CoEnumerateInteger.Unknown, matching the Unknown start of
			// IsRenew.
			m_UnitType = CoEnumerateInteger.Unknown;
			m_strTeacherCode = string.Empty;
			m_strLegalPerson = string.Empty;
			m_strDeadlineCode = string.Empty;
			m_strPostCode = string.Empty;
			// The four main dates start at DateTime.MinValue. The From/To range fields are not
			// assigned here and keep the default DateTime value, which also equals
			// DateTime.MinValue, so all twelve dates compare equal on a new record.
			m_SignDate = DateTime.MinValue;
			m_FirstSignDate = DateTime.MinValue;
			m_StartDate = DateTime.MinValue;
			m_EndDate = DateTime.MinValue;
			m_strWorkPost = string.Empty;
			m_strWageLevelCode = string.Empty;
			m_strProessionalDutyCode = string.Empty;
			m_strDutyCode = string.Empty;
			m_strContent = string.Empty;
			m_strRemark = string.Empty;
		}

		//复制构造
		public TBrContactRenew(TBrContactRenew reference)
		{
			// With a null argument the constructor returns at once. No field is then assigned, so
			// strings stay null and the count stays 0, unlike the empty strings and int.MinValue
			// of the parameterless constructor.
			if(reference == null)	return;

			// Values are read through the getters, which return the fields unchanged, so nothing
			// is trimmed or validated again during the copy. Strings are immutable and the other
			// fields are value-like, so later setter calls on either object do not affect the
			// other.
			m_strRenewId = reference.RenewId;
			m_IsRenew = reference.IsRenew;
			m_nRenewNumber = reference.RenewNumber;
			m_strContactCode = reference.ContactCode;
			m_strUnitCode = reference.UnitCode;
			m_UnitType = reference.UnitType;
			m_strTeacherCode = reference.TeacherCode;
			m_strLegalPerson = reference.LegalPerson;
			m_strDeadlineCode = reference.DeadlineCode;
			m_strPostCode = reference.PostCode;
			m_SignDate = reference.SignDate;
			// The From/To range values are copied along with the main dates, so a copy keeps any
			// date range that was set on the source.
			m_FromSignDate = reference.FromSignDate;
			m_ToSignDate = reference.ToSignDate;
			m_FirstSignDate = reference.FirstSignDate;
			m_FromFirstSignDate = reference.FromFirstSignDate;
			m_ToFirstSignDate = reference.ToFirstSignDate;
			m_StartDate = reference.StartDate;
			m_FromStartDate = reference.FromStartDate;
			m_ToStartDate = reference.ToStartDate;
			m_EndDate = reference.EndDate;
			m_FromEndDate = reference.FromEndDate;
			m_ToEndDate = reference.ToEndDate;
			m_strWorkPost = reference.WorkPost;
			m_strWageLevelCode = reference.WageLevelCode;
			m_strProessionalDutyCode = reference.ProessionalDutyCode;
			m_strDutyCode = reference.DutyCode;
			m_strContent = reference.Content;
			m_strRemark = reference.Remark;
		}


		//反串行化
		protected TBrContactRenew(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			// The base constructor reads its own entries first, then this body reads the entries
			// that Serialize writes, using the same key names. SerializationInfo throws a
			// SerializationException when a requested key is absent, so a renamed key on either
			// side breaks reading.
			m_strRenewId = info.GetString("RenewId");
			// GetValue returns object, so the value is cast to CoBooleanType after being asked for
			// by type.
			m_IsRenew = (CoBooleanType)info.GetValue("IsRenew", typeof(CoBooleanType));
			m_nRenewNumber = info.GetInt32("RenewNumber");
			m_strContactCode = info.GetString("ContactCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strLegalPerson = info.GetString("LegalPerson");
			m_strDeadlineCode = info.GetString("DeadlineCode");
			m_strPostCode = info.GetString("PostCode");
			m_SignDate = info.GetDateTime("SignDate");
			m_FromSignDate = info.GetDateTime("FromSignDate");
			m_ToSignDate = info.GetDateTime("ToSignDate");
			m_FirstSignDate = info.GetDateTime("FirstSignDate");
			m_FromFirstSignDate = info.GetDateTime("FromFirstSignDate");
			m_ToFirstSignDate = info.GetDateTime("ToFirstSignDate");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strWorkPost = info.GetString("WorkPost");
			m_strWageLevelCode = info.GetString("WageLevelCode");
			m_strProessionalDutyCode = info.GetString("ProessionalDutyCode");
			m_strDutyCode = info.GetString("DutyCode");
			m_strContent = info.GetString("Content");
			m_strRemark = info.GetString("Remark");
		}

		//续签编号
		private string m_strRenewId;
		/// <summary>
		/// Trim removes leading and trailing whitespace, so assigning " R01 " stores "R01".
		/// Assigning null throws a NullReferenceException from the Trim call, and the same holds
		/// for every string property here.
		/// </summary>
		public string RenewId
		{
			get
			{
				return m_strRenewId;
			}
			set
			{
				m_strRenewId = value.Trim();
			}
		}

		//是否续签
		private CoBooleanType m_IsRenew;
		/// <summary>
		/// IsRenew starts as CoBooleanType.Unknown, set in the default constructor.
		/// </summary>
		public CoBooleanType IsRenew
		{
			get
			{
				return m_IsRenew;
			}
			set
			{
				m_IsRenew = value;
			}
		}

		//第几次续签
		private int m_nRenewNumber;
		/// <summary>
		/// Any int is accepted, including zero, negatives and int.MinValue. Nothing ties this count
		/// to IsRenew.
		/// </summary>
		public int RenewNumber
		{
			get
			{
				return m_nRenewNumber;
			}
			set
			{
				m_nRenewNumber = value;
			}
		}

		//合同编号
		private string m_strContactCode;
		public string ContactCode
		{
			get
			{
				return m_strContactCode;
			}
			set
			{
				m_strContactCode = value.Trim();
			}
		}

		//用人单位编号
		private string m_strUnitCode;
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}

		//单位类型
		private CoEnumerateInteger m_UnitType;
		/// <summary>
		/// The value is stored as given, with no check against a list of allowed units.
		/// </summary>
		public CoEnumerateInteger UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		}

		//教师编码
		private string m_strTeacherCode;
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				m_strTeacherCode = value.Trim();
			}
		}

		//法人
		private string m_strLegalPerson;
		public string LegalPerson
		{
			get
			{
				return m_strLegalPerson;
			}
			set
			{
				m_strLegalPerson = value.Trim();
			}
		}

		//期限种类代码
		private string m_strDeadlineCode;
		public string DeadlineCode
		{
			get
			{
				return m_strDeadlineCode;
			}
			set
			{
				m_strDeadlineCode = value.Trim();
			}
		}

		//岗位代码
		private string m_strPostCode;
		public string PostCode
		{
			get
			{
				return m_strPostCode;
			}
			set
			{
				m_strPostCode = value.Trim();
			}
		}

		//签订日期
		private DateTime m_SignDate;
		/// <summary>
		/// The value is stored without any check on range or DateTime.Kind. DateTime.MinValue is
		/// what the default constructor leaves here.
		/// </summary>
		public DateTime SignDate
		{
			get
			{
				return m_SignDate;
			}
			set
			{
				m_SignDate = value;
			}
		}

		//开始签订日期
		private DateTime m_FromSignDate;
		/// <summary>
		/// FromSignDate and ToSignDate are plain stored values. Nothing in this class compares the
		/// two or requires From to be on or before To, and the same holds for the other three
		/// From/To pairs.
		/// </summary>
		public DateTime FromSignDate
		{
			get
			{
				return m_FromSignDate;
			}
			set
			{
				m_FromSignDate = value;
			}
		}

		//结束签订日期
		private DateTime m_ToSignDate;
		public DateTime ToSignDate
		{
			get
			{
				return m_ToSignDate;
			}
			set
			{
				m_ToSignDate = value;
			}
		}

		//首次签订日期
		private DateTime m_FirstSignDate;
		/// <summary>
		/// This date is independent of SignDate, and no rule here orders the two.
		/// </summary>
		public DateTime FirstSignDate
		{
			get
			{
				return m_FirstSignDate;
			}
			set
			{
				m_FirstSignDate = value;
			}
		}

		//开始首次签订日期
		private DateTime m_FromFirstSignDate;
		public DateTime FromFirstSignDate
		{
			get
			{
				return m_FromFirstSignDate;
			}
			set
			{
				m_FromFirstSignDate = value;
			}
		}

		//结束首次签订日期
		private DateTime m_ToFirstSignDate;
		public DateTime ToFirstSignDate
		{
			get
			{
				return m_ToFirstSignDate;
			}
			set
			{
				m_ToFirstSignDate = value;
			}
		}

		//起始日期
		private DateTime m_StartDate;
		/// <summary>
		/// StartDate and EndDate are stored separately. A record with EndDate earlier than
		/// StartDate is accepted as is.
		/// </summary>
		public DateTime StartDate
		{
			get
			{
				return m_StartDate;
			}
			set
			{
				m_StartDate = value;
			}
		}

		//开始起始日期
		private DateTime m_FromStartDate;
		public DateTime FromStartDate
		{
			get
			{
				return m_FromStartDate;
			}
			set
			{
				m_FromStartDate = value;
			}
		}

		//结束起始日期
		private DateTime m_ToStartDate;
		public DateTime ToStartDate
		{
			get
			{
				return m_ToStartDate;
			}
			set
			{
				m_ToStartDate = value;
			}
		}

		//终止日期
		private DateTime m_EndDate;
		public DateTime EndDate
		{
			get
			{
				return m_EndDate;
			}
			set
			{
				m_EndDate = value;
			}
		}

		//开始终止日期
		private DateTime m_FromEndDate;
		public DateTime FromEndDate
		{
			get
			{
				return m_FromEndDate;
			}
			set
			{
				m_FromEndDate = value;
			}
		}

		//结束终止日期
		private DateTime m_ToEndDate;
		public DateTime ToEndDate
		{
			get
			{
				return m_ToEndDate;
			}
			set
			{
				m_ToEndDate = value;
			}
		}

		//职务
		private string m_strWorkPost;
		public string WorkPost
		{
			get
			{
				return m_strWorkPost;
			}
			set
			{
				m_strWorkPost = value.Trim();
			}
		}

		//级别代码
		private string m_strWageLevelCode;
		public string WageLevelCode
		{
			get
			{
				return m_strWageLevelCode;
			}
			set
			{
				m_strWageLevelCode = value.Trim();
			}
		}

		//职称代码
		private string m_strProessionalDutyCode;
		/// <summary>
		/// The property and its key keep the spelling ProessionalDutyCode in the binary and JSON
		/// formats. Changing the key in one place only would stop values written under the old
		/// spelling from being found.
		/// </summary>
		public string ProessionalDutyCode
		{
			get
			{
				return m_strProessionalDutyCode;
			}
			set
			{
				m_strProessionalDutyCode = value.Trim();
			}
		}

		//职务代码
		private string m_strDutyCode;
		public string DutyCode
		{
			get
			{
				return m_strDutyCode;
			}
			set
			{
				m_strDutyCode = value.Trim();
			}
		}

		//内容
		private string m_strContent;
		/// <summary>
		/// Content is trimmed like the other strings, so any whitespace the user entered at the
		/// ends of the text is lost when assigned through this property.
		/// </summary>
		public string Content
		{
			get
			{
				return m_strContent;
			}
			set
			{
				m_strContent = value.Trim();
			}
		}

		//备注
		private string m_strRemark;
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
		/// Overwrites every field of an existing instance from the same keys that Serialize writes,
		/// and 28 entries are read. As with the constructor, a missing key raises a
		/// SerializationException partway through, leaving earlier fields already replaced.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) //反串行化
		{
			m_strRenewId = info.GetString("RenewId");
			m_IsRenew = (CoBooleanType)info.GetValue("IsRenew", typeof(CoBooleanType));
			m_nRenewNumber = info.GetInt32("RenewNumber");
			m_strContactCode = info.GetString("ContactCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strLegalPerson = info.GetString("LegalPerson");
			m_strDeadlineCode = info.GetString("DeadlineCode");
			m_strPostCode = info.GetString("PostCode");
			m_SignDate = info.GetDateTime("SignDate");
			m_FromSignDate = info.GetDateTime("FromSignDate");
			m_ToSignDate = info.GetDateTime("ToSignDate");
			m_FirstSignDate = info.GetDateTime("FirstSignDate");
			m_FromFirstSignDate = info.GetDateTime("FromFirstSignDate");
			m_ToFirstSignDate = info.GetDateTime("ToFirstSignDate");
			m_StartDate = info.GetDateTime("StartDate");
			m_FromStartDate = info.GetDateTime("FromStartDate");
			m_ToStartDate = info.GetDateTime("ToStartDate");
			m_EndDate = info.GetDateTime("EndDate");
			m_FromEndDate = info.GetDateTime("FromEndDate");
			m_ToEndDate = info.GetDateTime("ToEndDate");
			m_strWorkPost = info.GetString("WorkPost");
			m_strWageLevelCode = info.GetString("WageLevelCode");
			m_strProessionalDutyCode = info.GetString("ProessionalDutyCode");
			m_strDutyCode = info.GetString("DutyCode");
			m_strContent = info.GetString("Content");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Each entry is added under its property name, and the third argument records the declared
		/// type. Deserialize and the protected constructor use these names to look the entries up.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) //串行化
		{
			info.AddValue("RenewId", m_strRenewId, typeof(string));
			info.AddValue("IsRenew", m_IsRenew, typeof(CoBooleanType));
			info.AddValue("RenewNumber", m_nRenewNumber, typeof(int));
			info.AddValue("ContactCode", m_strContactCode, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
			info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("LegalPerson", m_strLegalPerson, typeof(string));
			info.AddValue("DeadlineCode", m_strDeadlineCode, typeof(string));
			info.AddValue("PostCode", m_strPostCode, typeof(string));
			info.AddValue("SignDate", m_SignDate, typeof(DateTime));
			info.AddValue("FromSignDate", m_FromSignDate, typeof(DateTime));
			info.AddValue("ToSignDate", m_ToSignDate, typeof(DateTime));
			info.AddValue("FirstSignDate", m_FirstSignDate, typeof(DateTime));
			info.AddValue("FromFirstSignDate", m_FromFirstSignDate, typeof(DateTime));
			info.AddValue("ToFirstSignDate", m_ToFirstSignDate, typeof(DateTime));
			info.AddValue("StartDate", m_StartDate, typeof(DateTime));
			info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
			info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
			info.AddValue("EndDate", m_EndDate, typeof(DateTime));
			info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
			info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
			info.AddValue("WorkPost", m_strWorkPost, typeof(string));
			info.AddValue("WageLevelCode", m_strWageLevelCode, typeof(string));
			info.AddValue("ProessionalDutyCode", m_strProessionalDutyCode, typeof(string));
			info.AddValue("DutyCode", m_strDutyCode, typeof(string));
			info.AddValue("Content", m_strContent, typeof(string));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads values strictly by position, one XmlSerializer call per field, in the exact order
		/// XmlSerialize writes them. Swapping two lines on one side only breaks the round trip. For
		/// a type mismatch, such as a string read where an int is expected, deserialization fails.
		/// For two same-typed neighbours it succeeds silently with swapped data: a ContactCode of
		/// "C01" would land in m_strUnitCode.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) //XML反串行化
		{
			XmlSerializer deserialize;
			// An XmlSerializer built for string expects an element named string, one for int
			// expects int, and one for DateTime expects dateTime. The type chosen for each line
			// must therefore match the type written at the same position.
			deserialize = new XmlSerializer(typeof(string));
			m_strRenewId = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(CoBooleanType));
			m_IsRenew = (CoBooleanType)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(int));
			m_nRenewNumber = (int)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strContactCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UnitType = (CoEnumerateInteger)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strLegalPerson = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strDeadlineCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strPostCode = (string)deserialize.Deserialize(reader);
			// Each date comes back as an xs:dateTime value parsed by XmlSerializer, unaffected by
			// the Trim rules of the string setters.
			deserialize = new XmlSerializer(typeof(DateTime));
			m_SignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_FromSignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_ToSignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_FirstSignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_FromFirstSignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_ToFirstSignDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_StartDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_FromStartDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_ToStartDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_EndDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_FromEndDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(DateTime));
			m_ToEndDate = (DateTime)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strWorkPost = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strWageLevelCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strProessionalDutyCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strDutyCode = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strContent = (string)deserialize.Deserialize(reader);
			deserialize = new XmlSerializer(typeof(string));
			m_strRemark = (string)deserialize.Deserialize(reader);
		}

		/// <summary>
		/// Writes the 28 values as a flat run of elements in the writer, each produced by its own
		/// XmlSerializer, with no wrapper element or field names. Only the position of each element
		/// tells the reader which field it belongs to, so any field added or moved here must be
		/// added or moved identically in XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) //XML串行化
		{
			XmlSerializer serializer;
			// A new serializer is created for every value, even when the type is the same as the
			// one before, so each call writes exactly one element for one field.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRenewId);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsRenew);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nRenewNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContactCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUnitCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UnitType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strLegalPerson);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDeadlineCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPostCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FirstSignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromFirstSignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToFirstSignDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_StartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToStartDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEndDate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWorkPost);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWageLevelCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strProessionalDutyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strDutyCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strContent);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Builds the clone through the copy constructor, so it receives every field value of this
		/// record. The result is typed as object, and callers cast it back to TBrContactRenew.
		/// </summary>
		public override object Clone()	//克隆
		{
			return new TBrContactRenew(this);
		}



		/// <summary>
		/// Writes each field into the Hashtable under the same names the binary format uses. A
		/// typed helper is picked to match each field type: string, CoBooleanType, int,
		/// CoEnumerateInteger or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "RenewId", m_strRenewId);
			JsonSetBooleanType(element, "IsRenew", m_IsRenew);
			JsonSetInteger(element, "RenewNumber", m_nRenewNumber);
			JsonSetString(element, "ContactCode", m_strContactCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "LegalPerson", m_strLegalPerson);
			JsonSetString(element, "DeadlineCode", m_strDeadlineCode);
			JsonSetString(element, "PostCode", m_strPostCode);
			// All twelve dates, including the From/To ranges, are written, so a record
			// round-tripped through JSON keeps its range fields.
			JsonSetDateTime(element, "SignDate", m_SignDate);
			JsonSetDateTime(element, "FromSignDate", m_FromSignDate);
			JsonSetDateTime(element, "ToSignDate", m_ToSignDate);
			JsonSetDateTime(element, "FirstSignDate", m_FirstSignDate);
			JsonSetDateTime(element, "FromFirstSignDate", m_FromFirstSignDate);
			JsonSetDateTime(element, "ToFirstSignDate", m_ToFirstSignDate);
			JsonSetDateTime(element, "StartDate", m_StartDate);
			JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
			JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
			JsonSetDateTime(element, "EndDate", m_EndDate);
			JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
			JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
			JsonSetString(element, "WorkPost", m_strWorkPost);
			JsonSetString(element, "WageLevelCode", m_strWageLevelCode);
			JsonSetString(element, "ProessionalDutyCode", m_strProessionalDutyCode);
			JsonSetString(element, "DutyCode", m_strDutyCode);
			JsonSetString(element, "Content", m_strContent);
			JsonSetString(element, "Remark", m_strRemark);
		}
		/// <summary>
		/// Reads the same keys that SaveToJsonElement writes. Because lookups go by key, the order
		/// of these lines does not matter, unlike the XML reader.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Values go straight into the fields, bypassing the setters, so a JSON string is
			// neither trimmed nor rejected when null.
			m_strRenewId = JsonGetString(element, "RenewId");
			m_IsRenew = JsonGetBooleanType(element, "IsRenew");
			m_nRenewNumber = JsonGetInteger(element, "RenewNumber");
			m_strContactCode = JsonGetString(element, "ContactCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strLegalPerson = JsonGetString(element, "LegalPerson");
			m_strDeadlineCode = JsonGetString(element, "DeadlineCode");
			m_strPostCode = JsonGetString(element, "PostCode");
			m_SignDate = JsonGetDateTime(element, "SignDate");
			m_FromSignDate = JsonGetDateTime(element, "FromSignDate");
			m_ToSignDate = JsonGetDateTime(element, "ToSignDate");
			m_FirstSignDate = JsonGetDateTime(element, "FirstSignDate");
			m_FromFirstSignDate = JsonGetDateTime(element, "FromFirstSignDate");
			m_ToFirstSignDate = JsonGetDateTime(element, "ToFirstSignDate");
			m_StartDate = JsonGetDateTime(element, "StartDate");
			m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
			m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
			m_EndDate = JsonGetDateTime(element, "EndDate");
			m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
			m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
			m_strWorkPost = JsonGetString(element, "WorkPost");
			m_strWageLevelCode = JsonGetString(element, "WageLevelCode");
			m_strProessionalDutyCode = JsonGetString(element, "ProessionalDutyCode");
			m_strDutyCode = JsonGetString(element, "DutyCode");
			m_strContent = JsonGetString(element, "Content");
			m_strRemark = JsonGetString(element, "Remark");
		}

	}
}
