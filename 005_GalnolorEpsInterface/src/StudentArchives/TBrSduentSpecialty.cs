/*
 * Holds one student specialty or award record: identifiers, source, award category, ranking,
 * award, make and edit dates with start and end companions, a review-failed flag and a remark. The
 * same nineteen fields travel through four paths that are kept in step by hand: binary
 * serialization (the serialization constructor, Deserialize and Serialize), positional XML
 * (XmlDeserialize and XmlSerialize), the JSON hashtable pair, and the copy constructor used by
 * Clone. Adding, renaming or reordering a field means touching every path, and for XML the read
 * order must match the write order exactly. The string setters trim their input, while every
 * deserializer assigns fields directly.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
	/// <summary>学生专长</summary>
	[Serializable]
	public class TBrSduentSpecialty : TBoDatum
	{
		#region 词段名及词段变量
		/// <summary>专长编号</summary>
		private string m_strSpecialId;
		/// <summary>学生来源</summary>
		private CoEnumerateInteger m_StudentSource;
		/// <summary>学生编号</summary>
		private string m_strStudentId;
		/// <summary>学生条目编号</summary>
		private string m_strStudentItemId;
		/// <summary>奖励类别</summary>
		private string m_strAwardCate;
		/// <summary>成绩名次</summary>
		private string m_strScoreRanking;
		/// <summary>获奖时间</summary>
		private DateTime m_AwardDate;
		/// <summary>获奖时间（起始）</summary>
		private DateTime m_FromAwardDate;
		/// <summary>获奖时间（终止）</summary>
		private DateTime m_ToAwardDate;
		/// <summary>审核不通过</summary>
		private CoBooleanType m_IsFail;
		/// <summary>制表人</summary>
		private string m_strMakeMan;
		/// <summary>制表时间</summary>
		private DateTime m_MakeTime;
		/// <summary>制表时间（起始）</summary>
		private DateTime m_FromMakeTime;
		/// <summary>制表时间（终止）</summary>
		private DateTime m_ToMakeTime;
		/// <summary>修改人</summary>
		private string m_strEditMan;
		/// <summary>修改时间</summary>
		private DateTime m_EditTime;
		/// <summary>修改时间（起始）</summary>
		private DateTime m_FromEditTime;
		/// <summary>修改时间（终止）</summary>
		private DateTime m_ToEditTime;
		/// <summary>备注</summary>
		private string m_strRemark;
		#endregion

		#region 构造函数
		/// <summary>初始化TBrSduentSpecialty类的新实例</summary>
		public TBrSduentSpecialty()
		{
			// Strings start as String.Empty, so a new instance never returns null from a string
			// getter. The From/To date pairs are not set here and keep default(DateTime), which
			// equals DateTime.MinValue, the same value the single dates get.
			m_strSpecialId = String.Empty;
			// Both enumerated fields, StudentSource and IsFail, start at their Unknown member.
			m_StudentSource = CoEnumerateInteger.Unknown;
			m_strStudentId = String.Empty;
			m_strStudentItemId = String.Empty;
			m_strAwardCate = String.Empty;
			m_strScoreRanking = String.Empty;
			m_AwardDate = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>初始化TBrSduentSpecialty类的新实例</summary>
		/// <param name="reference">TBrSduentSpecialty对象实例</param>
		public TBrSduentSpecialty(TBrSduentSpecialty reference)
		{
			// This constructor does not chain to the parameterless one. A null reference therefore
			// returns early with the string fields left null rather than String.Empty.
			if (reference == null)
				return;
			// Values are read through the public getters, which return the fields unchanged.
			// Strings are immutable and DateTime is a value type, so for those fields the copy and
			// the source can later be changed independently.
			m_strSpecialId = reference.SpecialId;
			m_StudentSource = reference.StudentSource;
			m_strStudentId = reference.StudentId;
			m_strStudentItemId = reference.StudentItemId;
			m_strAwardCate = reference.AwardCate;
			m_strScoreRanking = reference.ScoreRanking;
			m_AwardDate = reference.AwardDate;
			m_FromAwardDate = reference.FromAwardDate;
			m_ToAwardDate = reference.ToAwardDate;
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

		/// <summary> Serialization构造函数.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected TBrSduentSpecialty(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Keys must match the names Serialize writes, and a missing key makes
			// SerializationInfo throw SerializationException. This body repeats Deserialize line
			// for line, so a new field must be added to both.
			m_strSpecialId = info.GetString("SpecialId");
			// GetValue converts the stored value to CoEnumerateInteger but returns it as object,
			// hence the cast; the type requested must be one the stored value converts to.
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strStudentItemId = info.GetString("StudentItemId");
			m_strAwardCate = info.GetString("AwardCate");
			m_strScoreRanking = info.GetString("ScoreRanking");
			// GetDateTime converts the stored entry to DateTime. The From/To dates are read like
			// any other field even when they still hold default(DateTime).
			m_AwardDate = info.GetDateTime("AwardDate");
			m_FromAwardDate = info.GetDateTime("FromAwardDate");
			m_ToAwardDate = info.GetDateTime("ToAwardDate");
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
		#endregion

		#region 属性方法
		/// <summary>专长编号</summary>
		public string SpecialId
		{ 
			get{ return m_strSpecialId; }
			// Trim removes leading and trailing white space, so "  S01 " is stored as "S01". A
			// null value throws NullReferenceException because Trim is called on it. Every string
			// setter in this class behaves the same way.
			set{ m_strSpecialId = value.Trim(); }
		}

		/// <summary>学生来源</summary>
		/// <value>
		///		<para>0 无</para>
		///		<para>1 考务生</para>
		///		<para>2 新学生</para>
		/// </value>
		public CoEnumerateInteger StudentSource
		{ 
			// Unlike the string properties, the enumerated and DateTime properties store the value
			// exactly as given, with no normalization.
			get{ return m_StudentSource; }
			set{ m_StudentSource = value; }
		}

		/// <summary>学生编号</summary>
		public string StudentId
		{ 
			get{ return m_strStudentId; }
			set{ m_strStudentId = value.Trim(); }
		}

		/// <summary>学生条目编号</summary>
		public string StudentItemId
		{ 
			get{ return m_strStudentItemId; }
			set{ m_strStudentItemId = value.Trim(); }
		}

		/// <summary>奖励类别</summary>
		public string AwardCate
		{ 
			get{ return m_strAwardCate; }
			set{ m_strAwardCate = value.Trim(); }
		}

		/// <summary>成绩名次</summary>
		public string ScoreRanking
		{ 
			get{ return m_strScoreRanking; }
			set{ m_strScoreRanking = value.Trim(); }
		}

		/// <summary>获奖时间</summary>
		public DateTime AwardDate
		{ 
			// A value of DateTime.MinValue here is what the parameterless constructor leaves when
			// no award date has been assigned.
			get{ return m_AwardDate; }
			set{ m_AwardDate = value; }
		}

		/// <summary>获奖时间（起始）</summary>
		public DateTime FromAwardDate
		{ 
			// FromAwardDate and ToAwardDate are stored independently, and nothing in this class
			// checks that From is not later than To.
			get{ return m_FromAwardDate; }
			set{ m_FromAwardDate = value; }
		}

		/// <summary>获奖时间（终止）</summary>
		public DateTime ToAwardDate
		{ 
			get{ return m_ToAwardDate; }
			set{ m_ToAwardDate = value; }
		}

		/// <summary>审核不通过</summary>
		/// <value>
		///		<para>True 是</para>
		///		<para>False 否</para>
		/// </value>
		public CoBooleanType IsFail
		{ 
			// Besides True and False, IsFail can hold Unknown, the value the parameterless
			// constructor gives it.
			get{ return m_IsFail; }
			set{ m_IsFail = value; }
		}

		/// <summary>制表人</summary>
		public string MakeMan
		{ 
			// Trimmed like every string setter here, so a null value throws.
			get{ return m_strMakeMan; }
			set{ m_strMakeMan = value.Trim(); }
		}

		/// <summary>制表时间</summary>
		public DateTime MakeTime
		{ 
			// MakeTime and EditTime are plain stored values with no link to the current clock;
			// they change only when a caller or a deserializer sets them.
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

		/// <summary>制表时间（起始）</summary>
		public DateTime FromMakeTime
		{ 
			// Like the other From/To pairs, FromMakeTime and ToMakeTime travel through every
			// serialization path and the copy constructor, so a range set on one object survives
			// Clone and every round trip.
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

		/// <summary>制表时间（终止）</summary>
		public DateTime ToMakeTime
		{ 
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		/// <summary>修改人</summary>
		public string EditMan
		{ 
			get{ return m_strEditMan; }
			set{ m_strEditMan = value.Trim(); }
		}

		/// <summary>修改时间</summary>
		public DateTime EditTime
		{ 
			get{ return m_EditTime; }
			set{ m_EditTime = value; }
		}

		/// <summary>修改时间（起始）</summary>
		public DateTime FromEditTime
		{ 
			get{ return m_FromEditTime; }
			set{ m_FromEditTime = value; }
		}

		/// <summary>修改时间（终止）</summary>
		public DateTime ToEditTime
		{ 
			get{ return m_ToEditTime; }
			set{ m_ToEditTime = value; }
		}

		/// <summary>备注</summary>
		public string Remark
		{ 
			get{ return m_strRemark; }
			set{ m_strRemark = value.Trim(); }
		}
		#endregion

		#region 系列化方法
		/// <summary> Serialization反序列化.</summary>
		/// <param name="info">要序列化的值</param>
		/// <param name="context">用于序列化该对象实例的数据源</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Overwrites every field from the same keys the serialization constructor reads.
			// Values go straight into the fields, so they skip the Trim in the setters, and a
			// missing key throws SerializationException.
			m_strSpecialId = info.GetString("SpecialId");
			m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
			m_strStudentId = info.GetString("StudentId");
			m_strStudentItemId = info.GetString("StudentItemId");
			m_strAwardCate = info.GetString("AwardCate");
			m_strScoreRanking = info.GetString("ScoreRanking");
			m_AwardDate = info.GetDateTime("AwardDate");
			m_FromAwardDate = info.GetDateTime("FromAwardDate");
			m_ToAwardDate = info.GetDateTime("ToAwardDate");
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

		/// <summary> Serialization序列化.</summary>
		/// <param name="info">要填充数据的 SerializationInfo</param>
		/// <param name="context">此序列化的目标</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes all nineteen fields under key names that match the property names. The
			// serialization constructor and Deserialize read these same keys, so renaming a key on
			// one side breaks reading on the other.
			info.AddValue("SpecialId", m_strSpecialId, typeof(string));
			// The declared type argument records the value as CoEnumerateInteger, which is the
			// type GetValue later converts back to.
			info.AddValue("StudentSource", m_StudentSource, typeof(CoEnumerateInteger));
			info.AddValue("StudentId", m_strStudentId, typeof(string));
			info.AddValue("StudentItemId", m_strStudentItemId, typeof(string));
			info.AddValue("AwardCate", m_strAwardCate, typeof(string));
			info.AddValue("ScoreRanking", m_strScoreRanking, typeof(string));
			info.AddValue("AwardDate", m_AwardDate, typeof(DateTime));
			info.AddValue("FromAwardDate", m_FromAwardDate, typeof(DateTime));
			info.AddValue("ToAwardDate", m_ToAwardDate, typeof(DateTime));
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

		/// <summary> XmlSerialization反序列化.</summary>
		/// <param name="reader">用于反序列化该对象的 XmlReader 流对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads values by position, not by name. Each XmlSerializer consumes the next element
			// from the reader in exactly the order XmlSerialize wrote them. Moving, inserting or
			// removing a line on one side but not the other misaligns every later field, or makes
			// Deserialize throw InvalidOperationException when the next element does not match the
			// expected type.
			XmlSerializer serializer;
			// A new serializer is built for each field. The string serializer expects a string
			// root element and the DateTime serializer expects a dateTime element, which is how a
			// type mismatch is caught.
			serializer = new XmlSerializer(typeof(string));
			m_strSpecialId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			// CoEnumerateInteger is read with a serializer for its own type, so its XML form has
			// to match what XmlSerialize produced with that same type.
			m_StudentSource = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strStudentItemId = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAwardCate = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strScoreRanking = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_AwardDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromAwardDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToAwardDate = (DateTime)serializer.Deserialize(reader);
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

		/// <summary> XmlSerialization序列化.</summary>
		/// <param name="writer">用于序列化该对象的 XmlWriter 流对象</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own XML element in a fixed sequence that XmlDeserialize
			// depends on. No element is named after its field, so the position in the sequence is
			// the only thing that tells the fields apart.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSpecialId);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_StudentSource);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStudentId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStudentItemId);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAwardCate);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strScoreRanking);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_AwardDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromAwardDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToAwardDate);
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

		#region 引用克隆
		/// <summary>创建此实例的相同副本</summary>
		/// <returns>新的副本对象</returns>
		public override object Clone()
		{
			// Goes through the copy constructor.
			return new TBrSduentSpecialty(this);
		}
		#endregion

		#region 属性JSON转换
		/// <summary>保存信息到设置的JsonElement节点中</summary>
		/// <param name="element">设置的JsonElement节点</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores the fields into the hashtable through typed base helpers under the same key
			// names used by binary serialization, so the JSON keys follow the property names.
			JsonSetString(element, "SpecialId", m_strSpecialId);
			// The enumerated and boolean-type fields use their own helpers, and
			// LoadFromJsonElement reads each back with the matching getter helper.
			JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
			JsonSetString(element, "StudentId", m_strStudentId);
			JsonSetString(element, "StudentItemId", m_strStudentItemId);
			JsonSetString(element, "AwardCate", m_strAwardCate);
			JsonSetString(element, "ScoreRanking", m_strScoreRanking);
			JsonSetDateTime(element, "AwardDate", m_AwardDate);
			JsonSetDateTime(element, "FromAwardDate", m_FromAwardDate);
			JsonSetDateTime(element, "ToAwardDate", m_ToAwardDate);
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

		/// <summary>从设置的节点JsonElement中加载信息</summary>
		/// <param name="element">设置的节点JsonElement</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the keys SaveToJsonElement writes. Values go straight into the fields, so
			// strings that arrive through JSON are not trimmed, and what a missing key yields is
			// decided by the JsonGet helpers.
			m_strSpecialId = JsonGetString(element, "SpecialId");
			m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
			m_strStudentId = JsonGetString(element, "StudentId");
			m_strStudentItemId = JsonGetString(element, "StudentItemId");
			m_strAwardCate = JsonGetString(element, "AwardCate");
			m_strScoreRanking = JsonGetString(element, "ScoreRanking");
			m_AwardDate = JsonGetDateTime(element, "AwardDate");
			m_FromAwardDate = JsonGetDateTime(element, "FromAwardDate");
			m_ToAwardDate = JsonGetDateTime(element, "ToAwardDate");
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
		#endregion
	}
}
