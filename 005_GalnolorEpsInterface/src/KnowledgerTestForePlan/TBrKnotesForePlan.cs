/*
 * Carries one fore-plan record in the KnowledgerTestForePlan namespace. It has the same seventeen
 * fields, keys and XML element order as the TBrKnotesForePlan in the KnotesForePlan namespace, but
 * the two are separate types and can't be assigned to each other. The record moves through a copy
 * constructor used by Clone, binary SerializationInfo entries, a positional run of XML elements
 * and a Hashtable JSON element. Each writer is paired with a reader that must use the same names
 * or order. Only the string property setters trim; every other path stores values unchanged.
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

namespace Galnolor.EpsInterface.KnowledgerTestForePlan
{
	/// <summary>
	/// Binary serialization relies on this attribute and on the protected constructor that takes
	/// SerializationInfo and StreamingContext.
	/// </summary>
	[Serializable]
	public class TBrKnotesForePlan : TBoDatum
	{
		/// <summary>
		/// Every backing field appears in the copy constructor, Serialize, Deserialize,
		/// XmlSerialize, XmlDeserialize, SaveToJsonElement and LoadFromJsonElement. A new field has
		/// to be added to all seven, or it is silently dropped by whichever path lacks it.
		/// </summary>
		private string m_strForePlanCode;
		private string m_strSchoolYearId;
		private string m_strSchoolTermId;
		private string m_strCourseCode;
		private string m_strChapterCode;
		private string m_strTitle;
		/// <summary>
		/// Nothing parses TotalNum, so it holds whatever text was given, with no numeric check.
		/// </summary>
		private string m_strTotalNum;
		/// <summary>
		/// IsFail begins as CoBooleanType.Unknown in the parameterless constructor instead of being
		/// forced to true or false.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime and ToMakeTime, like FromEditTime and ToEditTime, are stored independently
		/// of MakeTime and EditTime. Nothing here compares or orders them.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// Gives strings an empty value and MakeTime and EditTime DateTime.MinValue, so reading a
		/// property of a fresh object never yields null text. The unassigned From/To times are
		/// default(DateTime), which is the same DateTime.MinValue.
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
		/// Copies all seventeen values by reading the source's getters into this object's fields.
		/// Strings are immutable and DateTime is a value type, so the two objects don't affect each
		/// other afterwards.
		/// </summary>
		public TBrKnotesForePlan(TBrKnotesForePlan reference):
			base()
		{
			// Returning early on null skips every assignment. Since base() is called rather than
			// this(), string fields remain null and IsFail stays at its type's default rather than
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
		/// Only forwards info and context to the TBoDatum constructor; no field is set here.
		/// </summary>
		protected TBrKnotesForePlan(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Setters trim before storing, so "  Ch 2  " becomes "Ch 2". A null value throws
		/// NullReferenceException from the Trim call.
		/// </summary>
		public string ForePlanCode { get { return this.m_strForePlanCode; } set { this.m_strForePlanCode = value.Trim(); } }
		public string SchoolYearId { get { return this.m_strSchoolYearId; } set { this.m_strSchoolYearId = value.Trim(); } }
		public string SchoolTermId { get { return this.m_strSchoolTermId; } set { this.m_strSchoolTermId = value.Trim(); } }
		public string CourseCode { get { return this.m_strCourseCode; } set { this.m_strCourseCode = value.Trim(); } }
		public string ChapterCode { get { return this.m_strChapterCode; } set { this.m_strChapterCode = value.Trim(); } }
		public string Title { get { return this.m_strTitle; } set { this.m_strTitle = value.Trim(); } }
		public string TotalNum { get { return this.m_strTotalNum; } set { this.m_strTotalNum = value.Trim(); } }
		/// <summary>
		/// IsFail and the DateTime properties pass values through unchanged, without trimming or
		/// validation.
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
		/// Key names here must equal those in Serialize exactly. SerializationInfo throws when one
		/// is missing, so every key must be present for loading to succeed. Fields are assigned
		/// directly, so stored text is not trimmed again.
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
			// SerializationInfo has no getter for CoBooleanType, so the value is fetched with
			// GetValue and the matching type, then cast.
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
		/// Adds one entry per field under its property name. Deserialize looks each entry up by
		/// that same key, so the order of these calls doesn't matter.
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
		/// Values are matched to fields purely by position, because each string serializer reads a
		/// generic &lt;string&gt; element and each DateTime one a &lt;dateTime&gt; element. This
		/// sequence must mirror XmlSerialize call for call, or later fields receive the wrong
		/// values or the type conversion fails.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Each value gets its own serializer, and each Deserialize call consumes exactly one
			// element from the reader passed in.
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
			// The IsFail element comes eighth, after TotalNum and before MakeMan, on both the read
			// and the write side.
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
		/// Emits the seventeen values as back-to-back elements on the supplied writer, in the
		/// sequence XmlDeserialize expects.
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
		/// Cloning goes through the copy constructor, so the result is a separate object with the
		/// same values.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnotesForePlan(this);
		}

		/// <summary>
		/// Puts each field into the Hashtable under its property name through the typed base-class
		/// JsonSet helpers. The key and helper type must match those used in LoadFromJsonElement.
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
		/// Fills each field from the key SaveToJsonElement wrote, bypassing the trimming setters.
		/// The base-class JsonGet helpers decide what an absent key yields.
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
