/*
 * Holds one "good works" record, which marks a work by its code and keeps a tri-state IsFail flag,
 * creator and editor names and times, From/To bounds for both times, and a remark, as a TBoDatum
 * subclass. String properties trim on set; the constructors, Clone and the three serialization
 * formats move fields directly. Binary and JSON pair each value with a key name, while XML relies
 * only on the order of writes and reads. All paths list the same twelve fields, so they must
 * change together.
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

namespace Galnolor.EpsInterface.ContestGoodWorks
{
	/// <summary>
	/// 大赛优秀作品 业务数据对象
	/// </summary>
	[Serializable()]
	public class TBrContestGoodWorks : TBoDatum
	{
		/// <summary>
		/// GoodWorksCode identifies this record, while WorksCode points at the work it marks.
		/// </summary>
		private String	m_strGoodWorksCode;		// 数据ID
		private String	m_strWorksCode;		// 作品Code
		private CoBooleanType	m_IsFail;		// 是否失效
		private String	m_strMakeMan;		// 创建人
		private DateTime	m_MakeTime;		// 创建时间
		/// <summary>
		/// The From/To fields for both times are only carried through copy and serialization here,
		/// with no range checks.
		/// </summary>
		private DateTime	m_FromMakeTime;		// From创建时间
		private DateTime	m_ToMakeTime;		// To创建时间
		private String	m_strEditMan;		// 更新人
		private DateTime	m_EditTime;		// 更新时间
		private DateTime	m_FromEditTime;		// From更新时间
		private DateTime	m_ToEditTime;		// To更新时间
		private String	m_strRemark;		// 备注

		/// <summary>
		/// TBrContestGoodWorks类 的新实例
		/// </summary>
		public TBrContestGoodWorks()
		{
			// Strings begin empty and both stamp times begin at DateTime.MinValue. The From/To
			// fields keep default(DateTime), the same value, without an explicit assignment.
			m_strGoodWorksCode = string.Empty;
			m_strWorksCode = string.Empty;
			// Unknown is the starting flag, so an untouched record reads as neither failed nor
			// active.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// TBrContestGoodWorks类 的新实例
		/// </summary>
		public TBrContestGoodWorks(TBrContestGoodWorks reference)
		{
			// On null the fields keep C# defaults because the default constructor is not chained:
			// strings are null and IsFail is the enum's zero value.
			if (reference == null)
			{
				return;
			}
			// Values are copied field by field through the getters into the private fields,
			// skipping the setters and their Trim. Every field is immutable or a value type, so
			// the copy is independent.
			m_strGoodWorksCode = reference.GoodWorksCode;
			m_strWorksCode = reference.WorksCode;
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
		protected TBrContestGoodWorks(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// 数据ID
		/// </summary>
		public String GoodWorksCode
		{
			set
			{
				// Trim means " W9 " is stored as "W9". A null value makes Trim throw
				// NullReferenceException.
				m_strGoodWorksCode = value.Trim();
			}
			get
			{
				return m_strGoodWorksCode;
			}
		}
		/// <summary>
		/// 作品Code
		/// </summary>
		public String WorksCode
		{
			set
			{
				m_strWorksCode = value.Trim();
			}
			get
			{
				return m_strWorksCode;
			}
		}
		/// <summary>
		/// 是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// Any CoBooleanType value is accepted without checking.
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
				// The value is stored as given, with no Kind conversion or bounds check.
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
				// Remarks are trimmed, so surrounding whitespace in a note is not kept.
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
			// Keys must be the exact names written by Serialize, and a missing key makes
			// SerializationInfo throw. Restored strings are not trimmed because the setters are
			// skipped.
			m_strGoodWorksCode = info.GetString("GoodWorksCode");
			m_strWorksCode = info.GetString("WorksCode");
			// The enum has no typed getter on SerializationInfo, so it is read with GetValue and
			// cast.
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
			// These twelve key names are the binary contract with Deserialize and are spelled the
			// same as the JSON keys.
			info.AddValue("GoodWorksCode", m_strGoodWorksCode, typeof(String));
			info.AddValue("WorksCode", m_strWorksCode, typeof(String));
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
			// Reads twelve elements strictly in the order XmlSerialize wrote them. Since no names
			// are checked, swapping GoodWorksCode and WorksCode in one method would exchange their
			// values silently, while a string/DateTime mismatch would throw.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			m_strGoodWorksCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strWorksCode = (String)serializer.Deserialize(reader);
			// The flag is read through an XmlSerializer for CoBooleanType, which parses the enum
			// member name written by XmlSerialize.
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
			// Writes the fields as unnamed elements in the declaration order of the class, which
			// XmlDeserialize depends on.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strGoodWorksCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strWorksCode);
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
			// Delegates to the copy constructor, so adding a field there is enough for Clone to
			// include it.
			return new TBrContestGoodWorks(this);
		}

		/// <summary>
		/// 将对象属性序列化为Json.
		/// </summary>
		/// <param name="element">Json元素.</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{
			// Fields are stored by key through the base helpers, so their order here does not
			// affect reading.
			JsonSetString(element, "GoodWorksCode", m_strGoodWorksCode);
			JsonSetString(element, "WorksCode", m_strWorksCode);
			// The flag uses the dedicated boolean-type helper instead of a string conversion.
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
			// Restores each field by the same key names that SaveToJsonElement wrote. Values
			// bypass the setters and are not trimmed.
			m_strGoodWorksCode = JsonGetString(element, "GoodWorksCode");
			m_strWorksCode = JsonGetString(element, "WorksCode");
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
