/*
 * Holds one review-group membership record for a works collection activity as a TBoDatum subclass.
 * Four trimmed string codes tie an auditor to a group and an activity, and they sit beside a
 * tri-state IsFail flag, creator and editor names with their times, From/To bounds for both times,
 * and a remark. The object moves between processes and stores through four parallel paths that
 * each list all fourteen fields: binary SerializationInfo by key, XmlSerializer by position,
 * Hashtable JSON by key, and Clone through the copy constructor. Adding or renaming a field means
 * updating all of them, and the two XML methods must keep matching order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestAuditmanSet
{
	/// <summary>
	/// 大赛评审小组成员设置 业务数据对象
	/// </summary>
	[Serializable()]
	public class TBrContestAuditmanSet : TBoDatum
	{
		private String	m_strAuditCode;		// 数据ID
		private String	m_strActivityCode;		// 作品征集活动ID
		private String	m_strGroupCode;		// 评审小组ID
		private String	m_strAuditmanCode;		// 评审人ID
		/// <summary>
		/// CoBooleanType rather than bool, so a record can be left at Unknown instead of being
		/// forced to true or false.
		/// </summary>
		private CoBooleanType	m_IsFail;		// 是否失效
		private String	m_strMakeMan;		// 创建人
		private DateTime	m_MakeTime;		// 创建时间
		/// <summary>
		/// This From/To pair, like the edit-time pair below, is only stored and carried through
		/// copying and serialization; no code here validates the range or uses it.
		/// </summary>
		private DateTime	m_FromMakeTime;		// From创建时间
		private DateTime	m_ToMakeTime;		// To创建时间
		private String	m_strEditMan;		// 更新人
		private DateTime	m_EditTime;		// 更新时间
		private DateTime	m_FromEditTime;		// From更新时间
		private DateTime	m_ToEditTime;		// To更新时间
		private String	m_strRemark;		// 备注

		/// <summary>
		/// TBrContestAuditmanSet类 的新实例
		/// </summary>
		public TBrContestAuditmanSet()
		{
			// Strings start as string.Empty so that a fresh object can be serialized and read
			// without null checks.
			m_strAuditCode = string.Empty;
			m_strActivityCode = string.Empty;
			m_strGroupCode = string.Empty;
			m_strAuditmanCode = string.Empty;
			// IsFail starts at Unknown, so an untouched record is distinguishable from one
			// explicitly set either way.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set to DateTime.MinValue. The four From/To fields are left
			// at default(DateTime), which is the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// TBrContestAuditmanSet类 的新实例
		/// </summary>
		public TBrContestAuditmanSet(TBrContestAuditmanSet reference)
		{
			// A null reference returns before any field is set, and the default constructor is not
			// chained, so strings stay null instead of empty and IsFail holds the enum's zero
			// value rather than the explicit Unknown.
			if (reference == null)
			{
				return;
			}
			// Values are read through the getters but assigned to the fields directly, so nothing
			// is trimmed twice. All fields are strings, DateTime or an enum, so the copy is fully
			// independent of the source.
			m_strAuditCode = reference.AuditCode;
			m_strActivityCode = reference.ActivityCode;
			m_strGroupCode = reference.GroupCode;
			m_strAuditmanCode = reference.AuditmanCode;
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
		/// 格式化序列化函数, 运行期使用.
		/// </summary>
		/// <param name="info">序列化时使用的数据源.</param>
		/// <param name="context">序列化使用的上下文环境.</param>
		protected TBrContestAuditmanSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 数据ID
		/// </summary>
		public String AuditCode
		{
			set
			{
				// Trim strips surrounding blanks, so " G01 " becomes "G01". A null value throws
				// NullReferenceException rather than being stored.
				m_strAuditCode = value.Trim();
			}
			get
			{
				return m_strAuditCode;
			}
		}
		/// <summary>
		/// 作品征集活动ID
		/// </summary>
		public String ActivityCode
		{
			set
			{
				m_strActivityCode = value.Trim();
			}
			get
			{
				return m_strActivityCode;
			}
		}
		/// <summary>
		/// 评审小组ID
		/// </summary>
		public String GroupCode
		{
			set
			{
				m_strGroupCode = value.Trim();
			}
			get
			{
				return m_strGroupCode;
			}
		}
		/// <summary>
		/// 评审人ID
		/// </summary>
		public String AuditmanCode
		{
			set
			{
				m_strAuditmanCode = value.Trim();
			}
			get
			{
				return m_strAuditmanCode;
			}
		}
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// No check is made here, so any CoBooleanType value is accepted as given.
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}
		/// <summary>
		/// 创建人
		/// </summary>
		public String MakeMan
		{
			set
			{
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// The times are stored untouched, with no time-zone conversion or range check.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// From创建时间
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		/// <summary>
		/// To创建时间
		/// </summary>
		public DateTime ToMakeTime
		{
			set
			{
				m_ToMakeTime = value;
			}
			get
			{
				return m_ToMakeTime;
			}
		}
		/// <summary>
		/// 更新人
		/// </summary>
		public String EditMan
		{
			set
			{
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime EditTime
		{
			set
			{
				m_EditTime = value;
			}
			get
			{
				return m_EditTime;
			}
		}
		/// <summary>
		/// From更新时间
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		/// <summary>
		/// To更新时间
		/// </summary>
		public DateTime ToEditTime
		{
			set
			{
				m_ToEditTime = value;
			}
			get
			{
				return m_ToEditTime;
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			set
			{
				// Remark is trimmed like the codes, so leading and trailing spaces in a note are
				// lost.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		/// <summary>
		/// 系列化
		/// </summary>
		/// <param name="info">系列化数据存储对象</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the string used in Serialize. A missing key makes
			// SerializationInfo throw SerializationException. Values restored here skip the
			// setters and are not trimmed.
			m_strAuditCode = info.GetString("AuditCode");
			m_strActivityCode = info.GetString("ActivityCode");
			m_strGroupCode = info.GetString("GroupCode");
			m_strAuditmanCode = info.GetString("AuditmanCode");
			// SerializationInfo has no typed getter for a custom enum, so IsFail is fetched with
			// GetValue and cast back.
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
		/// 序列化
		/// </summary>
		/// <param name="info">系列化数据存储对象</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The key names here are the contract with Deserialize and are spelled the same as the
			// JSON keys below.
			info.AddValue("AuditCode", m_strAuditCode, typeof(String));
			info.AddValue("ActivityCode", m_strActivityCode, typeof(String));
			info.AddValue("GroupCode", m_strGroupCode, typeof(String));
			info.AddValue("AuditmanCode", m_strAuditmanCode, typeof(String));
			// The declared type is CoBooleanType, which matches the type Deserialize asks GetValue
			// for.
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
		/// Xml序列化
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read purely by position: each Deserialize call takes the next element.
			// This sequence must equal the write order in XmlSerialize. If two string reads are
			// swapped, values land in the wrong fields with no error, and if a string read meets a
			// dateTime element, the serializer throws.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			m_strAuditCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strActivityCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strGroupCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strAuditmanCode = (String)serializer.Deserialize(reader);
			// The enum goes through its own XmlSerializer, which reads it as the member name, so
			// renaming a CoBooleanType member would break previously written XML.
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
		/// Xml序列化
		/// </summary>
		/// <param name="writer">Xml写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Emits fourteen elements with no field names: four strings, the flag, the creator
			// name, three creation times, the editor name, three edit times, and the remark.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strAuditCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strActivityCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strGroupCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strAuditmanCode);
			// Writes IsFail by its enum member name, which is what the matching read in
			// XmlDeserialize expects.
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
		/// 克隆
		/// </summary>
		/// <returns>克隆副本</returns>
		public override Object Clone()
		{
			// Builds the copy through the copy constructor, so Clone stays in step with it when
			// fields change.
			return new TBrContestAuditmanSet(this);
		}

		/// <summary>
		/// 将对象属性序列化为Json.
		/// </summary>
		/// <param name="element">Json元素.</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Each field is written by name through the base helpers, so the key order here does
			// not matter, unlike in XML.
			JsonSetString(element, "AuditCode", m_strAuditCode);
			JsonSetString(element, "ActivityCode", m_strActivityCode);
			JsonSetString(element, "GroupCode", m_strGroupCode);
			JsonSetString(element, "AuditmanCode", m_strAuditmanCode);
			// The flag uses its own helper, JsonSetBooleanType, rather than the string one,
			// keeping the tri-state value intact.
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
		/// 从Json中加载属性.
		/// </summary>
		/// <param name="element">Json对象.</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{
			// Restores every field from the Hashtable by the same keys as SaveToJsonElement,
			// bypassing the trimming setters.
			m_strAuditCode = JsonGetString(element, "AuditCode");
			m_strActivityCode = JsonGetString(element, "ActivityCode");
			m_strGroupCode = JsonGetString(element, "GroupCode");
			m_strAuditmanCode = JsonGetString(element, "AuditmanCode");
			// IsFail is read back with the matching JsonGetBooleanType helper.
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
