/*
 * Holds one asset configuration record in private fields and moves it, field by field, between
 * binary SerializationInfo, positional XML, a Hashtable of JSON elements and in-memory copies.
 * Each public property reads its field directly, and every string setter trims its value. Data
 * arriving through deserialization or the copy constructor is assigned straight to the fields, so
 * it is never trimmed. The serialization constructor and Deserialize read the keys Serialize
 * writes, XmlDeserialize must consume elements in exactly the order XmlSerialize emits them, and
 * LoadFromJsonElement mirrors SaveToJsonElement key for key. Clone builds its copy through the
 * copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetConfig
{
	///
	/// TBrAssetConfig 实体类。资产配置
	///
	[Serializable]
	public class TBrAssetConfig : TBoDatum
	{
		#region 字段

		/// <summary>
		/// Each field below appears under the same key name, without its prefix, in
		/// SerializationInfo and in the JSON Hashtable, and holds a fixed position in the XML
		/// sequence. Adding or removing a field means changing the serialization constructor,
		/// Deserialize, Serialize, both XML methods, both JSON methods and the copy constructor
		/// together.
		/// </summary>
		private string m_strConfigCode;
		private CoEnumerateInteger m_AssetsTypeCode;
		private string m_strCardCode;
		private string m_strConfigClassCode;
		private string m_strConfigTypeCode;
		private string m_strConfigNumber;
		private string m_strConfigModel;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The four From/To times are not assigned by the parameterless constructor, so they start
		/// as default(DateTime), which equals DateTime.MinValue. That is the same value MakeTime
		/// and EditTime are given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		#endregion

		#region 构造函数

		/// <summary>
		/// 初始化 TBrAssetConfig 类的新实例。
		/// </summary>
		public TBrAssetConfig()
		{
			// Strings start as String.Empty rather than null. The setters cannot set null later,
			// because Trim on a null value throws NullReferenceException.
			m_strConfigCode = String.Empty;
			// Both enumerated fields start at their Unknown value, and a freshly built instance
			// serializes that value until a caller assigns another.
			m_AssetsTypeCode = CoEnumerateInteger.Unknown;
			m_strCardCode = String.Empty;
			m_strConfigClassCode = String.Empty;
			m_strConfigTypeCode = String.Empty;
			m_strConfigNumber = String.Empty;
			m_strConfigModel = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 用指定 TBrAssetConfig 的实例初始化 TBrAssetConfig 类的新实例。
		/// </summary>
		/// <param name="reference"> 一个用于初始化的 TBrAssetConfig 的实例。 </param>
		public TBrAssetConfig(TBrAssetConfig reference)
		{
			// With a null reference the constructor returns at once. String fields stay null and
			// the other fields keep their language defaults, not the String.Empty and Unknown
			// values of the parameterless constructor, because this constructor does not chain to
			// this().
			if (reference == null)
				return;

			// Values are read through the public getters, which return the fields unchanged, so
			// nothing is trimmed here. Strings are immutable, so sharing them with the source is
			// harmless. Base-class state comes from TBoDatum's parameterless constructor and is
			// not copied from reference.
			m_strConfigCode = reference.ConfigCode;
			m_AssetsTypeCode = reference.AssetsTypeCode;
			m_strCardCode = reference.CardCode;
			m_strConfigClassCode = reference.ConfigClassCode;
			m_strConfigTypeCode = reference.ConfigTypeCode;
			m_strConfigNumber = reference.ConfigNumber;
			m_strConfigModel = reference.ConfigModel;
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
		/// 初始化 TBrAssetConfig 类的新实例。
		/// </summary>
		/// <param name="info"> SerializationInfo。有关引发的异常的信息。</param>
		/// <param name="context"> StreamingContext。有关源或目标的上下文信息。 </param>
		protected TBrAssetConfig(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Runs after base(info, context) has restored the base part. Each GetString or
			// GetDateTime call throws SerializationException if its key is absent, so the stream
			// must hold every key that Serialize writes.
			m_strConfigCode = info.GetString("ConfigCode");
			// The stored object is fetched with GetValue and then cast, so the value recorded
			// under this key must be a CoEnumerateInteger or the cast fails.
			m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
			m_strCardCode = info.GetString("CardCode");
			m_strConfigClassCode = info.GetString("ConfigClassCode");
			m_strConfigTypeCode = info.GetString("ConfigTypeCode");
			m_strConfigNumber = info.GetString("ConfigNumber");
			m_strConfigModel = info.GetString("ConfigModel");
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
		/// 获取或设置 ConfigCode。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string ConfigCode
		{
			get
			{
				return (m_strConfigCode);
			}
			set
			{
				// Trim strips leading and trailing whitespace, so "  CF-01 " is stored as "CF-01".
				// Assigning null throws NullReferenceException instead of storing it. Every other
				// string setter follows the same rule.
				m_strConfigCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 AssetsTypeCode。
		/// </summary>
		public CoEnumerateInteger AssetsTypeCode
		{
			get
			{
				return (m_AssetsTypeCode);
			}
			set
			{
				// Non-string setters store the value exactly as given, with no range or
				// consistency check.
				m_AssetsTypeCode = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 CardCode。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string CardCode
		{
			get
			{
				return (m_strCardCode);
			}
			set
			{
				m_strCardCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 ConfigClassCode。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string ConfigClassCode
		{
			get
			{
				return (m_strConfigClassCode);
			}
			set
			{
				m_strConfigClassCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 ConfigTypeCode。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string ConfigTypeCode
		{
			get
			{
				return (m_strConfigTypeCode);
			}
			set
			{
				m_strConfigTypeCode = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 ConfigNumber。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string ConfigNumber
		{
			get
			{
				return (m_strConfigNumber);
			}
			set
			{
				m_strConfigNumber = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 ConfigModel。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string ConfigModel
		{
			get
			{
				return (m_strConfigModel);
			}
			set
			{
				m_strConfigModel = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 IsFail。
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return (m_IsFail);
			}
			set
			{
				m_IsFail = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 MakeMan。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string MakeMan
		{
			get
			{
				return (m_strMakeMan);
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 MakeTime。
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return (m_MakeTime);
			}
			set
			{
				// No check ties MakeTime to FromMakeTime or ToMakeTime; each of the three is
				// stored on its own.
				m_MakeTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 FromMakeTime。
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return (m_FromMakeTime);
			}
			set
			{
				m_FromMakeTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 ToMakeTime。
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return (m_ToMakeTime);
			}
			set
			{
				m_ToMakeTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 EditMan。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string EditMan
		{
			get
			{
				return (m_strEditMan);
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		
		/// <summary>
		/// 获取或设置 EditTime。
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return (m_EditTime);
			}
			set
			{
				m_EditTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 FromEditTime。
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return (m_FromEditTime);
			}
			set
			{
				m_FromEditTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 ToEditTime。
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return (m_ToEditTime);
			}
			set
			{
				m_ToEditTime = value; ;
			}
		}
		
		/// <summary>
		/// 获取或设置 Remark。赋值时去除前导空格和尾随空格。
		/// </summary>
		public string Remark
		{
			get
			{
				return (m_strRemark);
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		#endregion 方法
		/// <summary>
		/// 使用已知类型的成员从序列化信息中将其反序列化。
		/// </summary>
		/// <param name="info"> SerializationInfo。有关引发的异常的信息。</param>
		/// <param name="context"> StreamingContext。有关源或目标的上下文信息。 </param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Repeats the key reads of the serialization constructor. Both lists must stay in step
			// with each other and with Serialize, or an instance restored through one path will
			// differ from one restored through the other.
			m_strConfigCode = info.GetString("ConfigCode");
			m_AssetsTypeCode = (CoEnumerateInteger)info.GetValue("AssetsTypeCode", typeof(CoEnumerateInteger));
			m_strCardCode = info.GetString("CardCode");
			m_strConfigClassCode = info.GetString("ConfigClassCode");
			m_strConfigTypeCode = info.GetString("ConfigTypeCode");
			m_strConfigNumber = info.GetString("ConfigNumber");
			m_strConfigModel = info.GetString("ConfigModel");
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
		/// 填充的已知类型的成员到序列化信息。
		/// </summary>
		/// <param name="info"> SerializationInfo。要填充的数据。 </param>
		/// <param name="context"> StreamingContext。 </param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Passing the declared type with each value fixes the type that the readers later
			// fetch and cast. These key strings are what the serialization constructor and
			// Deserialize look up.
			info.AddValue("ConfigCode", m_strConfigCode, typeof(String));
			info.AddValue("AssetsTypeCode", m_AssetsTypeCode, typeof(CoEnumerateInteger));
			info.AddValue("CardCode", m_strCardCode, typeof(String));
			info.AddValue("ConfigClassCode", m_strConfigClassCode, typeof(String));
			info.AddValue("ConfigTypeCode", m_strConfigTypeCode, typeof(String));
			info.AddValue("ConfigNumber", m_strConfigNumber, typeof(String));
			info.AddValue("ConfigModel", m_strConfigModel, typeof(String));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			// DateTime.MinValue is written like any other value, so an unset time comes back as
			// MinValue after a round trip.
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
		/// 从 XmlReader 流中读取已知类型的成员。
		/// </summary>
		/// <param name="reader"> XmlReader，从中读取对象的流。 </param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is positional. Each Deserialize call consumes the next element from
			// reader, so a field read out of order receives another field's element or fails.
			XmlSerializer oFormatter;
			// ConfigCode
			oFormatter = new XmlSerializer(typeof(String));
			// A new XmlSerializer is built for each field type. The root element name it expects
			// depends on that type; for example, string and DateTime values use differently named
			// elements.
			m_strConfigCode = (String)oFormatter.Deserialize(reader);
			// AssetsTypeCode
			oFormatter = new XmlSerializer(typeof(CoEnumerateInteger));
			m_AssetsTypeCode = (CoEnumerateInteger)oFormatter.Deserialize(reader);
			// CardCode
			oFormatter = new XmlSerializer(typeof(String));
			m_strCardCode = (String)oFormatter.Deserialize(reader);
			// ConfigClassCode
			oFormatter = new XmlSerializer(typeof(String));
			m_strConfigClassCode = (String)oFormatter.Deserialize(reader);
			// ConfigTypeCode
			oFormatter = new XmlSerializer(typeof(String));
			m_strConfigTypeCode = (String)oFormatter.Deserialize(reader);
			// ConfigNumber
			oFormatter = new XmlSerializer(typeof(String));
			m_strConfigNumber = (String)oFormatter.Deserialize(reader);
			// ConfigModel
			oFormatter = new XmlSerializer(typeof(String));
			m_strConfigModel = (String)oFormatter.Deserialize(reader);
			// IsFail
			oFormatter = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)oFormatter.Deserialize(reader);
			// MakeMan
			oFormatter = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)oFormatter.Deserialize(reader);
			// MakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)oFormatter.Deserialize(reader);
			// FromMakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)oFormatter.Deserialize(reader);
			// ToMakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)oFormatter.Deserialize(reader);
			// EditMan
			oFormatter = new XmlSerializer(typeof(String));
			m_strEditMan = (String)oFormatter.Deserialize(reader);
			// EditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)oFormatter.Deserialize(reader);
			// FromEditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)oFormatter.Deserialize(reader);
			// ToEditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)oFormatter.Deserialize(reader);
			// Remark
			oFormatter = new XmlSerializer(typeof(String));
			// Remark is read last, matching its last place in XmlSerialize, so the reader is left
			// just past the Remark element.
			m_strRemark = (String)oFormatter.Deserialize(reader);
		}
		/// <summary>
		/// 将已知类型的成员写入到 XmlWriter 流中。
		/// </summary>
		/// <param name="writer"> XmlWriter，要写入的流。 </param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes one element per field in a fixed order that XmlDeserialize replays.
			// Reordering, inserting or removing a field here without the same change there breaks
			// every XML round trip.
			XmlSerializer oFormatter;
			// ConfigCode
			oFormatter = new XmlSerializer(typeof(String));
			// Each field gets its own serializer, built for the field's declared type, and
			// XmlDeserialize uses a serializer of the same type at the same position.
			oFormatter.Serialize(writer, m_strConfigCode);
			// AssetsTypeCode
			oFormatter = new XmlSerializer(typeof(CoEnumerateInteger));
			oFormatter.Serialize(writer, m_AssetsTypeCode);
			// CardCode
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strCardCode);
			// ConfigClassCode
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strConfigClassCode);
			// ConfigTypeCode
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strConfigTypeCode);
			// ConfigNumber
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strConfigNumber);
			// ConfigModel
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strConfigModel);
			// IsFail
			oFormatter = new XmlSerializer(typeof(CoBooleanType));
			oFormatter.Serialize(writer, m_IsFail);
			// MakeMan
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strMakeMan);
			// MakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_MakeTime);
			// FromMakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_FromMakeTime);
			// ToMakeTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_ToMakeTime);
			// EditMan
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strEditMan);
			// EditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_EditTime);
			// FromEditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_FromEditTime);
			// ToEditTime
			oFormatter = new XmlSerializer(typeof(DateTime));
			oFormatter.Serialize(writer, m_ToEditTime);
			// Remark
			oFormatter = new XmlSerializer(typeof(String));
			oFormatter.Serialize(writer, m_strRemark);
		}
		/// <summary>
		/// 用实例的相同值创建一个新对象。
		/// 此方法在克隆整个对象层次结构（比如，一个 TBiPerson 实例）
		/// 中的相互关联的实体时尤为有用。
		/// </summary>
		public override Object Clone()
		{
			// Clone goes through the copy constructor.
			return (new TBrAssetConfig(this));
		}
		#region 方法 - Json反序列化与序列化
		/// <summary>
		/// 序列化TBo到JSON元素集合。
		/// </summary>
		/// <param name="element">JSON元素。</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Writes each field under its key through the base class's typed JsonSet helpers, with
			// the helper chosen by field type. The keys match those of Serialize and must match
			// the ones LoadFromJsonElement reads.
			JsonSetString(element, "ConfigCode", m_strConfigCode);
			JsonSetEnumerateInteger(element, "AssetsTypeCode", m_AssetsTypeCode);
			JsonSetString(element, "CardCode", m_strCardCode);
			JsonSetString(element, "ConfigClassCode", m_strConfigClassCode);
			JsonSetString(element, "ConfigTypeCode", m_strConfigTypeCode);
			JsonSetString(element, "ConfigNumber", m_strConfigNumber);
			JsonSetString(element, "ConfigModel", m_strConfigModel);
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
		/// 从JSON元素集合反序列化到TBo。
		/// </summary>
		/// <param name="element">JSON元素。</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the keys SaveToJsonElement writes, using the JsonGet helper that matches
			// each field's type. Values are assigned straight to the fields, bypassing the
			// trimming setters.
			m_strConfigCode = JsonGetString(element, "ConfigCode");
			m_AssetsTypeCode = JsonGetEnumerateInteger(element, "AssetsTypeCode");
			m_strCardCode = JsonGetString(element, "CardCode");
			m_strConfigClassCode = JsonGetString(element, "ConfigClassCode");
			m_strConfigTypeCode = JsonGetString(element, "ConfigTypeCode");
			m_strConfigNumber = JsonGetString(element, "ConfigNumber");
			m_strConfigModel = JsonGetString(element, "ConfigModel");
			// IsFail goes through the BooleanType helper and AssetsTypeCode through the
			// EnumerateInteger helper. This is the same typed pairing SaveToJsonElement uses when
			// writing them.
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
