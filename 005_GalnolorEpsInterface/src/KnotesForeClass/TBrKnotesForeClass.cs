/*
 * Holds one record as a set of string codes, a three-state flag from CoBooleanType, creator and
 * editor names with their times, two pairs of From/To times and a remark, all on top of the
 * TBoDatum base. Each of the 17 fields travels through the copy constructor, Clone, binary
 * serialization with SerializationInfo, XML serialization and Hashtable-based JSON. Field names or
 * positions must agree between each save method and its matching load method. String setters trim
 * their input. The load paths write fields directly and do not trim.
 */
using System;
using System.Xml;
using System.Collections;
using System.Data.Common;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoBusiness; 
using Galnolor.CoDatabase; 


// TBrKnotesForeClass is derived from TBoDatum.
namespace Galnolor.EpsInterface.KnotesForeClass
{
	/// <summary>
	/// TBrKnotesForeClass 班级教学计划备课情况
	/// </summary>
	[Serializable()]
	public class TBrKnotesForeClass : TBoDatum
	{
		//Field member variables.
		private string m_strForeCode;					//教学计划备课编号 
		private string m_strForePlanCode;					//教学年级计划编号 
		private string m_strSchoolYearId;					//学年编号 
		private string m_strSchoolTermId;					//学期编号 
		private string m_strChapterCode;					//课程编号 
		private string m_strGradeCode;					//年级编号 
		private string m_strClassCode;					//班级编号 
		private CoBooleanType m_IsFail;					//是否因故未执行 
		private string m_strMakeMan;					//制表人 
		/// <summary>
		/// Starts at DateTime.MinValue in the default constructor, which serves as the "not set"
		/// value here.
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To fields have no explicit initializer; a DateTime field defaults to
		/// DateTime.MinValue. Nothing in this class compares them with MakeTime; they are only
		/// stored, copied and serialized.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;					//修改人 
		/// <summary>
		/// Starts at DateTime.MinValue like m_MakeTime. EditTime is independent of it, and no
		/// ordering between the two is enforced here.
		/// </summary>
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;					//备注 


		/// <summary>
		/// Gives a blank record: every string becomes string.Empty rather than null, so callers can
		/// use string methods on a fresh instance. The four From/To times are left at their default
		/// of DateTime.MinValue.
		/// </summary>
		public TBrKnotesForeClass()
		{
			//Initial member variables.
			m_strForeCode = string.Empty;	//教学计划备课编号 
			m_strForePlanCode = string.Empty;	//教学年级计划编号 
			m_strSchoolYearId = string.Empty;	//学年编号 
			m_strSchoolTermId = string.Empty;	//学期编号 
			m_strChapterCode = string.Empty;	//课程编号 
			m_strGradeCode = string.Empty;	//年级编号 
			m_strClassCode = string.Empty;	//班级编号 
			// Unknown is the third state besides true and false, so a new record does not claim
			// either outcome.
			m_IsFail = CoBooleanType.Unknown;	//是否因故未执行 
			m_strMakeMan = string.Empty;	//制表人 
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;	//修改人 
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;	//备注 
		}


		/// <summary>
		/// Copies all 17 values, including the From/To times that the default constructor leaves
		/// implicit. Every field is a string, DateTime or enum, so the copy shares nothing mutable
		/// with the source.
		/// </summary>
		public TBrKnotesForeClass(TBrKnotesForeClass reference)
		{
			// With a null source the constructor exits before any assignment. Because this
			// constructor does not chain to this(), the string fields then stay null, not
			// string.Empty, and IsFail holds the enum's zero value.
			if (reference == null) return;

			// Values are read through the getters, which return the stored fields unchanged. No
			// re-trimming happens here.
			m_strForeCode = reference.ForeCode;	//教学计划备课编号 
			m_strForePlanCode = reference.ForePlanCode;	//教学年级计划编号 
			m_strSchoolYearId = reference.SchoolYearId;	//学年编号 
			m_strSchoolTermId = reference.SchoolTermId;	//学期编号 
			m_strChapterCode = reference.ChapterCode;	//课程编号 
			m_strGradeCode = reference.GradeCode;	//年级编号 
			m_strClassCode = reference.ClassCode;	//班级编号 
			m_IsFail = reference.IsFail;	//是否因故未执行 
			m_strMakeMan = reference.MakeMan;	//制表人 
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;	//修改人 
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;	//备注 
		}


		/// <summary>
		/// The body assigns no field itself. Restored values must come through the base
		/// constructor, and Deserialize reads the same keys that Serialize writes.
		/// </summary>
		protected TBrKnotesForeClass(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}


		//Define property access methods.
		public string ForeCode															//教学计划备课编号 
		{
			// Trim runs on the incoming value, so " A01 " is stored as "A01". Assigning null
			// throws NullReferenceException instead of storing null. The other string setters
			// follow the same rule.
			set	{ m_strForeCode = value.Trim(); }
			get	{ return m_strForeCode; }
		}


		public string ForePlanCode															//教学年级计划编号 
		{
			set	{ m_strForePlanCode = value.Trim(); }
			get	{ return m_strForePlanCode; }
		}


		public string SchoolYearId															//学年编号 
		{
			set	{ m_strSchoolYearId = value.Trim(); }
			get	{ return m_strSchoolYearId; }
		}


		public string SchoolTermId															//学期编号 
		{
			set	{ m_strSchoolTermId = value.Trim(); }
			get	{ return m_strSchoolTermId; }
		}


		public string ChapterCode															//课程编号 
		{
			set	{ m_strChapterCode = value.Trim(); }
			get	{ return m_strChapterCode; }
		}


		public string GradeCode															//年级编号 
		{
			set	{ m_strGradeCode = value.Trim(); }
			get	{ return m_strGradeCode; }
		}


		public string ClassCode															//班级编号 
		{
			set	{ m_strClassCode = value.Trim(); }
			get	{ return m_strClassCode; }
		}


		/// <summary>
		/// No normalization is applied here, and any CoBooleanType value is stored as given.
		/// </summary>
		public CoBooleanType IsFail															//是否因故未执行 
		{
			set	{ m_IsFail = value; }
			get	{ return m_IsFail; }
		}


		public string MakeMan															//制表人 
		{
			set	{ m_strMakeMan = value.Trim(); }
			get	{ return m_strMakeMan; }
		}


		public DateTime MakeTime
		{
			set	{ m_MakeTime = value; }
			get	{ return m_MakeTime; }
		}


		/// <summary>
		/// Like the other DateTime properties, this setter stores the value as given, with no range
		/// check against MakeTime or ToMakeTime.
		/// </summary>
		public DateTime FromMakeTime
		{
			set	{ m_FromMakeTime = value; }
			get	{ return m_FromMakeTime; }
		}


		public DateTime ToMakeTime
		{
			set	{ m_ToMakeTime = value; }
			get	{ return m_ToMakeTime; }
		}


		public string EditMan															//修改人 
		{
			set	{ m_strEditMan = value.Trim(); }
			get	{ return m_strEditMan; }
		}


		public DateTime EditTime
		{
			set	{ m_EditTime = value; }
			get	{ return m_EditTime; }
		}


		public DateTime FromEditTime
		{
			set	{ m_FromEditTime = value; }
			get	{ return m_FromEditTime; }
		}


		public DateTime ToEditTime
		{
			set	{ m_ToEditTime = value; }
			get	{ return m_ToEditTime; }
		}


		public string Remark															//备注 
		{
			set	{ m_strRemark = value.Trim(); }
			get	{ return m_strRemark; }
		}


		//Define serialize methods.
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match a key written by Serialize. SerializationInfo throws
			// SerializationException for a missing name, so data saved without one of these 17
			// keys cannot be loaded. Strings are assigned directly, bypassing the trimming
			// setters.
			m_strForeCode = info.GetString("ForeCode");
			m_strForePlanCode = info.GetString("ForePlanCode");
			m_strSchoolYearId = info.GetString("SchoolYearId");
			m_strSchoolTermId = info.GetString("SchoolTermId");
			m_strChapterCode = info.GetString("ChapterCode");
			m_strGradeCode = info.GetString("GradeCode");
			m_strClassCode = info.GetString("ClassCode");
			// The enum is stored as an object, so it needs GetValue with the type and a cast.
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


		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The key names here are the contract with Deserialize. Renaming a key on one side
			// only breaks round-tripping of previously saved data.
			info.AddValue("ForeCode", m_strForeCode, typeof(string));
			info.AddValue("ForePlanCode", m_strForePlanCode, typeof(string));
			info.AddValue("SchoolYearId", m_strSchoolYearId, typeof(string));
			info.AddValue("SchoolTermId", m_strSchoolTermId, typeof(string));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
			info.AddValue("GradeCode", m_strGradeCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			// Passing typeof(CoBooleanType) records the enum's declared type so the reader can
			// cast it back.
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


		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;

			// Values are read purely by position: 17 consecutive elements in the exact order
			// XmlSerialize writes them. The element names are XmlSerializer's defaults, such as
			// <string> and <dateTime>, not field names. A new field must be inserted at the same
			// position in both methods, or every later value is read into the wrong field.
			serializer = new XmlSerializer(typeof(string));
			m_strForeCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strForePlanCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearId = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermId = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strGradeCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)serializer.Deserialize(reader);

			// The serializer type must match the one XmlSerialize used for this position, or
			// deserialization of this element fails.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);

			// XmlSerializer for DateTime reads the xsd:dateTime text form. MinValue written by
			// XmlSerialize comes back as the same value.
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


		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			// Writes 17 sibling values in a fixed order with no per-field names. XmlDeserialize
			// relies entirely on this sequence, so reordering any pair of blocks here requires the
			// same reordering there.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strForeCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strForePlanCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolYearId);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolTermId);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strChapterCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strGradeCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);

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
		/// Delegates to the copy constructor, so the clone holds all 17 fields, including the
		/// From/To times.
		/// </summary>
		public override object Clone()
		{
			return new TBrKnotesForeClass(this);
		}


		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys match the binary serialization names, so one field name serves both formats.
			// Values go through the base class helpers, which decide how strings, CoBooleanType
			// and DateTime are represented in the Hashtable.
			JsonSetString(element, "ForeCode", m_strForeCode);
			JsonSetString(element, "ForePlanCode", m_strForePlanCode);
			JsonSetString(element, "SchoolYearId", m_strSchoolYearId);
			JsonSetString(element, "SchoolTermId", m_strSchoolTermId);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetString(element, "GradeCode", m_strGradeCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			// The three-state flag has its own helper rather than being written as a plain
			// boolean.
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


		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Assigns fields directly, so untrimmed strings from the Hashtable are kept as they
			// are. A value's missing-key behaviour is whatever the base JsonGet helpers return.
			m_strForeCode = JsonGetString(element, "ForeCode");
			m_strForePlanCode = JsonGetString(element, "ForePlanCode");
			m_strSchoolYearId = JsonGetString(element, "SchoolYearId");
			m_strSchoolTermId = JsonGetString(element, "SchoolTermId");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_strGradeCode = JsonGetString(element, "GradeCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			// This must read with JsonGetBooleanType to match JsonSetBooleanType in
			// SaveToJsonElement.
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
		}


	}
	// End of TBrKnotesForeClass class definition.
}
// End of name space definition.
