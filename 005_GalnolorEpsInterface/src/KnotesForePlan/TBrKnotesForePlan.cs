/*
 * Holds one fore-plan record as seventeen private fields behind properties and moves it between
 * four forms: a copy made by the copy constructor for Clone, binary SerializationInfo entries, a
 * sequence of XML elements, and a Hashtable used as a JSON element. Each writer (Serialize,
 * XmlSerialize, SaveToJsonElement) has a matching reader (Deserialize, XmlDeserialize,
 * LoadFromJsonElement) that must use the same keys or, for XML, the same order. Only the string
 * setters trim, so values arriving through any reader or the copy constructor are stored exactly
 * as they came.
 */
using System;
using System.Text;
using System.Windows;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnotesForePlan
{
	/// <summary>
	/// The attribute and the protected (SerializationInfo, StreamingContext) constructor below are
	/// what the binary path needs; the field values travel under the keys written by Serialize.
	/// </summary>
	[Serializable]
	public class TBrKnotesForePlan : TBoDatum
	{
		/// <summary>
		/// Seven methods assign or write every one of these fields: the copy constructor, the three
		/// writers and the three readers. Adding or renaming a field means changing all seven, plus
		/// the parameterless constructor if it needs a starting value.
		/// </summary>
		private string m_strForePlanCode;
		private string m_strSchoolYearId;
		private string m_strSchoolTermId;
		private string m_strCourseCode;
		private string m_strChapterCode;
		private string m_strTitle;
		/// <summary>
		/// TotalNum is kept as text. Nothing here parses or checks it, so any string is accepted,
		/// including an empty one.
		/// </summary>
		private string m_strTotalNum;
		/// <summary>
		/// IsFail is a CoBooleanType rather than a bool, and it starts as CoBooleanType.Unknown.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// These From/To times are separate values beside MakeTime and EditTime. No code here
		/// relates them or checks that From comes before To.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Strings start as string.Empty and the two stamps as DateTime.MinValue, so a new object
		/// returns empty text rather than null. The four From/To times are not assigned, but as
		/// DateTime fields they already hold default(DateTime), which equals DateTime.MinValue.
		/// </summary>
		public TBrKnotesForePlan():
			base()
		{
			this.m_strForePlanCode = string.Empty;
			this.m_strSchoolYearId = string.Empty;
			this.m_strSchoolTermId = string.Empty;
			this.m_strCourseCode = string.Empty;
			this.m_strChapterCode = string.Empty;
			this.m_strTitle = string.Empty;
			this.m_strTotalNum = string.Empty;
			this.m_IsFail = CoBooleanType.Unknown;
			this.m_strMakeMan = string.Empty;
			this.m_MakeTime = DateTime.MinValue;
			this.m_strEditMan = string.Empty;
			this.m_EditTime = DateTime.MinValue;
			this.m_strRemark = string.Empty;
		}

		/// <summary>
		/// Clone uses this constructor. Strings are immutable and DateTime is a value type, so the
		/// copy is independent of the source. Values are read through the getters and written to
		/// the fields, so they are not trimmed a second time.
		/// </summary>
		public TBrKnotesForePlan(TBrKnotesForePlan reference):
			base()
		{
			// With a null reference no field is assigned. Because this chains to base() rather
			// than this(), the strings stay null and IsFail keeps its type's default rather than
			// Unknown.
			if ((null == reference)) return;
			this.m_strForePlanCode = reference.ForePlanCode;
			this.m_strSchoolYearId = reference.SchoolYearId;
			this.m_strSchoolTermId = reference.SchoolTermId;
			this.m_strCourseCode = reference.CourseCode;
			this.m_strChapterCode = reference.ChapterCode;
			this.m_strTitle = reference.Title;
			this.m_strTotalNum = reference.TotalNum;
			this.m_IsFail = reference.IsFail;
			this.m_strMakeMan = reference.MakeMan;
			this.m_MakeTime = reference.MakeTime;
			this.m_FromMakeTime = reference.FromMakeTime;
			this.m_ToMakeTime = reference.ToMakeTime;
			this.m_strEditMan = reference.EditMan;
			this.m_EditTime = reference.EditTime;
			this.m_FromEditTime = reference.FromEditTime;
			this.m_ToEditTime = reference.ToEditTime;
			this.m_strRemark = reference.Remark;
		}

		/// <summary>
		/// The binary deserialization constructor passes info and context to TBoDatum and assigns
		/// nothing itself.
		/// </summary>
		protected TBrKnotesForePlan(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Each string setter stores value.Trim(), so assigning "  Unit 3 " stores "Unit 3".
		/// Assigning null throws NullReferenceException because Trim is called on it.
		/// </summary>
		public string ForePlanCode { get { return this.m_strForePlanCode; } set { this.m_strForePlanCode = value.Trim(); } }
		public string SchoolYearId { get { return this.m_strSchoolYearId; } set { this.m_strSchoolYearId = value.Trim(); } }
		public string SchoolTermId { get { return this.m_strSchoolTermId; } set { this.m_strSchoolTermId = value.Trim(); } }
		public string CourseCode { get { return this.m_strCourseCode; } set { this.m_strCourseCode = value.Trim(); } }
		public string ChapterCode { get { return this.m_strChapterCode; } set { this.m_strChapterCode = value.Trim(); } }
		public string Title { get { return this.m_strTitle; } set { this.m_strTitle = value.Trim(); } }
		public string TotalNum { get { return this.m_strTotalNum; } set { this.m_strTotalNum = value.Trim(); } }
		/// <summary>
		/// IsFail and the six DateTime properties store the value unchanged, with no range or
		/// ordering check.
		/// </summary>
		public CoBooleanType IsFail { get { return this.m_IsFail; } set { this.m_IsFail = value; } }
		public string MakeMan { get { return this.m_strMakeMan; } set { this.m_strMakeMan = value.Trim(); } }

		public DateTime MakeTime { get { return this.m_MakeTime; } set { this.m_MakeTime = value; } }
		public DateTime FromMakeTime { get { return this.m_FromMakeTime; } set { this.m_FromMakeTime = value; } }
		public DateTime ToMakeTime { get { return this.m_ToMakeTime; } set { this.m_ToMakeTime = value; } }
		public string EditMan { get { return this.m_strEditMan; } set { this.m_strEditMan = value.Trim(); } }

		public DateTime EditTime { get { return this.m_EditTime; } set { this.m_EditTime = value; } }
		public DateTime FromEditTime { get { return this.m_FromEditTime; } set { this.m_FromEditTime = value; } }
		public DateTime ToEditTime { get { return this.m_ToEditTime; } set { this.m_ToEditTime = value; } }
		public string Remark { get { return this.m_strRemark; } set { this.m_strRemark = value.Trim(); } }

		/// <summary>
		/// Reads the same seventeen keys that Serialize writes, so the spelling must match on both
		/// sides. SerializationInfo throws when a key is absent, so input lacking any one of them
		/// fails to load. Values go straight into the fields and skip the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			this.m_strForePlanCode = info.GetString("ForePlanCode");
			this.m_strSchoolYearId = info.GetString("SchoolYearId");
			this.m_strSchoolTermId = info.GetString("SchoolTermId");
			this.m_strCourseCode = info.GetString("CourseCode");
			this.m_strChapterCode = info.GetString("ChapterCode");
			this.m_strTitle = info.GetString("Title");
			this.m_strTotalNum = info.GetString("TotalNum");
			// IsFail needs GetValue and a cast because SerializationInfo has no typed getter for
			// CoBooleanType. The type passed here must match what AddValue stored.
			this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			this.m_strMakeMan = info.GetString("MakeMan");
			this.m_MakeTime = info.GetDateTime("MakeTime");
			this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
			this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
			this.m_strEditMan = info.GetString("EditMan");
			this.m_EditTime = info.GetDateTime("EditTime");
			this.m_FromEditTime = info.GetDateTime("FromEditTime");
			this.m_ToEditTime = info.GetDateTime("ToEditTime");
			this.m_strRemark = info.GetString("Remark");
		}

		/// <summary>
		/// Writes one entry per field, keyed by its property name. Order is irrelevant here, but
		/// every key must equal the one read in Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ForePlanCode", this.m_strForePlanCode);
			info.AddValue("SchoolYearId", this.m_strSchoolYearId);
			info.AddValue("SchoolTermId", this.m_strSchoolTermId);
			info.AddValue("CourseCode", this.m_strCourseCode);
			info.AddValue("ChapterCode", this.m_strChapterCode);
			info.AddValue("Title", this.m_strTitle);
			info.AddValue("TotalNum", this.m_strTotalNum);
			info.AddValue("IsFail", this.m_IsFail);
			info.AddValue("MakeMan", this.m_strMakeMan);
			info.AddValue("MakeTime", this.m_MakeTime);
			info.AddValue("FromMakeTime", this.m_FromMakeTime);
			info.AddValue("ToMakeTime", this.m_ToMakeTime);
			info.AddValue("EditMan", this.m_strEditMan);
			info.AddValue("EditTime", this.m_EditTime);
			info.AddValue("FromEditTime", this.m_FromEditTime);
			info.AddValue("ToEditTime", this.m_ToEditTime);
			info.AddValue("Remark", this.m_strRemark);
		}
		
		/// <summary>
		/// The XML carries no field names. A string serializer reads a &lt;string&gt; element and a
		/// DateTime serializer a &lt;dateTime&gt; element, so only position ties an element to a
		/// field. The reads must follow XmlSerialize's order exactly; moving one call on a single
		/// side shifts later values into the wrong fields or fails the type conversion.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// A new serializer is built for each value even when the type repeats, and each
			// Deserialize call consumes one element from the shared reader.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			this.m_strForePlanCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolYearId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strSchoolTermId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strCourseCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strChapterCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strTitle = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strTotalNum = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The CoBooleanType value is the eighth element, between TotalNum and MakeMan, in both
			// this method and XmlSerialize.
			this.m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strMakeMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strEditMan = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			this.m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			this.m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes the seventeen values as consecutive elements to the caller's writer, in the order
		/// XmlDeserialize reads them back.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strForePlanCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strSchoolYearId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strSchoolTermId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strCourseCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strChapterCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strTitle);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strTotalNum);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,this.m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,this.m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,this.m_strRemark);
		}

		/// <summary>
		/// Returns an instance built by the copy constructor, so the clone shares no mutable state
		/// with this object.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnotesForePlan(this);
		}

		/// <summary>
		/// Stores each field in the Hashtable under its property name, using the base-class JsonSet
		/// helper that fits its type: string, CoBooleanType or DateTime. LoadFromJsonElement must
		/// use the same key and the matching JsonGet helper.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element, "ForePlanCode", this.m_strForePlanCode);
			this.JsonSetString(element, "SchoolYearId", this.m_strSchoolYearId);
			this.JsonSetString(element, "SchoolTermId", this.m_strSchoolTermId);
			this.JsonSetString(element, "CourseCode", this.m_strCourseCode);
			this.JsonSetString(element, "ChapterCode", this.m_strChapterCode);
			this.JsonSetString(element, "Title", this.m_strTitle);
			this.JsonSetString(element, "TotalNum", this.m_strTotalNum);
			this.JsonSetBooleanType(element, "IsFail", this.m_IsFail);
			this.JsonSetString(element, "MakeMan", this.m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", this.m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", this.m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", this.m_ToMakeTime);
			this.JsonSetString(element, "EditMan", this.m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", this.m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", this.m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", this.m_ToEditTime);
			this.JsonSetString(element, "Remark", this.m_strRemark);
		}

		/// <summary>
		/// Reads back each key written by SaveToJsonElement and assigns it without trimming. What a
		/// missing key yields is up to the base-class JsonGet helpers.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			this.m_strForePlanCode = this.JsonGetString(element, "ForePlanCode");
			this.m_strSchoolYearId = this.JsonGetString(element, "SchoolYearId");
			this.m_strSchoolTermId = this.JsonGetString(element, "SchoolTermId");
			this.m_strCourseCode = this.JsonGetString(element, "CourseCode");
			this.m_strChapterCode = this.JsonGetString(element, "ChapterCode");
			this.m_strTitle = this.JsonGetString(element, "Title");
			this.m_strTotalNum = this.JsonGetString(element, "TotalNum");
			this.m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			this.m_strMakeMan = this.JsonGetString(element, "MakeMan");
			this.m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			this.m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			this.m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			this.m_strEditMan = this.JsonGetString(element, "EditMan");
			this.m_EditTime = this.JsonGetDateTime(element, "EditTime");
			this.m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			this.m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			this.m_strRemark = this.JsonGetString(element, "Remark");
		}
	}
}
