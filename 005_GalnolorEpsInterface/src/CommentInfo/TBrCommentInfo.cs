/*
 * Holds one comment record as a flat set of private fields, exposed through get/set properties
 * whose string setters trim their input. Besides the single values, the mark and each of the four
 * timestamps have From and To companions stored beside them. The object is copied through the copy
 * constructor or Clone. Base-class overrides convert it to and from three forms: SerializationInfo
 * entries by key name, XML as a positional run of typed elements, and a Hashtable keyed like the
 * properties. Each form handles all 32 fields in the same order, so a new field must be added to
 * every writer and its matching reader.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.CommentInfo {
	//评论信息
	[Serializable]
	public class TBrCommentInfo : TBoDatum {
		/// <summary>
		/// Each field is handled in up to seven places: the parameterless constructor, the copy
		/// constructor, Serialize and Deserialize, XmlSerialize and XmlDeserialize, and the JSON
		/// save and load pair. A field missed in one writer but present in its reader breaks that
		/// form's round trip. In the XML form it also shifts every later value, because XML is
		/// matched by position.
		/// </summary>
		private string m_strCommentId;  //档案Id
		private string m_strSourceId;   //关联Id
		private string m_strSourceType; //来源类型代码
		private string m_strCommentTitle;  //标题
		private string m_strCommentContent;  //内容
		/// <summary>
		/// A freshly constructed object carries -1 here and in both companion marks. Any other
		/// number, including 0, comes only from a setter, a copy or one of the load paths.
		/// </summary>
		private decimal m_decCommentMark;  //评论分数
		private decimal m_decFromCommentMark;  //评论分数
		private decimal m_decToCommentMark;  //评论分数
		private string m_strCommentLevel;   //评分级别
		private string m_strCommentUserCode;  //用户代码
		private DateTime m_CommentDate;  //评论时间
		/// <summary>
		/// The From and To date fields here and below are never assigned in the parameterless
		/// constructor. They keep the language default for DateTime, which equals
		/// DateTime.MinValue, so they match the explicitly set single-value timestamps.
		/// </summary>
		private DateTime m_FromCommentDate;  //评论时间
		private DateTime m_ToCommentDate;  //评论时间
		/// <summary>
		/// Starts as CoEnumerateInteger.Unknown in the parameterless constructor. It is stored as a
		/// whole value in every serialized form through the type-specific calls below.
		/// </summary>
		private CoEnumerateInteger m_AuditStatus;  //复核状态
		private DateTime m_AuditTime;  //审核时间
		private DateTime m_FromAuditTime;  //审核时间
		private DateTime m_ToAuditTime;  //审核时间
		private string m_strAuditorCode;  //审核人
		private string m_strSubjectCode;  //科目代码
		private CoEnumerateInteger m_TermCode;  //学期
		private string m_strSchoolYearCode;  //学年
		private string m_strSchoolCode;  //学校代码
		private CoBooleanType m_IsFail;  //是否不及格
		private string m_strMakeMan;   //制单人
		private DateTime m_MakeTime;  //制单时间
		private DateTime m_FromMakeTime;  //制单时间
		private DateTime m_ToMakeTime;  //制单时间
		private string m_strEditMan;   //修改人
		private DateTime m_EditTime;  //修改时间
		private DateTime m_FromEditTime;  //修改时间
		private DateTime m_ToEditTime;  //修改时间
		private string m_strRemark;   //备注

		/// <summary>
		/// Gives every single-value field a defined starting point: empty strings, -1 marks,
		/// DateTime.MinValue timestamps and Unknown for the enumerated and boolean-type fields.
		/// Only the companion dates are left to their language defaults. Because strings start
		/// empty rather than null, the getters of a new object never return null.
		/// </summary>
		public TBrCommentInfo() {
			m_strCommentId = string.Empty;
			m_strSourceId = string.Empty;
			m_strSourceType = string.Empty;
			m_strCommentTitle = string.Empty;
			m_strCommentContent = string.Empty;
			m_decCommentMark = -1;
			m_decFromCommentMark = -1;
			m_decToCommentMark = -1;
			m_strCommentLevel = string.Empty;
			m_strCommentUserCode = string.Empty;
			m_CommentDate = DateTime.MinValue;
			m_AuditStatus = CoEnumerateInteger.Unknown;
			m_AuditTime = DateTime.MinValue;
			m_strAuditorCode = string.Empty;
			m_strSubjectCode = string.Empty;
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strSchoolYearCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies every one of the 32 fields from another instance. It reads them through the
		/// public getters, which return the fields unchanged, so the copy equals the source even
		/// where a string was loaded untrimmed. This constructor is what Clone relies on.
		/// </summary>
		public TBrCommentInfo(TBrCommentInfo reference) {
			// On a null argument it returns without assigning anything and does not chain to the
			// parameterless constructor. The fields then keep language defaults: null strings,
			// zero marks, DateTime.MinValue dates and the default value of each enumerated type,
			// rather than the empty strings and -1 marks set above.
			if (reference == null)
				return;
			m_strCommentId = reference.CommentId;
			m_strSourceId = reference.SourceId;
			m_strSourceType = reference.SourceType;
			m_strCommentTitle = reference.CommentTitle;
			m_strCommentContent = reference.CommentContent;
			m_decCommentMark = reference.CommentMark;
			m_decFromCommentMark = reference.FromCommentMark;
			m_decToCommentMark = reference.ToCommentMark;
			m_strCommentLevel = reference.CommentLevel;
			m_strCommentUserCode = reference.CommentUserCode;
			m_CommentDate = reference.CommentDate;
			m_FromCommentDate = reference.FromCommentDate;
			m_ToCommentDate = reference.ToCommentDate;
			m_AuditStatus = reference.AuditStatus;
			m_AuditTime = reference.AuditTime;
			m_FromAuditTime = reference.FromAuditTime;
			m_ToAuditTime = reference.ToAuditTime;
			m_strAuditorCode = reference.AuditorCode;
			m_strSubjectCode = reference.SubjectCode;
			m_TermCode = reference.TermCode;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_strSchoolCode = reference.SchoolCode;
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
		/// The body assigns nothing itself. Field values from a SerializationInfo are restored by
		/// the Deserialize override below, under the same key names that Serialize writes.
		/// </summary>
		protected TBrCommentInfo(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		public string CommentId {
			get {
				return m_strCommentId;
			}
			// Trimming happens only in the string setters: a value of "  A01 " is stored as "A01".
			// Passing null throws NullReferenceException from Trim. Deserialize, XmlDeserialize
			// and LoadFromJsonElement assign fields directly, so untrimmed or null strings can
			// still enter by those routes.
			set {
				m_strCommentId = value.Trim();
			}
		}

		public string SourceId {
			get {
				return m_strSourceId;
			}
			set {
				m_strSourceId = value.Trim();
			}
		}

		public string SourceType {
			get {
				return m_strSourceType;
			}
			set {
				m_strSourceType = value.Trim();
			}
		}

		public string CommentTitle {
			get {
				return m_strCommentTitle;
			}
			set {
				m_strCommentTitle = value.Trim();
			}
		}

		public string CommentContent {
			get {
				return m_strCommentContent;
			}
			set {
				m_strCommentContent = value.Trim();
			}
		}

		/// <summary>
		/// The mark setters store any decimal as given, with no range check. A negative value such
		/// as the initial -1 is accepted and serialized like any other.
		/// </summary>
		public decimal CommentMark {
			get {
				return m_decCommentMark;
			}
			set {
				m_decCommentMark = value;
			}
		}

		public decimal FromCommentMark {
			get {
				return m_decFromCommentMark;
			}
			set {
				m_decFromCommentMark = value;
			}
		}

		public decimal ToCommentMark {
			get {
				return m_decToCommentMark;
			}
			set {
				m_decToCommentMark = value;
			}
		}

		public string CommentLevel {
			get {
				return m_strCommentLevel;
			}
			set {
				m_strCommentLevel = value.Trim();
			}
		}

		public string CommentUserCode {
			get {
				return m_strCommentUserCode;
			}
			set {
				m_strCommentUserCode = value.Trim();
			}
		}

		/// <summary>
		/// Timestamps are stored exactly as passed. Neither the DateTime kind nor the time of day
		/// is changed, and no setter checks that a From value lies before its To value.
		/// </summary>
		public DateTime CommentDate {
			get {
				return m_CommentDate;
			}
			set {
				m_CommentDate = value;
			}
		}

		public DateTime FromCommentDate {
			get {
				return m_FromCommentDate;
			}
			set {
				m_FromCommentDate = value;
			}
		}

		public DateTime ToCommentDate {
			get {
				return m_ToCommentDate;
			}
			set {
				m_ToCommentDate = value;
			}
		}

		public CoEnumerateInteger AuditStatus {
			get {
				return m_AuditStatus;
			}
			set {
				m_AuditStatus = value;
			}
		}

		public DateTime AuditTime {
			get {
				return m_AuditTime;
			}
			set {
				m_AuditTime = value;
			}
		}

		public DateTime FromAuditTime {
			get {
				return m_FromAuditTime;
			}
			set {
				m_FromAuditTime = value;
			}
		}

		public DateTime ToAuditTime {
			get {
				return m_ToAuditTime;
			}
			set {
				m_ToAuditTime = value;
			}
		}

		public string AuditorCode {
			get {
				return m_strAuditorCode;
			}
			set {
				m_strAuditorCode = value.Trim();
			}
		}

		public string SubjectCode {
			get {
				return m_strSubjectCode;
			}
			set {
				m_strSubjectCode = value.Trim();
			}
		}

		public CoEnumerateInteger TermCode {
			get {
				return m_TermCode;
			}
			set {
				m_TermCode = value;
			}
		}

		public string SchoolYearCode {
			get {
				return m_strSchoolYearCode;
			}
			set {
				m_strSchoolYearCode = value.Trim();
			}
		}

		public string SchoolCode {
			get {
				return m_strSchoolCode;
			}
			set {
				m_strSchoolCode = value.Trim();
			}
		}

		/// <summary>
		/// Starts as CoBooleanType.Unknown in the parameterless constructor. The JSON form writes
		/// it with JsonSetBooleanType, not as a plain string or number.
		/// </summary>
		public CoBooleanType IsFail {
			get {
				return m_IsFail;
			}
			set {
				m_IsFail = value;
			}
		}

		public string MakeMan {
			get {
				return m_strMakeMan;
			}
			set {
				m_strMakeMan = value.Trim();
			}
		}

		public DateTime MakeTime {
			get {
				return m_MakeTime;
			}
			set {
				m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime {
			get {
				return m_FromMakeTime;
			}
			set {
				m_FromMakeTime = value;
			}
		}

		public DateTime ToMakeTime {
			get {
				return m_ToMakeTime;
			}
			set {
				m_ToMakeTime = value;
			}
		}

		public string EditMan {
			get {
				return m_strEditMan;
			}
			set {
				m_strEditMan = value.Trim();
			}
		}

		public DateTime EditTime {
			get {
				return m_EditTime;
			}
			set {
				m_EditTime = value;
			}
		}

		public DateTime FromEditTime {
			get {
				return m_FromEditTime;
			}
			set {
				m_FromEditTime = value;
			}
		}

		public DateTime ToEditTime {
			get {
				return m_ToEditTime;
			}
			set {
				m_ToEditTime = value;
			}
		}

		public string Remark {
			get {
				return m_strRemark;
			}
			set {
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Reads each field back under the key Serialize used for it. SerializationInfo's typed
		/// getters throw SerializationException when a key is absent, so data written without one
		/// of these 32 keys cannot be loaded here. Strings are assigned directly, bypassing the
		/// trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context) {
			m_strCommentId = info.GetString("CommentId");
			m_strSourceId = info.GetString("SourceId");
			m_strSourceType = info.GetString("SourceType");
			m_strCommentTitle = info.GetString("CommentTitle");
			m_strCommentContent = info.GetString("CommentContent");
			m_decCommentMark = info.GetDecimal("CommentMark");
			m_decFromCommentMark = info.GetDecimal("FromCommentMark");
			m_decToCommentMark = info.GetDecimal("ToCommentMark");
			m_strCommentLevel = info.GetString("CommentLevel");
			m_strCommentUserCode = info.GetString("CommentUserCode");
			m_CommentDate = info.GetDateTime("CommentDate");
			m_FromCommentDate = info.GetDateTime("FromCommentDate");
			m_ToCommentDate = info.GetDateTime("ToCommentDate");
			// Enumerated values are read with GetValue and the target type, then cast. This
			// mirrors how Serialize stores them with an explicit type.
			m_AuditStatus = (CoEnumerateInteger)info.GetValue("AuditStatus", typeof(CoEnumerateInteger));
			m_AuditTime = info.GetDateTime("AuditTime");
			m_FromAuditTime = info.GetDateTime("FromAuditTime");
			m_ToAuditTime = info.GetDateTime("ToAuditTime");
			m_strAuditorCode = info.GetString("AuditorCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_TermCode = (CoEnumerateInteger)info.GetValue("TermCode", typeof(CoEnumerateInteger));
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Writes all 32 fields, each under its property name and declared type. The key strings
		/// here and in Deserialize must stay identical, since renaming one side alone makes loading
		/// fail for that field.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context) {
			info.AddValue("CommentId", m_strCommentId, typeof(string));
			info.AddValue("SourceId", m_strSourceId, typeof(string));
			info.AddValue("SourceType", m_strSourceType, typeof(string));
			info.AddValue("CommentTitle", m_strCommentTitle, typeof(string));
			info.AddValue("CommentContent", m_strCommentContent, typeof(string));
			info.AddValue("CommentMark", m_decCommentMark, typeof(decimal));
			info.AddValue("FromCommentMark", m_decFromCommentMark, typeof(decimal));
			info.AddValue("ToCommentMark", m_decToCommentMark, typeof(decimal));
			info.AddValue("CommentLevel", m_strCommentLevel, typeof(string));
			info.AddValue("CommentUserCode", m_strCommentUserCode, typeof(string));
			info.AddValue("CommentDate", m_CommentDate, typeof(DateTime));
			info.AddValue("FromCommentDate", m_FromCommentDate, typeof(DateTime));
			info.AddValue("ToCommentDate", m_ToCommentDate, typeof(DateTime));
			info.AddValue("AuditStatus", m_AuditStatus, typeof(CoEnumerateInteger));
			info.AddValue("AuditTime", m_AuditTime, typeof(DateTime));
			info.AddValue("FromAuditTime", m_FromAuditTime, typeof(DateTime));
			info.AddValue("ToAuditTime", m_ToAuditTime, typeof(DateTime));
			info.AddValue("AuditorCode", m_strAuditorCode, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TermCode", m_TermCode, typeof(CoEnumerateInteger));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
		}

		/// <summary>
		/// Reads the fields as a fixed sequence of typed XML elements, in exactly the order
		/// XmlSerialize writes them. Nothing matches a value to a field by name. If a field is
		/// inserted, removed or reordered on only one side, every later value lands in the wrong
		/// field or fails to parse. For example, a decimal read where a string element was written
		/// throws.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader) {
			XmlSerializer serializer;
			// A new XmlSerializer is built for each value, typed to that field. Its expected root
			// element follows from the type: <string> for strings, <decimal> for marks and
			// <dateTime> for timestamps. The reader must therefore be positioned on an element of
			// that name each time.
			serializer = new XmlSerializer(typeof(string));
			m_strCommentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSourceId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSourceType = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCommentTitle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCommentContent = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decCommentMark = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromCommentMark = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToCommentMark = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCommentLevel = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCommentUserCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_CommentDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromCommentDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToCommentDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_AuditStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_AuditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromAuditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToAuditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAuditorCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own standalone XML element through a serializer of that field's
		/// type, with no wrapping element per field. The sequence of calls is the whole format, so
		/// its order has to stay in step with XmlDeserialize.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer) {
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSourceId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSourceType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentTitle);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentContent);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decCommentMark);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromCommentMark);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToCommentMark);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentLevel);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCommentUserCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_CommentDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromCommentDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToCommentDate);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_AuditStatus);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_AuditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromAuditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToAuditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAuditorCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_TermCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor, so all 32 fields are carried over.
		/// The copy is shallow: each field value is assigned as is.
		/// </summary>
		public override object Clone() {
			TBrCommentInfo datum;
			datum = new TBrCommentInfo(this);
			return datum;
		}

		/// <summary>
		/// Puts every field into the Hashtable under its property name through the base class's
		/// typed JsonSet helpers. These are chosen per field type: string, decimal, DateTime,
		/// enumerated integer or boolean type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element) {
			JsonSetString(element, "CommentId", m_strCommentId);
			JsonSetString(element, "SourceId", m_strSourceId);
			JsonSetString(element, "SourceType", m_strSourceType);
			JsonSetString(element, "CommentTitle", m_strCommentTitle);
			JsonSetString(element, "CommentContent", m_strCommentContent);
			JsonSetDecimal(element, "CommentMark", m_decCommentMark);
			JsonSetDecimal(element, "FromCommentMark", m_decFromCommentMark);
			JsonSetDecimal(element, "ToCommentMark", m_decToCommentMark);
			JsonSetString(element, "CommentLevel", m_strCommentLevel);
			JsonSetString(element, "CommentUserCode", m_strCommentUserCode);
			JsonSetDateTime(element, "CommentDate", m_CommentDate);
			JsonSetDateTime(element, "FromCommentDate", m_FromCommentDate);
			JsonSetDateTime(element, "ToCommentDate", m_ToCommentDate);
			JsonSetEnumerateInteger(element, "AuditStatus", m_AuditStatus);
			JsonSetDateTime(element, "AuditTime", m_AuditTime);
			JsonSetDateTime(element, "FromAuditTime", m_FromAuditTime);
			JsonSetDateTime(element, "ToAuditTime", m_ToAuditTime);
			JsonSetString(element, "AuditorCode", m_strAuditorCode);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}
		
		/// <summary>
		/// Rebuilds the fields from a Hashtable using the typed JsonGet helpers and the same key
		/// names that SaveToJsonElement writes. Values go straight into the fields, so the trimming
		/// setters are not applied to strings loaded this way.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element) {
			m_strCommentId = JsonGetString(element, "CommentId");
			m_strSourceId = JsonGetString(element, "SourceId");
			m_strSourceType = JsonGetString(element, "SourceType");
			m_strCommentTitle = JsonGetString(element, "CommentTitle");
			m_strCommentContent = JsonGetString(element, "CommentContent");
			m_decCommentMark = JsonGetDecimal(element, "CommentMark");
			m_decFromCommentMark = JsonGetDecimal(element, "FromCommentMark");
			m_decToCommentMark = JsonGetDecimal(element, "ToCommentMark");
			m_strCommentLevel = JsonGetString(element, "CommentLevel");
			m_strCommentUserCode = JsonGetString(element, "CommentUserCode");
			m_CommentDate = JsonGetDateTime(element, "CommentDate");
			m_FromCommentDate = JsonGetDateTime(element, "FromCommentDate");
			m_ToCommentDate = JsonGetDateTime(element, "ToCommentDate");
			m_AuditStatus = JsonGetEnumerateInteger(element, "AuditStatus");
			m_AuditTime = JsonGetDateTime(element, "AuditTime");
			m_FromAuditTime = JsonGetDateTime(element, "FromAuditTime");
			m_ToAuditTime = JsonGetDateTime(element, "ToAuditTime");
			m_strAuditorCode = JsonGetString(element, "AuditorCode");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last entry here and in every other field list in this class. A new
			// field can be appended after it, provided it is appended in the same position in each
			// writer and its matching reader.
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
