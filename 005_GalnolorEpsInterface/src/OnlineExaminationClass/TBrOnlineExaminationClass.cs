/*
 * Holds one online-examination class record of nineteen fields: three codes, a start and an end
 * time, a CoBooleanType flag, maker and editor names and times, a remark, and a From/To pair
 * beside each of the four times. The constructors, Clone and each TBoDatum override for
 * persistence touch all nineteen fields. The persistence overrides cover binary SerializationInfo,
 * positional XML and a Hashtable for JSON, so a new field has to be added to every one of them.
 * The string setters trim their input, but the constructors and every load path write fields
 * directly, so loaded text keeps its whitespace.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Galnolor.EpsInterface.OnlineExaminationClass
{
	/// <summary>
	/// 在线考试班级
	/// </summary>
	[Serializable]
	public class TBrOnlineExaminationClass : TBoDatum
	{
		/// <summary>
		/// Gives the record a blank state: codes, names and the remark become String.Empty, and the
		/// four main times become DateTime.MinValue. The eight From/To fields are not assigned, but
		/// as DateTime fields they already hold default(DateTime), which is the same
		/// DateTime.MinValue.
		/// </summary>
		public TBrOnlineExaminationClass()
		{
			m_strRangeCode = String.Empty;
			m_strExaminationCode = String.Empty;
			m_strClassCode = String.Empty;
			m_StartTime = DateTime.MinValue;
			m_EndTime = DateTime.MinValue;
			// Like the other fields, the flag starts empty, so a new record is not saved as
			// invalid unless a caller sets it.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		
		/// <summary>
		/// Copies all nineteen values through the source's getters into this record's fields, so
		/// Trim is not applied a second time. Strings are immutable, so sharing them with the
		/// source does no harm.
		/// </summary>
		public TBrOnlineExaminationClass(TBrOnlineExaminationClass reference)
		{
			// With a null source the method returns before any assignment. The string fields then
			// stay null rather than String.Empty, and IsFail holds the enum's zero value, unlike a
			// record built by the parameterless constructor.
			if (null == reference) return;
			m_strRangeCode = reference.RangeCode;
			m_strExaminationCode = reference.ExaminationCode;
			m_strClassCode = reference.ClassCode;
			m_StartTime = reference.StartTime;
			m_FromStartTime = reference.FromStartTime;
			m_ToStartTime = reference.ToStartTime;
			m_EndTime = reference.EndTime;
			m_FromEndTime = reference.FromEndTime;
			m_ToEndTime = reference.ToEndTime;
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
		/// Nothing here reads info, so restoring fields during binary deserialization depends on
		/// the base constructor.
		/// </summary>
		protected TBrOnlineExaminationClass(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		#region 属性
		private String m_strRangeCode;
		/// <summary>
		/// 院区代码
		/// </summary>
		public String RangeCode
		{
			// Trim drops leading and trailing whitespace, so "  A01 " is stored as "A01". A null
			// value throws a NullReferenceException here instead of being stored. Every other
			// string setter in this class behaves the same way.
			set { m_strRangeCode = value.Trim(); }
			get { return m_strRangeCode; }
		}

		private String m_strExaminationCode;
		/// <summary>
		/// 考核代码
		/// </summary>
		public String ExaminationCode
		{
			set { m_strExaminationCode = value.Trim(); }
			get { return m_strExaminationCode; }
		}

		private String m_strClassCode;
		/// <summary>
		/// 班级编号
		/// </summary>
		public String ClassCode
		{
			set { m_strClassCode = value.Trim(); }
			get { return m_strClassCode; }
		}

		private DateTime m_StartTime;
		/// <summary>
		/// 起始时间
		/// </summary>
		public DateTime StartTime
		{
			set { m_StartTime = value; }
			get { return m_StartTime; }
		}

		/// <summary>
		/// Every copy and serialization path carries the From/To pairs, but nothing in this class
		/// checks that a From value is not later than its To value.
		/// </summary>
		private DateTime m_FromStartTime;
		/// <summary>
		/// 起始时间（始）
		/// </summary>
		public DateTime FromStartTime
		{
			set { m_FromStartTime = value; }
			get { return m_FromStartTime; }
		}

		private DateTime m_ToStartTime;
		/// <summary>
		/// 起始时间（止）
		/// </summary>
		public DateTime ToStartTime
		{
			set { m_ToStartTime = value; }
			get { return m_ToStartTime; }
		}

		private DateTime m_EndTime;
		/// <summary>
		/// 结束时间
		/// </summary>
		public DateTime EndTime
		{
			set { m_EndTime = value; }
			get { return m_EndTime; }
		}

		private DateTime m_FromEndTime;
		/// <summary>
		/// 结束时间（始）
		/// </summary>
		public DateTime FromEndTime
		{
			set { m_FromEndTime = value; }
			get { return m_FromEndTime; }
		}

		private DateTime m_ToEndTime;
		/// <summary>
		/// 结束时间（止）
		/// </summary>
		public DateTime ToEndTime
		{
			set { m_ToEndTime = value; }
			get { return m_ToEndTime; }
		}

		/// <summary>
		/// The type is CoBooleanType rather than bool, so the field can hold CoBooleanType.Unknown,
		/// the value the parameterless constructor gives it.
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 是否合格
		/// </summary>
		public CoBooleanType IsFail
		{
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		private String m_strMakeMan;
		/// <summary>
		/// 制表人
		/// </summary>
		public String MakeMan
		{
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		private DateTime m_MakeTime;
		/// <summary>
		/// 制表时间
		/// </summary>
		public DateTime MakeTime
		{
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		private DateTime m_FromMakeTime;
		/// <summary>
		/// 制表时间（始）
		/// </summary>
		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		private DateTime m_ToMakeTime;
		/// <summary>
		/// 制表时间（止）
		/// </summary>
		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		private String m_strEditMan;
		/// <summary>
		/// 编辑人
		/// </summary>
		public String EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		private DateTime m_EditTime;
		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		private DateTime m_FromEditTime;
		/// <summary>
		/// 编辑时间（始）
		/// </summary>
		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		private DateTime m_ToEditTime;
		/// <summary>
		/// 编辑时间（止）
		/// </summary>
		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		private String m_strRemark;
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}
		#endregion
		
		/// <summary>
		/// Reads each field by name, so the order of these calls does not matter. Each name must
		/// match the one Serialize writes, though, because a name missing from info makes the
		/// SerializationInfo getter throw.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strRangeCode = info.GetString("RangeCode");
			m_strExaminationCode = info.GetString("ExaminationCode");
			m_strClassCode = info.GetString("ClassCode");
			m_StartTime = info.GetDateTime("StartTime");
			m_FromStartTime = info.GetDateTime("FromStartTime");
			m_ToStartTime = info.GetDateTime("ToStartTime");
			m_EndTime = info.GetDateTime("EndTime");
			m_FromEndTime = info.GetDateTime("FromEndTime");
			m_ToEndTime = info.GetDateTime("ToEndTime");
			// SerializationInfo has no typed getter for this enum, so the value is fetched with
			// GetValue and the requested type, then cast back.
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
		/// Writes under the same nineteen names that Deserialize reads. Renaming a key here without
		/// renaming it there leaves previously written data unreadable.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("RangeCode", m_strRangeCode, typeof(String));
			info.AddValue("ExaminationCode", m_strExaminationCode, typeof(String));
			info.AddValue("ClassCode", m_strClassCode, typeof(String));
			info.AddValue("StartTime", m_StartTime, typeof(DateTime));
			info.AddValue("FromStartTime", m_FromStartTime, typeof(DateTime));
			info.AddValue("ToStartTime", m_ToStartTime, typeof(DateTime));
			info.AddValue("EndTime", m_EndTime, typeof(DateTime));
			info.AddValue("FromEndTime", m_FromEndTime, typeof(DateTime));
			info.AddValue("ToEndTime", m_ToEndTime, typeof(DateTime));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}
		
		/// <summary>
		/// Values carry no field names in this format. Each XmlSerializer reads the next element
		/// from the reader in turn, so this sequence must match the sequence in XmlSerialize
		/// exactly. Swapping two lines of the same type, such as StartTime and FromStartTime, would
		/// load each value into the other's field without any error.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A new serializer is built for each value and set to the type of the next field,
			// because a serializer for String cannot read the element written for a DateTime.
			serializer = new XmlSerializer(typeof(String));
			m_strRangeCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strExaminationCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strClassCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_StartTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromStartTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToStartTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEndTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);
			
		}
		
		/// <summary>
		/// Writes the nineteen values one after another, each as its own root element from its own
		/// XmlSerializer, in the order XmlDeserialize reads them back.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRangeCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strExaminationCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_StartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromStartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToStartTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EndTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEndTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEndTime);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
			
		}
		
		/// <summary>
		/// Builds the new record through the copy constructor, so the clone carries all nineteen
		/// values, the From/To pairs included.
		/// </summary>
		public override object Clone()
		{
			return new TBrOnlineExaminationClass(this);
		}

		/// <summary>
		/// Stores each field under its own name in the Hashtable through the inherited JsonSet
		/// helpers, one helper per value kind: string, date-time and CoBooleanType.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "RangeCode", m_strRangeCode);
			JsonSetString(element, "ExaminationCode", m_strExaminationCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetDateTime(element, "StartTime", m_StartTime);
			JsonSetDateTime(element, "FromStartTime", m_FromStartTime);
			JsonSetDateTime(element, "ToStartTime", m_ToStartTime);
			JsonSetDateTime(element, "EndTime", m_EndTime);
			JsonSetDateTime(element, "FromEndTime", m_FromEndTime);
			JsonSetDateTime(element, "ToEndTime", m_ToEndTime);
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
		/// Reads back the keys that SaveToJsonElement writes. Values go straight into the fields
		/// and skip the trimming setters, so a loaded code keeps any whitespace it had around it in
		/// the JSON.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strRangeCode = JsonGetString(element, "RangeCode");
			m_strExaminationCode = JsonGetString(element, "ExaminationCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_StartTime = JsonGetDateTime(element, "StartTime");
			m_FromStartTime = JsonGetDateTime(element, "FromStartTime");
			m_ToStartTime = JsonGetDateTime(element, "ToStartTime");
			m_EndTime = JsonGetDateTime(element, "EndTime");
			m_FromEndTime = JsonGetDateTime(element, "FromEndTime");
			m_ToEndTime = JsonGetDateTime(element, "ToEndTime");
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
}
