/*
 * Defines a serializable record for one exam and school pairing: a fail flag, who created and last
 * edited it and when, a remark, and paired From and To times next to each creation and edit time.
 * Values enter through trimming property setters, the copy constructor, or one of three restore
 * paths: binary SerializationInfo, positional XML, or a JSON Hashtable. Each restore path has a
 * matching writer. A reader and its writer must list the same fields under the same keys or in the
 * same order. When a field is added, it must be added to the copy constructor and to all six
 * serialization methods.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.ExamSchool
{
	#region TBrExamSchool (数据记录类: 学校考试中止统计)
	
	[Serializable]
	public class TBrExamSchool : TBoDatum
	{
		private string m_strExamSchoolID;
		private string m_strExamCode;                            //考试代码
		private string m_strSchoolCode;                          //学校编号
		/// <summary>
		/// Three-state flag that starts as CoBooleanType.Unknown, so a record that was never set is
		/// told apart from one set to either definite value.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From and To pairs are only stored, copied and serialized here; no member of this
		/// class compares them with MakeTime or EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;                          //备注

		/// <summary>
		/// Strings start empty rather than null, so the string getters return "" on a new record.
		/// The From and To times are not assigned but still hold default(DateTime), which equals
		/// DateTime.MinValue like MakeTime and EditTime.
		/// </summary>
		public TBrExamSchool()
		{
			m_strExamSchoolID = string.Empty;
			m_strExamCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// A null reference returns before any assignment, leaving every string null and IsFail at
		/// its default enum value, not the empty strings and Unknown of the parameterless
		/// constructor.
		/// </summary>
		public TBrExamSchool(TBrExamSchool reference)
		{
			if ( reference == null )
				return;
			// Strings are immutable, so sharing them with the source keeps the two records
			// independent.
			m_strExamSchoolID= reference.ExamSchoolID;
			m_strExamCode= reference.ExamCode;
			m_strSchoolCode= reference.SchoolCode;
			m_IsFail = reference.IsFail;
			m_strMakeMan= reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan= reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark= reference.Remark;
		}

		/// <summary>
		/// The body assigns no fields itself; whatever restores state here comes from the base
		/// constructor.
		/// </summary>
		protected TBrExamSchool(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public string ExamSchoolID
		{
			get	{ return m_strExamSchoolID; }
			// Setters trim surrounding whitespace, so "  A01 " is stored as "A01"; passing null
			// throws NullReferenceException from Trim.
			set	{ m_strExamSchoolID = value.Trim(); }
		}

		public string ExamCode
		{
			get	{ return m_strExamCode; }
			set	{ m_strExamCode = value.Trim(); }
		}

		public string SchoolCode
		{
			get	{ return m_strSchoolCode; }
			set	{ m_strSchoolCode = value.Trim(); }
		}

		public CoBooleanType IsFail
		{
			get	{ return m_IsFail; }
			set	{ m_IsFail = value; }
		}

		public string MakeMan
		{
			get	{ return m_strMakeMan; }
			set	{ m_strMakeMan = value.Trim(); }

		}

		public DateTime MakeTime
		{
			get	{ return m_MakeTime; }
			set	{ m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get	{ return m_FromMakeTime; }
			set	{ m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get	{ return m_ToMakeTime; }
			set	{ m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get	{ return m_strEditMan; }
			set	{ m_strEditMan = value.Trim(); }

		}

		public DateTime EditTime
		{
			get	{ return m_EditTime; }
			set	{ m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get	{ return m_FromEditTime; }
			set	{ m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get	{ return m_ToEditTime; }
			set	{ m_ToEditTime = value; }
		}

		public string Remark
		{
			get	{ return m_strRemark; }
			set	{ m_strRemark = value.Trim(); }
		}


#region TBrExamSchool: 序列化

		/// <summary>
		/// Values are assigned straight to the fields, bypassing the trimming setters, so stored
		/// whitespace comes back unchanged. A key absent from info makes the getter throw
		/// SerializationException.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExamSchoolID = info.GetString("ExamSchoolID");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			// The boxed value comes back as object and must be cast back to the enum.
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
		/// The key names here must match those read in Deserialize exactly; renaming one side
		/// breaks older payloads.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExamSchoolID", m_strExamSchoolID, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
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
		/// Values are read by position, not by name: each call consumes the next element for its
		/// type. Several fields share a type, so swapping two lines of the same type would silently
		/// put values in the wrong fields without any error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;

			// A new serializer is built for each field, even when consecutive fields share a type.
			serializer = new XmlSerializer(typeof(string));
			m_strExamSchoolID = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExamCode = (string)serializer.Deserialize(reader);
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
		/// Writes the same thirteen values in the order XmlDeserialize reads them, each as a
		/// separate element named after its type rather than after the field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamSchoolID);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamCode);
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

#endregion

		/// <summary>
		/// Returns an independent copy, because every field is either a value type or an immutable
		/// string.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamSchool(this);
		}

		/// <summary>
		/// Writes the same key names used by binary serialization into the Hashtable through the
		/// base class helpers, using separate helpers for strings, the three-state flag and dates.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ExamSchoolID", m_strExamSchoolID);
			JsonSetString(element, "ExamCode", m_strExamCode);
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
		/// Like Deserialize, this bypasses the setters, so loaded strings are not trimmed. What a
		/// missing key yields depends on the JsonGet helpers in the base class.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExamSchoolID = JsonGetString(element, "ExamSchoolID");
			m_strExamCode = JsonGetString(element, "ExamCode");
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
			m_strRemark = JsonGetString(element, "Remark");
		}
	}

	#endregion

}
