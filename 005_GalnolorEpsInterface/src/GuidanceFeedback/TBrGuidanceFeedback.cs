/*
 * Holds one feedback record tied to a training code: a pass/fail flag, who made and edited it and
 * when, From/To bounds for both times, and a remark. Its twelve fields travel through four
 * channels: binary SerializationInfo, a sequence of XmlSerializer elements, Hashtable-based JSON
 * helpers from the base class, and the copy constructor that Clone uses. Each channel lists the
 * fields in the same order under the same key names, so adding a field means editing every channel
 * and the copy constructor together.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.GuidanceFeedback
{
	/// <summary>
	/// 指导反馈
	/// </summary>
	[Serializable]
	public class TBrGuidanceFeedback : TBoDatum
	{
		private string m_strFeedbackCode;
		private string m_strTrainingCode;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To fields are not set by the parameterless constructor, so until assigned they
		/// hold default(DateTime), which is the same value as DateTime.MinValue.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;


		/// <summary>
		/// Strings start empty rather than null, so the trimming setters and the serializers see a
		/// real string from the start. IsFail starts as Unknown, not as a pass or fail.
		/// </summary>
		public TBrGuidanceFeedback()
		{
			m_strFeedbackCode = string.Empty;
			m_strTrainingCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		public TBrGuidanceFeedback(TBrGuidanceFeedback reference)
		{
			// This constructor does not chain to the parameterless one, so a null reference
			// returns with the string fields still null rather than empty.
			if (Object.Equals(reference, null)) return;

			// Values are read through the public getters. The strings are immutable and DateTime
			// is a value type, so the copy and the source share nothing mutable among these
			// fields.
			m_strFeedbackCode = reference.FeedbackCode;
			m_strTrainingCode = reference.TrainingCode;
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
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected TBrGuidanceFeedback(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// 反馈编号,反馈编号(主键)
		/// </summary>
		public string FeedbackCode
		{
			get { return m_strFeedbackCode; }
			// The setter trims, so " A01 " is stored as "A01". Assigning null throws, because Trim
			// is called on the value; clear the field with string.Empty instead.
			set { m_strFeedbackCode = value.Trim(); }
		}

		/// <summary>
		/// 培训编号,培训编号
		/// </summary>
		public string TrainingCode
		{
			get { return m_strTrainingCode; }
			set { m_strTrainingCode = value.Trim(); }
		}

		/// <summary>
		/// 是否不合格,是否不合格
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// Three states are possible here; Unknown is the starting value, so code reading
			// IsFail should not treat it as a simple true/false.
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 制作人,制作人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制作时间,制作时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 制作时间 - From
		/// </summary>
		public DateTime FromMakeTime
		{
			// No trimming or check applies to the bounds, and nothing enforces that FromMakeTime
			// is earlier than ToMakeTime.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 制作时间 - To
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人,修改人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改时间,修改时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 修改时间 - From
		/// </summary>
		public DateTime FromEditTime
		{
			// These bounds, like the make-time pair, are stored and serialized as given, with no
			// ordering check between From and To.
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 修改时间 - To
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注,备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			// Trimmed like the other text fields, so a remark of only spaces is stored as an empty
			// string.
			set { m_strRemark = value.Trim(); }
		}
		
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// The key names must match those written by Serialize exactly. GetString and
			// GetDateTime throw SerializationException when a key is absent, so data written
			// before a field was added cannot be read back.
			m_strFeedbackCode = info.GetString("FeedbackCode");
			m_strTrainingCode = info.GetString("TrainingCode");
			// GetValue returns object, so the stored IsFail value is cast back to CoBooleanType.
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
		/// 序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">序列化上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys here form the binary format that Deserialize reads. Renaming one breaks reading
			// of data already stored.
			info.AddValue("FeedbackCode", m_strFeedbackCode, typeof(string));
			info.AddValue("TrainingCode", m_strTrainingCode, typeof(string));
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
		/// XML反序列化
		/// </summary>
		/// <param name="reader">XML</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer stream;

			// Each Deserialize call reads the next element from the reader, so fields are matched
			// by position, not by name. Swapping two lines here without the same swap in
			// XmlSerialize assigns values to the wrong fields, or fails when a string element
			// meets a DateTime serializer.
			stream = new XmlSerializer(typeof(string));
			m_strFeedbackCode = (string)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(string));
			m_strTrainingCode = (string)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(string));
			m_strEditMan = (string)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)stream.Deserialize(reader);
			stream = new XmlSerializer(typeof(string));
			m_strRemark = (string)stream.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化
		/// </summary>
		/// <param name="writer">XML</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer stream;

			// One root element is written per field, in the same order XmlDeserialize reads them.
			// The element type follows the serializer's type, so a string field and a DateTime
			// field produce different element names.
			stream = new XmlSerializer(typeof(string));
			stream.Serialize(writer, m_strFeedbackCode);
			stream = new XmlSerializer(typeof(string));
			stream.Serialize(writer, m_strTrainingCode);
			stream = new XmlSerializer(typeof(CoBooleanType));
			stream.Serialize(writer, m_IsFail);
			stream = new XmlSerializer(typeof(string));
			stream.Serialize(writer, m_strMakeMan);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_MakeTime);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_FromMakeTime);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_ToMakeTime);
			stream = new XmlSerializer(typeof(string));
			stream.Serialize(writer, m_strEditMan);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_EditTime);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_FromEditTime);
			stream = new XmlSerializer(typeof(DateTime));
			stream.Serialize(writer, m_ToEditTime);
			stream = new XmlSerializer(typeof(string));
			stream.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 深度复制
		/// </summary>
		/// <returns>对象</returns>
		public override object Clone()
		{
			// Clone relies on the copy constructor, which implicitly calls the base parameterless
			// constructor. Only the twelve fields of this class are carried over; any state kept
			// in TBoDatum starts fresh in the copy.
			TBrGuidanceFeedback entity = new TBrGuidanceFeedback(this);

			return entity;
		}

		/// <summary>
		/// 保存到JSON
		/// </summary>
		/// <param name="element">JSON</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys match the binary keys, and the base-class helpers decide how each
			// value is encoded. IsFail keeps its three states through JsonSetBooleanType.
			JsonSetString(element, "FeedbackCode", m_strFeedbackCode);
			JsonSetString(element, "TrainingCode", m_strTrainingCode);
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
		/// 从JSON加载
		/// </summary>
		/// <param name="element">JSON</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are read back by the same keys SaveToJsonElement writes. What a missing key
			// yields depends on the base-class JsonGet helpers.
			m_strFeedbackCode = JsonGetString(element, "FeedbackCode");
			m_strTrainingCode = JsonGetString(element, "TrainingCode");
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
