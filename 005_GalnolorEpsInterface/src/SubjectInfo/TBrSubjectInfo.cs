/*
 * Holds one subject record as a serializable business object derived from TBoDatum, and moves its
 * seventeen fields in and out of .NET binary serialization, a sequential XML stream and a JSON
 * hashtable. Callers fill the object through the property setters, which trim strings. Every load
 * path (Deserialize, XmlDeserialize, LoadFromJsonElement) writes the backing fields directly, so
 * loaded strings keep whatever whitespace they carried. Clone goes through the copy constructor,
 * so a new field must be added to the constructors, all three save/load pairs and the copy
 * constructor together, or it is silently dropped on that path.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SubjectInfo
{
	/// <summary>
	/// TBrSubjectInfo BO实体类
	/// </summary>
	[Serializable]
	public class TBrSubjectInfo : TBoDatum
	{
		#region Private Fields
		/// <summary>
		/// The m_str fields hold trimmed text when set through properties and raw text when set by
		/// a load path.
		/// </summary>
		private string m_strSubjectId;
		private string m_strSubjectCode;
		private string m_strTermCodes;
		private string m_strFieldCode;
		private string m_strSubjectName;
		private string m_strSchoolYearCode;
		/// <summary>
		/// CoBooleanType is used instead of bool, so these fields can hold Unknown, the value the
		/// default constructor gives them.
		/// </summary>
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The four From/To fields are not assigned by the default constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// are given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion

		#region Constructors
		/// <summary>
		/// Starts every string at string.Empty rather than null, so getters on a fresh object never
		/// return null until a load path or the copy constructor puts a null in.
		/// </summary>
		public TBrSubjectInfo() 
		{
			m_strSubjectId = string.Empty;
			m_strSubjectCode = string.Empty;
			m_strTermCodes = string.Empty;
			m_strFieldCode = string.Empty;
			m_strSubjectName = string.Empty;
			m_strSchoolYearCode = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// Copies all seventeen values through the getters, so no trimming happens and From/To
		/// ranges are included. Strings are immutable, so the copy shares no mutable state with the
		/// source. When reference is null the body returns at once, leaving strings null, both
		/// CoBooleanType fields at their zero value and all dates at DateTime.MinValue, unlike the
		/// default constructor.
		/// </summary>
		public TBrSubjectInfo(TBrSubjectInfo reference)
		{
			if (reference == null) return;

			m_strSubjectId = reference.SubjectId;
			m_strSubjectCode = reference.SubjectCode;
			m_strTermCodes = reference.TermCodes;
			m_strFieldCode = reference.FieldCode;
			m_strSubjectName = reference.SubjectName;
			m_strSchoolYearCode = reference.SchoolYearCode;
			m_IsDelete = reference.IsDelete;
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
		/// The body is empty, so this constructor assigns nothing itself; restoring the fields from
		/// info is left to the base constructor, and the keys Deserialize reads match the keys
		/// Serialize writes.
		/// </summary>
		protected TBrSubjectInfo(System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context): base(info, context) {}
		#endregion

		#region Public Properties
		/// <summary>
		/// Each string setter stores value.Trim(), so "  Math " is kept as "Math"; assigning null
		/// throws NullReferenceException from the Trim call instead of storing null.
		/// </summary>
		public string SubjectId
		{
			get { return m_strSubjectId; }
			set { m_strSubjectId = value.Trim(); }
		}

		public string SubjectCode
		{
			get { return m_strSubjectCode; }
			set { m_strSubjectCode = value.Trim(); }
		}

		public string TermCodes
		{
			get { return m_strTermCodes; }
			set { m_strTermCodes = value.Trim(); }
		}

		public string FieldCode
		{
			get { return m_strFieldCode; }
			set { m_strFieldCode = value.Trim(); }
		}

		public string SubjectName
		{
			get { return m_strSubjectName; }
			set { m_strSubjectName = value.Trim(); }
		}

		public string SchoolYearCode
		{
			get { return m_strSchoolYearCode; }
			set { m_strSchoolYearCode = value.Trim(); }
		}

		/// <summary>
		/// Enum and DateTime setters store the value unchanged; no range or consistency check is
		/// made against the matching From/To fields.
		/// </summary>
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }
		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// FromMakeTime and ToMakeTime are plain stored values; nothing here compares them with
		/// MakeTime or requires From to precede To.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}

		#endregion
		
		#region Methods
		/// <summary>
		/// Reads each field by the same key Serialize writes, so renaming a key on one side only
		/// makes SerializationInfo throw SerializationException for the missing name. Values go
		/// straight into the fields, skipping the trimming setters.
		/// </summary>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
		{
			m_strSubjectId = info.GetString("SubjectId");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strTermCodes = info.GetString("TermCodes");
			m_strFieldCode = info.GetString("FieldCode");
			m_strSubjectName = info.GetString("SubjectName");
			m_strSchoolYearCode = info.GetString("SchoolYearCode");
			// GetValue returns object, so the cast back to CoBooleanType is needed; the stored
			// type is declared as CoBooleanType in Serialize.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		/// Each AddValue passes an explicit type so the stored entry is recorded as string,
		/// CoBooleanType or DateTime even when the field value is null.
		/// </summary>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("SubjectId", m_strSubjectId, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("TermCodes", m_strTermCodes, typeof(string));
			info.AddValue("FieldCode", m_strFieldCode, typeof(string));
			info.AddValue("SubjectName", m_strSubjectName, typeof(string));
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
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
		/// Reads seventeen consecutive XML elements in exactly the order XmlSerialize writes them.
		/// The element names come from the value's type (for example string or dateTime), not from
		/// the field, so two strings in a row are told apart only by position; reordering,
		/// inserting or removing a step on one side shifts every following value into the wrong
		/// field or makes the read fail on a type mismatch.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer ser;

			// A serializer is created for the type of each value read, so the expected root
			// element always matches the type that XmlSerialize wrote at the same position.
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectId = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectCode = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTermCodes = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strFieldCode = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSubjectName = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strSchoolYearCode = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// Uses a CoBooleanType serializer, matching the enum element XmlSerialize writes at
			// this position.
			m_IsDelete = (CoBooleanType)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strRemark = (string)ser.Deserialize(reader);
		}

		/// <summary>
		/// Writes the fields as seventeen unnamed, type-rooted elements in fixed order;
		/// XmlDeserialize depends on this order. For example SubjectId and SubjectCode both come
		/// out as string elements, and only their position tells them apart.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer ser;

			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSubjectId);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSubjectCode);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strTermCodes);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strFieldCode);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSubjectName);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strSchoolYearCode);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_IsDelete);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer, m_IsFail);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strMakeMan);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_MakeTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromMakeTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToMakeTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strEditMan);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_EditTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_FromEditTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			ser.Serialize(writer, m_ToEditTime);
			ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
			ser.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a copy built by the copy constructor, so every field, including the From/To
		/// range values, carries over without going through the trimming setters.
		/// </summary>
		public override object Clone()
		{
			return new TBrSubjectInfo(this);
		}

		/// <summary>
		/// Stores each field under the same key names used for binary serialization, choosing the
		/// base helper by field type: string, CoBooleanType or DateTime.
		/// </summary>
		protected override void SaveToJsonElement(System.Collections.Hashtable element) 
		{
			this.JsonSetString(element, "SubjectId", m_strSubjectId);
			this.JsonSetString(element, "SubjectCode", m_strSubjectCode);
			this.JsonSetString(element, "TermCodes", m_strTermCodes);
			this.JsonSetString(element, "FieldCode", m_strFieldCode);
			this.JsonSetString(element, "SubjectName", m_strSubjectName);
			this.JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
			this.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);
			this.JsonSetString(element, "MakeMan", m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			this.JsonSetString(element, "EditMan", m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			this.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Reads back the keys SaveToJsonElement writes, with the same helper per type, and assigns
		/// the fields directly, so values loaded here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element) 
		{
			m_strSubjectId = this.JsonGetString(element, "SubjectId");
			m_strSubjectCode = this.JsonGetString(element, "SubjectCode");
			m_strTermCodes = this.JsonGetString(element, "TermCodes");
			m_strFieldCode = this.JsonGetString(element, "FieldCode");
			m_strSubjectName = this.JsonGetString(element, "SubjectName");
			m_strSchoolYearCode = this.JsonGetString(element, "SchoolYearCode");
			m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");
		}
		#endregion
	}
}
