/*
 * Holds one contest score setting that links an expert code to an activity code, a group code, a
 * level code and an expert name, plus deletion state, creator and editor audit data and a remark.
 * It moves that state in and out of three formats through overrides of TBoDatum: binary
 * SerializationInfo, positional XML and a JSON Hashtable. The binary and JSON readers look values
 * up by key name, while the XML reader depends only on order, so XmlSerialize and XmlDeserialize
 * must list the fields identically. Property setters trim strings; constructors and readers assign
 * fields directly and store values as given.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

namespace Galnolor.EpsInterface.ConTestScoreSet
{
	/// <summary>
	/// A new field needs the field list, both ordinary constructors, a property and all six format
	/// methods updated, with the XML read and write placed at the same position.
	/// </summary>
	[Serializable]
	public class TBrContestScoreSet : TBoDatum
	{
		#region 类成员
		private String		m_strExpertsCode;  //专家编号
		private String		m_strActivityCode;  //活动编号
		private String		m_strGroupCode;  //所属小组
		private String		m_strLevelCode;  //抽档等级
		private String		m_strExpertsMan;  //专家
		private CoBooleanType m_IsFail;  //删除状态
		private String		m_strMakeMan;  //建档人
		private DateTime	m_MakeTime;  //建档时间
		/// <summary>
		/// The parameterless constructor leaves this field and m_ToMakeTime unset, so they start at
		/// default(DateTime), equal to DateTime.MinValue; they are still copied and serialized
		/// alongside MakeTime.
		/// </summary>
		private DateTime	m_FromMakeTime;  //建档时间
		private DateTime	m_ToMakeTime;  //建档时间
		private String		m_strEditMan;  //修改人
		private DateTime	m_EditTime;  //修改时间
		/// <summary>
		/// Like the make-time pair, this field and m_ToEditTime start at default(DateTime) yet
		/// travel through every format.
		/// </summary>
		private DateTime	m_FromEditTime;  //修改时间
		private DateTime	m_ToEditTime;  //修改时间
		private String		m_strRemark;  //备注

		#endregion
		#region 构造函数

		/// <summary>
		/// Every string starts as String.Empty and IsFail as CoBooleanType.Unknown, so a new object
		/// has a defined value in each field.
		/// </summary>
		public TBrContestScoreSet()
			: base()
		{
			m_strExpertsCode = String.Empty;  //专家编号
			m_strActivityCode = String.Empty;  //活动编号
			m_strGroupCode = String.Empty;  //所属小组
			m_strLevelCode = String.Empty;  //抽档等级
			m_strExpertsMan = String.Empty;  //专家
			m_IsFail = CoBooleanType.Unknown;  //删除状态
			m_strMakeMan = String.Empty;  //建档人
			m_MakeTime = DateTime.MinValue;  //建档时间
			m_strEditMan = String.Empty;  //修改人
			m_EditTime = DateTime.MinValue;  //修改时间
			m_strRemark = String.Empty;  //备注
		}
		// CopyFrom 拷贝构造函数
		public TBrContestScoreSet(TBrContestScoreSet reference)
		{
			// A null reference returns immediately; with no chaining to the parameterless
			// constructor, strings then stay null and dates at default rather than the empty
			// values set above.
			if (null == reference)
				return;
			// Each value comes from a getter and goes straight into the field, skipping Trim, so a
			// null string in the source is copied rather than throwing.
			m_strExpertsCode = reference.ExpertsCode;
			m_strActivityCode = reference.ActivityCode;
			m_strGroupCode = reference.GroupCode;
			m_strLevelCode = reference.LevelCode;
			m_strExpertsMan = reference.ExpertsMan;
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

		// 反序列化构造函数
		protected TBrContestScoreSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region 属性
		public String ExpertsCode
		{
			get	{return m_strExpertsCode;}
			set
			{
				// Every string setter here trims white space, so " E01 " becomes "E01"; a null
				// value throws NullReferenceException from Trim.
				m_strExpertsCode = value.Trim();
			}
		}
		public String ActivityCode
		{
			get	{return m_strActivityCode;}
			set
			{
				m_strActivityCode = value.Trim();
			}
		}
		public String GroupCode
		{
			get	{return m_strGroupCode;}
			set
			{
				m_strGroupCode = value.Trim();
			}
		}
		public String LevelCode
		{
			get	{return m_strLevelCode;}
			set
			{
				m_strLevelCode = value.Trim();
			}
		}
		public String ExpertsMan
		{
			get	{return m_strExpertsMan;}
			set
			{
				m_strExpertsMan = value.Trim();
			}
		}
		public CoBooleanType IsFail
		{
			get	{return m_IsFail;}
			set
			{
				// Stored without any check; whatever CoBooleanType value is passed is kept.
				m_IsFail = value;
			}
		}
		public String MakeMan
		{
			get	{return m_strMakeMan;}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		public DateTime MakeTime
		{
			get	{return m_MakeTime;}
			set
			{
				m_MakeTime = value;
			}
		}
		public DateTime FromMakeTime
		{
			get	{return m_FromMakeTime;}
			set
			{
				m_FromMakeTime = value;
			}
		}
		public DateTime ToMakeTime
		{
			get	{return m_ToMakeTime;}
			set
			{
				m_ToMakeTime = value;
			}
		}
		public String EditMan
		{
			get	{return m_strEditMan;}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		public DateTime EditTime
		{
			get	{return m_EditTime;}
			set
			{
				m_EditTime = value;
			}
		}
		public DateTime FromEditTime
		{
			get	{return m_FromEditTime;}
			set
			{
				m_FromEditTime = value;
			}
		}
		public DateTime ToEditTime
		{
			get	{return m_ToEditTime;}
			set
			{
				m_ToEditTime = value;
			}
		}
		public String Remark
		{
			get	{return m_strRemark;}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		#endregion

		#region IBoBusiness 成员

		/// <summary>
		/// Reads by the same keys Serialize writes; order is irrelevant for keyed lookup, but a
		/// missing key makes SerializationInfo throw SerializationException, so renaming a key
		/// breaks data written under the old name.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExpertsCode = info.GetString("ExpertsCode");
			m_strActivityCode = info.GetString("ActivityCode");
			m_strGroupCode = info.GetString("GroupCode");
			m_strLevelCode = info.GetString("LevelCode");
			m_strExpertsMan = info.GetString("ExpertsMan");
			// GetValue takes the expected type and returns object, hence the cast to
			// CoBooleanType.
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
		/// Keys equal the property names; keep them and each declared type in step with
		/// Deserialize.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExpertsCode", m_strExpertsCode, typeof(String));
			info.AddValue("ActivityCode", m_strActivityCode, typeof(String));
			info.AddValue("GroupCode", m_strGroupCode, typeof(String));
			info.AddValue("LevelCode", m_strLevelCode, typeof(String));
			info.AddValue("ExpertsMan", m_strExpertsMan, typeof(String));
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
		/// Reads by position alone: each XmlSerializer takes the next element from reader, and that
		/// element is named after its type, not the field. The five leading strings are
		/// indistinguishable, so moving one read without moving the matching write swaps values
		/// silently, while a type mismatch makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xs = new XmlSerializer(typeof(String));
			m_strExpertsCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strActivityCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strGroupCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strLevelCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strExpertsMan = (String)xs.Deserialize(reader);
			// IsFail is the sixth element, after the five leading strings, matching its place in
			// XmlSerialize.
			xs = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strEditMan = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strRemark = (String)xs.Deserialize(reader);

		}
		/// <summary>
		/// Writes fifteen consecutive elements, one per field in declaration order, carrying no
		/// field names, which is why the reader's sequence must be the same.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strExpertsCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strActivityCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strGroupCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strLevelCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strExpertsMan);
			xs = new XmlSerializer(typeof(CoBooleanType));
			xs.Serialize(writer, m_IsFail);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strMakeMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_MakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromMakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToMakeTime);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strEditMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_EditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromEditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToEditTime);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strRemark);

		}
		/// <summary>
		/// Returns a new object built by the copy constructor, which assigns each of the fifteen
		/// fields.
		/// </summary>
		public override object Clone()
		{
			return new TBrContestScoreSet(this);
		}

		#endregion
		#region IJsonString 成员
		/// <summary>
		/// Key names are the same as in the binary format, with a typed helper per field type; what
		/// those helpers store is defined in the base type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ExpertsCode", m_strExpertsCode);
			JsonSetString(element, "ActivityCode", m_strActivityCode);
			JsonSetString(element, "GroupCode", m_strGroupCode);
			JsonSetString(element, "LevelCode", m_strLevelCode);
			JsonSetString(element, "ExpertsMan", m_strExpertsMan);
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
		/// Fields are set directly, so loaded strings are not trimmed as the setters would do.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExpertsCode = JsonGetString(element, "ExpertsCode");
			m_strActivityCode = JsonGetString(element, "ActivityCode");
			m_strGroupCode = JsonGetString(element, "GroupCode");
			m_strLevelCode = JsonGetString(element, "LevelCode");
			m_strExpertsMan = JsonGetString(element, "ExpertsMan");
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
