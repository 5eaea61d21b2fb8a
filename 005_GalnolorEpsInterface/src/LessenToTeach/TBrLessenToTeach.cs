/*
 * Holds one teaching-plan record for the business layer as a TBoDatum. It stores identifiers for
 * grade, class, subject, teacher and chapter, along with plan and chapter names, a plan date and
 * purpose, a validity flag, creator and editor audit data, and From/To date pairs beside each
 * date. String setters trim what they receive, while dates and the flag are stored as given. The
 * same set of fields travels four ways: through the copy constructor that Clone uses, by key
 * through SerializationInfo, by position through XML, and by key through a JSON Hashtable. A new
 * field must be added to each of these paths, with matching keys and, for XML, the same position
 * on write and read.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.LessenToTeach
{
	/// <summary>
	/// 教学计划表 - 业务数据
	/// </summary>
	[Serializable]
	public class TBrLessenToTeach : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// Every string field is trimmed when set through its property, but the serialization and
		/// JSON loaders below assign the fields directly, so values arriving that way keep whatever
		/// whitespace they carry.
		/// </summary>
		private string				m_strLessenToID;				// 教学计划表ID
		private string				m_strGradeId;				// 年级ID
		private string				m_strClassID;				// 班级ID
		private string				m_strSubjectId;				// 教学科目ID
		private string				m_strTeachingName;				// 计划名称
		private string				m_strChapterName;				// 章节名称
		private DateTime			m_PurposeDate;				// 计划时间
		/// <summary>
		/// These are the lower and upper bounds of a plan-date range, kept apart from PurposeDate
		/// itself; this class only stores, copies and transmits them and never compares them with
		/// each other or with PurposeDate, so nothing here enforces From &lt;= To.
		/// </summary>
		private DateTime			m_FromPurposeDate;			// 计划时间 范围
		private DateTime			m_ToPurposeDate;			// 计划时间 范围
		private string				m_strPurpose;				// 计划目的
		private string				m_strTeacherCode;				// 任课老师ID
		private string				m_strChapterId;				// 章节ID
		/// <summary>
		/// Typed as CoBooleanType rather than bool, so it can hold Unknown, which is the value the
		/// default constructor gives it.
		/// </summary>
		private CoBooleanType		m_IsFail;				// 是否失效

		private string				m_strMakeMan;				// 生成人
		private DateTime			m_MakeTime;				// 生成时间
		/// <summary>
		/// Like the plan-date pair, these bounds for MakeTime, and the EditTime pair below, are
		/// only carried, never checked against each other or against the single date.
		/// </summary>
		private DateTime			m_FromMakeTime;			// 生成时间 范围
		private DateTime			m_ToMakeTime;			// 生成时间 范围
		private string				m_strEditMan;				// 编辑人
		private DateTime			m_EditTime;				// 编辑时间
		private DateTime			m_FromEditTime;			// 编辑时间 范围
		private DateTime			m_ToEditTime;			// 编辑时间 范围
		private string				m_strRemark;				// 备注

		#endregion

		#region 构造函数

		/// <summary>
		/// 默认构造函数
		/// </summary>
		public TBrLessenToTeach() : base()
		{
			// Strings start empty rather than null, so a fresh object can be read and compared
			// without null checks.
			m_strLessenToID = string.Empty;
			m_strGradeId = string.Empty;
			m_strClassID = string.Empty;
			m_strSubjectId = string.Empty;
			m_strTeachingName = string.Empty;
			m_strChapterName = string.Empty;
			// The three From/To pairs are not assigned here; as struct fields they keep
			// default(DateTime), which equals DateTime.MinValue, so they end up with the same
			// value as the dates set explicitly.
			m_PurposeDate = DateTime.MinValue;
			m_strPurpose = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strChapterId = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		/// <summary>
		/// 拷贝构造函数(复制构造)
		/// </summary>
		public TBrLessenToTeach(TBrLessenToTeach reference)
		{
			// With a null reference the constructor returns at once and no field is assigned, so
			// strings stay null instead of empty and the enum field holds its zero value. In every
			// case only fields declared in this class are set; the base part comes from the
			// implicit call to the parameterless base constructor.
			if (reference == null) return;

			// Values are read through the getters, which return fields unchanged, and written
			// straight to fields, so the trimming setters are bypassed and each value, range pairs
			// included, is copied exactly; strings are immutable and the rest are value types, so
			// the copy shares no mutable state with the reference.
			m_strLessenToID = reference.LessenToID;
			m_strGradeId = reference.GradeId;
			m_strClassID = reference.ClassID;
			m_strSubjectId = reference.SubjectId;
			m_strTeachingName = reference.TeachingName;
			m_strChapterName = reference.ChapterName;
			m_PurposeDate = reference.PurposeDate;
			m_FromPurposeDate = reference.FromPurposeDate;
			m_ToPurposeDate = reference.ToPurposeDate;
			m_strPurpose = reference.Purpose;
			m_strTeacherCode = reference.TeacherCode;
			m_strChapterId = reference.ChapterId;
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
		/// 对象串行化构建函数
		/// </summary>
		protected TBrLessenToTeach(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region 成员属性
		/// <summary>
		/// 教学计划表ID
		/// </summary>
		public string LessenToID
		{
			get { return m_strLessenToID; }
			// Trim runs on every assignment, so " G7 " is stored as "G7", and a null value throws
			// NullReferenceException from the Trim call instead of being stored; every other
			// string property follows the same pattern.
			set { m_strLessenToID = value.Trim(); }
		}
		/// <summary>
		/// 年级ID
		/// </summary>
		public string GradeId
		{
			get { return m_strGradeId; }
			set { m_strGradeId = value.Trim(); }
		}
		/// <summary>
		/// 班级ID
		/// </summary>
		public string ClassID
		{
			get { return m_strClassID; }
			set { m_strClassID = value.Trim(); }
		}
		/// <summary>
		/// 教学科目ID
		/// </summary>
		public string SubjectId
		{
			get { return m_strSubjectId; }
			set { m_strSubjectId = value.Trim(); }
		}
		/// <summary>
		/// 计划名称
		/// </summary>
		public string TeachingName
		{
			get { return m_strTeachingName; }
			set { m_strTeachingName = value.Trim(); }
		}
		/// <summary>
		/// 章节名称
		/// </summary>
		public string ChapterName
		{
			get { return m_strChapterName; }
			set { m_strChapterName = value.Trim(); }
		}
		/// <summary>
		/// 计划时间
		/// </summary>
		public DateTime PurposeDate
		{
			get { return m_PurposeDate; }
			// Dates are stored as given, with no range check and no change to their Kind.
			set { m_PurposeDate = value; }
		}
		/// <summary>
		/// 计划时间 范围
		/// </summary>
		public DateTime FromPurposeDate
		{
			get { return m_FromPurposeDate; }
			set { m_FromPurposeDate = value; }
		}
		/// <summary>
		/// 计划时间 范围
		/// </summary>
		public DateTime ToPurposeDate
		{
			get { return m_ToPurposeDate; }
			set { m_ToPurposeDate = value; }
		}
		/// <summary>
		/// 计划目的
		/// </summary>
		public string Purpose
		{
			get { return m_strPurpose; }
			set { m_strPurpose = value.Trim(); }
		}
		/// <summary>
		/// 任课老师ID
		/// </summary>
		public string TeacherCode
		{
			get { return m_strTeacherCode; }
			set { m_strTeacherCode = value.Trim(); }
		}
		/// <summary>
		/// 章节ID
		/// </summary>
		public string ChapterId
		{
			get { return m_strChapterId; }
			set { m_strChapterId = value.Trim(); }
		}
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			// Stored as given; any CoBooleanType value, Unknown included, is accepted.
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}
		
		/// <summary>
		/// 生成人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		/// <summary>
		/// 生成时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}
		/// <summary>
		/// 生成时间 范围
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}
		/// <summary>
		/// 生成时间 范围
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}
		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}
		/// <summary>
		/// 编辑时间 范围
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}
		/// <summary>
		/// 编辑时间 范围
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion

		#region 成员方法
		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流化上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is looked up by name, so the order of these reads need not match
			// Serialize, but every key must be spelled exactly as written there; a missing key
			// makes GetString or GetDateTime throw a SerializationException.
			m_strLessenToID = info.GetString("LessenToID");
			m_strGradeId = info.GetString("GradeId");
			m_strClassID = info.GetString("ClassID");
			m_strSubjectId = info.GetString("SubjectId");
			m_strTeachingName = info.GetString("TeachingName");
			m_strChapterName = info.GetString("ChapterName");
			m_PurposeDate = info.GetDateTime("PurposeDate");
			m_FromPurposeDate = info.GetDateTime("FromPurposeDate");
			m_ToPurposeDate = info.GetDateTime("ToPurposeDate");
			m_strPurpose = info.GetString("Purpose");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strChapterId = info.GetString("ChapterId");
			// The enum goes through GetValue with its type and a cast because SerializationInfo
			// has no typed getter for it; this pairs with the AddValue call that stored it with
			// typeof(CoBooleanType).
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// 串行化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流化上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is written under the same key that Deserialize reads, with its declared
			// type, and the three From/To pairs are included, so range bounds survive a round
			// trip; renaming a key here without changing Deserialize stops saved data from being
			// read back.
			info.AddValue("LessenToID", m_strLessenToID, typeof(string));
			info.AddValue("GradeId", m_strGradeId, typeof(string));
			info.AddValue("ClassID", m_strClassID, typeof(string));
			info.AddValue("SubjectId", m_strSubjectId, typeof(string));
			info.AddValue("TeachingName", m_strTeachingName, typeof(string));
			info.AddValue("ChapterName", m_strChapterName, typeof(string));
			info.AddValue("PurposeDate", m_PurposeDate, typeof(DateTime));
			info.AddValue("FromPurposeDate", m_FromPurposeDate, typeof(DateTime));
			info.AddValue("ToPurposeDate", m_ToPurposeDate, typeof(DateTime));
			info.AddValue("Purpose", m_strPurpose, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("ChapterId", m_strChapterId, typeof(string));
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
		/// Xml反串行化
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Unlike the keyed readers, this one is positional: each Deserialize call consumes the
			// next element from the reader, so the 22 reads must run in exactly the order
			// XmlSerialize writes. Swapping two lines, or adding a field on one side only, shifts
			// later values onto the wrong fields or makes Deserialize throw
			// InvalidOperationException when an element does not match the expected type.
			XmlSerializer xsLessenToID = new XmlSerializer(typeof(string));
			m_strLessenToID = (string)xsLessenToID.Deserialize(reader);
			XmlSerializer xsGradeId = new XmlSerializer(typeof(string));
			m_strGradeId = (string)xsGradeId.Deserialize(reader);
			XmlSerializer xsClassID = new XmlSerializer(typeof(string));
			m_strClassID = (string)xsClassID.Deserialize(reader);
			XmlSerializer xsSubjectId = new XmlSerializer(typeof(string));
			m_strSubjectId = (string)xsSubjectId.Deserialize(reader);
			XmlSerializer xsTeachingName = new XmlSerializer(typeof(string));
			m_strTeachingName = (string)xsTeachingName.Deserialize(reader);
			XmlSerializer xsChapterName = new XmlSerializer(typeof(string));
			m_strChapterName = (string)xsChapterName.Deserialize(reader);
			XmlSerializer xsPurposeDate = new XmlSerializer(typeof(DateTime));
			m_PurposeDate = (DateTime)xsPurposeDate.Deserialize(reader);
			XmlSerializer xsFromPurposeDate = new XmlSerializer(typeof(DateTime));
			m_FromPurposeDate = (DateTime)xsFromPurposeDate.Deserialize(reader);
			XmlSerializer xsToPurposeDate = new XmlSerializer(typeof(DateTime));
			m_ToPurposeDate = (DateTime)xsToPurposeDate.Deserialize(reader);
			XmlSerializer xsPurpose = new XmlSerializer(typeof(string));
			m_strPurpose = (string)xsPurpose.Deserialize(reader);
			XmlSerializer xsTeacherCode = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)xsTeacherCode.Deserialize(reader);
			XmlSerializer xsChapterId = new XmlSerializer(typeof(string));
			m_strChapterId = (string)xsChapterId.Deserialize(reader);
			// The flag is read with a serializer for CoBooleanType, so the element at this
			// position must hold a value that enum type accepts, as written by the matching
			// serializer in XmlSerialize.
			XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xsIsFail.Deserialize(reader);
			XmlSerializer xsMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xsMakeMan.Deserialize(reader);
			XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xsMakeTime.Deserialize(reader);
			XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xsFromMakeTime.Deserialize(reader);
			XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xsToMakeTime.Deserialize(reader);
			XmlSerializer xsEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xsEditMan.Deserialize(reader);
			XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xsEditTime.Deserialize(reader);
			XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xsFromEditTime.Deserialize(reader);
			XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xsToEditTime.Deserialize(reader);
			XmlSerializer xsRemark = new XmlSerializer(typeof(string));
			// Remark is read last because it is written last; a field added after it on the write
			// side must be read after it here as well.
			m_strRemark = (string)xsRemark.Deserialize(reader);
		}
		/// <summary>
		/// Xml串行化
		/// </summary>
		/// <param name="writer">Xml输出器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field in a fixed order that XmlDeserialize replays; the
			// order, not any key, is what ties each element to its field, so this list and the
			// reader's list must change together.
			XmlSerializer xsLessenToID = new XmlSerializer(typeof(string));
			xsLessenToID.Serialize(writer, m_strLessenToID);
			XmlSerializer xsGradeId = new XmlSerializer(typeof(string));
			xsGradeId.Serialize(writer, m_strGradeId);
			XmlSerializer xsClassID = new XmlSerializer(typeof(string));
			xsClassID.Serialize(writer, m_strClassID);
			XmlSerializer xsSubjectId = new XmlSerializer(typeof(string));
			xsSubjectId.Serialize(writer, m_strSubjectId);
			XmlSerializer xsTeachingName = new XmlSerializer(typeof(string));
			xsTeachingName.Serialize(writer, m_strTeachingName);
			XmlSerializer xsChapterName = new XmlSerializer(typeof(string));
			xsChapterName.Serialize(writer, m_strChapterName);
			XmlSerializer xsPurposeDate = new XmlSerializer(typeof(DateTime));
			xsPurposeDate.Serialize(writer, m_PurposeDate);
			XmlSerializer xsFromPurposeDate = new XmlSerializer(typeof(DateTime));
			xsFromPurposeDate.Serialize(writer, m_FromPurposeDate);
			XmlSerializer xsToPurposeDate = new XmlSerializer(typeof(DateTime));
			xsToPurposeDate.Serialize(writer, m_ToPurposeDate);
			XmlSerializer xsPurpose = new XmlSerializer(typeof(string));
			xsPurpose.Serialize(writer, m_strPurpose);
			XmlSerializer xsTeacherCode = new XmlSerializer(typeof(string));
			xsTeacherCode.Serialize(writer, m_strTeacherCode);
			XmlSerializer xsChapterId = new XmlSerializer(typeof(string));
			xsChapterId.Serialize(writer, m_strChapterId);
			// The enum is written through a serializer for its own type, pairing with the
			// CoBooleanType reader at the same position in XmlDeserialize.
			XmlSerializer xsIsFail = new XmlSerializer(typeof(CoBooleanType));
			xsIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xsMakeMan = new XmlSerializer(typeof(string));
			xsMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xsMakeTime = new XmlSerializer(typeof(DateTime));
			xsMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xsFromMakeTime = new XmlSerializer(typeof(DateTime));
			xsFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xsToMakeTime = new XmlSerializer(typeof(DateTime));
			xsToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xsEditMan = new XmlSerializer(typeof(string));
			xsEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xsEditTime = new XmlSerializer(typeof(DateTime));
			xsEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xsFromEditTime = new XmlSerializer(typeof(DateTime));
			xsFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xsToEditTime = new XmlSerializer(typeof(DateTime));
			xsToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xsRemark = new XmlSerializer(typeof(string));
			xsRemark.Serialize(writer, m_strRemark);
		}
		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>克隆的对象</returns>
		public override object Clone()
		{
			// Cloning goes through the copy constructor, so the clone gets every field declared
			// here, including the range bounds, while its base part comes from the parameterless
			// base constructor, as in that constructor.
			return new TBrLessenToTeach(this);
		}

		/// <summary>
		/// 保存到JSON元素
		/// </summary>
		/// <param name="element">元素表</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys here are the same names used for binary serialization, and LoadFromJsonElement
			// reads the same keys; each value goes through the helper matching its type, whether
			// string, DateTime or CoBooleanType.
			JsonSetString(element, "LessenToID", m_strLessenToID);
			JsonSetString(element, "GradeId", m_strGradeId);
			JsonSetString(element, "ClassID", m_strClassID);
			JsonSetString(element, "SubjectId", m_strSubjectId);
			JsonSetString(element, "TeachingName", m_strTeachingName);
			JsonSetString(element, "ChapterName", m_strChapterName);
			JsonSetDateTime(element, "PurposeDate", m_PurposeDate);
			JsonSetDateTime(element, "FromPurposeDate", m_FromPurposeDate);
			JsonSetDateTime(element, "ToPurposeDate", m_ToPurposeDate);
			JsonSetString(element, "Purpose", m_strPurpose);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			JsonSetString(element, "ChapterId", m_strChapterId);
			// The flag uses the helper typed for CoBooleanType, paired with JsonGetBooleanType on
			// load.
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
		/// 从JSON元素装载
		/// </summary>
		/// <param name="element">元素表</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, bypassing the trimming setters, and all 22 are
			// overwritten, so none of the object's earlier field values, including the
			// constructor's empty-string defaults, survive a load.
			m_strLessenToID = JsonGetString(element, "LessenToID");
			m_strGradeId = JsonGetString(element, "GradeId");
			m_strClassID = JsonGetString(element, "ClassID");
			m_strSubjectId = JsonGetString(element, "SubjectId");
			m_strTeachingName = JsonGetString(element, "TeachingName");
			m_strChapterName = JsonGetString(element, "ChapterName");
			m_PurposeDate = JsonGetDateTime(element, "PurposeDate");
			m_FromPurposeDate = JsonGetDateTime(element, "FromPurposeDate");
			m_ToPurposeDate = JsonGetDateTime(element, "ToPurposeDate");
			m_strPurpose = JsonGetString(element, "Purpose");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			m_strChapterId = JsonGetString(element, "ChapterId");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark closes the list; the key set here must stay identical to that of
			// SaveToJsonElement so saved and loaded fields line up.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
	}
}
