/*
 * Carries one country record: code, name, English name, short name, a fail flag, creator and
 * editor with their times, from and to bounds for both times, a remark and a delete flag. The same
 * fifteen values travel through four paths that must stay in step. These are the copy constructor
 * used by Clone, binary serialization by key (Serialize paired with the deserialization
 * constructor or Deserialize), XML by position (XmlSerialize and XmlDeserialize), and JSON by key
 * (SaveToJsonElement and LoadFromJsonElement). A new field has to be added to every one of these
 * paths, or it is lost on that route. The string setters trim their input.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Country
{
	/// <summary>
	/// 国家实体
	/// </summary>
	[Serializable]
	public	class TBrCountry : TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// Trimmed only when set through CountryCode; the copy constructor and the serializers
		/// assign this field directly, so they store whatever they receive.
		/// </summary>
		private string					m_strCountryCode; //国家代号
		private string					m_strCountryName; //国家名称
		private string					m_strEnglishName;　//国家英文名
		private string					m_strShortName;　//简称
		/// <summary>
		/// Three-state flag; the default constructor starts it at CoBooleanType.Unknown rather than
		/// at a yes or no value.
		/// </summary>
		private CoBooleanType			m_IsFail;
		private string					m_strMakeMan;
		/// <summary>
		/// Starts at DateTime.MinValue in the default constructor.
		/// </summary>
		private DateTime				m_MakeTime;
		/// <summary>
		/// Not assigned in the default constructor, so it holds default(DateTime), which equals
		/// DateTime.MinValue, until set.
		/// </summary>
		private DateTime				m_FromMakeTime;
		private DateTime				m_ToMakeTime;
		private string					m_strEditMan;
		private DateTime				m_EditTime;
		/// <summary>
		/// Like the make-time bounds, this and m_ToEditTime start as default(DateTime) because no
		/// constructor line sets them.
		/// </summary>
		private DateTime				m_FromEditTime;
		private DateTime				m_ToEditTime;
		private string					m_strRemark;
		/// <summary>
		/// Starts at CoBooleanType.Unknown, the same as m_IsFail.
		/// </summary>
		private CoBooleanType			m_IsDelete;

		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrCountry()
		{
			// Strings start empty rather than null, so right after construction the getters return
			// usable strings.
			m_strCountryCode			= string.Empty; //国家代号
			m_strCountryName			= string.Empty; //国家名称
			m_strEnglishName			= string.Empty; //国家英文名
			m_strShortName				= string.Empty;　//简称
			// Both flags begin as Unknown, so a new record claims neither failure nor deletion.
			m_IsFail					= CoBooleanType.Unknown;
			m_strMakeMan				= string.Empty;
			// The four from and to bounds are left out here; as DateTime fields they already equal
			// DateTime.MinValue.
			m_MakeTime					= DateTime.MinValue;
			m_strEditMan				= string.Empty;
			m_EditTime					= DateTime.MinValue;
			m_strRemark					= string.Empty;
			m_IsDelete					= CoBooleanType.Unknown;
		}
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference"> 受拷贝对象</param>
		public TBrCountry(TBrCountry reference)
		{
			// A null source skips all copying, leaving strings null and flags at their enum zero
			// value, not the empty strings and Unknown set by the default constructor.
			if (reference == null) return;
			// Values are read through the getters but written straight to the fields, so they are
			// not trimmed again. Strings are immutable and DateTime is a value type, so the copy
			// shares no changeable string or date with the source.
			m_strCountryCode			= reference.CountryCode;
			m_strCountryName			= reference.CountryName;
			m_strEnglishName			= reference.EnglishName;
			m_strShortName				= reference.ShortName;
			m_IsFail					= reference.IsFail;
			m_strMakeMan				= reference.MakeMan;
			m_MakeTime					= reference.MakeTime;
			m_FromMakeTime				= reference.FromMakeTime;
			m_ToMakeTime				= reference.ToMakeTime;
			m_strEditMan				= reference.EditMan;
			m_EditTime					= reference.EditTime;
			m_FromEditTime				= reference.FromEditTime;
			m_ToEditTime				= reference.ToEditTime;
			m_strRemark					= reference.Remark;
			m_IsDelete					= reference.IsDelete;
		}
		#region 序列化
		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化流上下文对象</param>
		protected TBrCountry(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Each key read here must match a name written in Serialize; if a key is absent,
			// SerializationInfo throws SerializationException and the object is not built.
			m_strCountryCode			= info.GetString("CountryCode");
			m_strCountryName			= info.GetString("CountryName");
			m_strEnglishName			= info.GetString("EnglishName");
			m_strShortName				= info.GetString("ShortName");
			// GetValue returns object, so the flag is cast back to CoBooleanType, matching the
			// type given when it was written.
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan				= info.GetString("MakeMan");
			m_MakeTime					= info.GetDateTime("MakeTime");
			// The bounds are read even when they were never set, and then come back as
			// DateTime.MinValue.
			m_FromMakeTime				= info.GetDateTime("FromMakeTime");
			m_ToMakeTime				= info.GetDateTime("ToMakeTime");
			m_strEditMan				= info.GetString("EditMan");
			m_EditTime					= info.GetDateTime("EditTime");
			m_FromEditTime				= info.GetDateTime("FromEditTime");
			m_ToEditTime				= info.GetDateTime("ToEditTime");
			m_strRemark					= info.GetString("Remark");
			m_IsDelete					= (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}
		#endregion
		/// <summary>
		/// 国家代号
		/// </summary>
		public string CountryCode
		{
			set
			{
				// Trim drops leading and trailing whitespace, so " CN " is stored as "CN". A null
				// value throws NullReferenceException, because Trim is called on it.
				m_strCountryCode = value.Trim();
			}
			get
			{
				// Returns the stored value as is; a value restored by a serializer is not
				// re-trimmed on the way out.
				return m_strCountryCode;
			}
		}
		/// <summary>
		/// 国家名称
		/// </summary>
		public string CountryName
		{
			set
			{
				// Same trimming as CountryCode: surrounding spaces are removed, and null throws.
				m_strCountryName = value.Trim();
			}
			get
			{
				return m_strCountryName;
			}
		}
		/// <summary>
		/// 国家英文名
		/// </summary>
		public string EnglishName
		{
			set
			{
				// Trimmed like the other string setters, so "  France " becomes "France".
				m_strEnglishName = value.Trim();
			}
			get
			{
				return m_strEnglishName;
			}
		}
		/// <summary>
		/// 国家名称简称
		/// </summary>
		public string ShortName
		{
			set
			{
				// Trimmed on the way in; null is not accepted.
				m_strShortName = value.Trim();
			}
			get
			{
				return m_strShortName;
			}
		}
		/// <summary>
		/// 是否失败标志
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				// Any CoBooleanType value is stored, Unknown included, with no check.
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}
		/// <summary>
		/// 记录创建人
		/// </summary>
		public string MakeMan
		{
			set
			{
				// Trimmed like the other names; null throws.
				m_strMakeMan = value.Trim();
			}
			get
			{
				return m_strMakeMan;
			}
		}
		/// <summary>
		/// 记录创建时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				// No check is made, so any DateTime, MinValue included, is stored as given.
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
		/// <summary>
		/// 记录创建时间的起始值
		/// </summary>
		public DateTime FromMakeTime
		{
			set
			{
				// Stored on its own; nothing in this class compares it with ToMakeTime.
				m_FromMakeTime = value;
			}
			get
			{
				return m_FromMakeTime;
			}
		}
		/// <summary>
		/// 记录创建时间的截止值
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
		/// 记录最后编辑人
		/// </summary>
		public string EditMan
		{
			set
			{
				// Trimmed on set; null throws.
				m_strEditMan = value.Trim();
			}
			get
			{
				return m_strEditMan;
			}
		}
		/// <summary>
		/// 记录最后编辑时间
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
		/// 记录最后编辑时间的起始值
		/// </summary>
		public DateTime FromEditTime
		{
			set
			{
				// Stored on its own; nothing in this class compares it with ToEditTime.
				m_FromEditTime = value;
			}
			get
			{
				return m_FromEditTime;
			}
		}
		/// <summary>
		/// 记录最后编辑时间的截止值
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
		public string Remark
		{
			set
			{
				// Trimmed on set, so a remark of only spaces becomes an empty string.
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}
		/// <summary>
		/// 是否已经删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			set
			{
				// Accepts any CoBooleanType, Unknown included.
				m_IsDelete = value;
			}
			get
			{
				return m_IsDelete;
			}
		}
		#region 序列化
		/// <summary>
		/// 对实体对象进行反序列化
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化流上下文对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads the same keys as the deserialization constructor. The two lists must stay
			// identical, or one route would rebuild fields the other misses.
			m_strCountryCode			= info.GetString("CountryCode");
			m_strCountryName			= info.GetString("CountryName");
			m_strEnglishName			= info.GetString("EnglishName");
			m_strShortName				= info.GetString("ShortName");
			m_IsFail					= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan				= info.GetString("MakeMan");
			m_MakeTime					= info.GetDateTime("MakeTime");
			m_FromMakeTime				= info.GetDateTime("FromMakeTime");
			m_ToMakeTime				= info.GetDateTime("ToMakeTime");
			m_strEditMan				= info.GetString("EditMan");
			m_EditTime					= info.GetDateTime("EditTime");
			m_FromEditTime				= info.GetDateTime("FromEditTime");
			m_ToEditTime				= info.GetDateTime("ToEditTime");
			m_strRemark					= info.GetString("Remark");
			m_IsDelete					= (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}
		/// <summary>
		/// 对实体对象进行序列化
		/// </summary>
		/// <param name="info">序列化信息对象</param>
		/// <param name="context">序列化流上下文对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The names written here are what both the deserialization constructor and Deserialize
			// read, so renaming one key means renaming it in all three places.
			info.AddValue("CountryCode"              , m_strCountryCode                       , typeof(string          ));
			info.AddValue("CountryName"              , m_strCountryName                       , typeof(string          ));
			info.AddValue("EnglishName"              , m_strEnglishName                       , typeof(string          ));
			info.AddValue("ShortName"                , m_strShortName                         , typeof(string          ));
			// The flag is stored with typeof(CoBooleanType), matching the cast on the read side.
			info.AddValue("IsFail"                   , m_IsFail                               , typeof(CoBooleanType   ));
			info.AddValue("MakeMan"                  , m_strMakeMan                           , typeof(string          ));
			info.AddValue("MakeTime"                 , m_MakeTime                             , typeof(DateTime        ));
			info.AddValue("FromMakeTime"             , m_FromMakeTime                         , typeof(DateTime        ));
			info.AddValue("ToMakeTime"               , m_ToMakeTime                           , typeof(DateTime        ));
			info.AddValue("EditMan"                  , m_strEditMan                           , typeof(string          ));
			info.AddValue("EditTime"                 , m_EditTime                             , typeof(DateTime        ));
			info.AddValue("FromEditTime"             , m_FromEditTime                         , typeof(DateTime        ));
			info.AddValue("ToEditTime"               , m_ToEditTime                           , typeof(DateTime        ));
			info.AddValue("Remark"                   , m_strRemark                            , typeof(string          ));
			info.AddValue("IsDelete"                 , m_IsDelete                             , typeof(CoBooleanType   ));
		}
		/// <summary>
		/// 对实体对象进行xml反序列化
		/// </summary>
		/// <param name="reader">xml格式数据读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// An XmlSerializer for string, DateTime or CoBooleanType reads the next element of
			// that type, not a named field. The order here must therefore match XmlSerialize
			// exactly: swapping two neighbouring strings, such as the name and English name, would
			// load each into the other's field without any error.
			XmlSerializer s;
			// A new serializer is built for each value, and each call consumes one element from
			// the reader's current position.
			s                            = new XmlSerializer(typeof(string ));
			m_strCountryCode             = (string )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strCountryName             = (string )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strEnglishName             = (string )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strShortName               = (string )s.Deserialize(reader);
			// The fifth value read is the fail flag, matching the fifth value XmlSerialize writes.
			s                            = new XmlSerializer(typeof(CoBooleanType ));
			m_IsFail                     = (CoBooleanType )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strMakeMan                 = (string )s.Deserialize(reader);
			// Three DateTime values follow in a row: the make time, then its from bound, then its
			// to bound.
			s                            = new XmlSerializer(typeof(DateTime ));
			m_MakeTime                   = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(DateTime ));
			m_FromMakeTime               = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(DateTime ));
			m_ToMakeTime                 = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strEditMan                 = (string )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(DateTime ));
			m_EditTime                   = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(DateTime ));
			m_FromEditTime               = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(DateTime ));
			m_ToEditTime                 = (DateTime )s.Deserialize(reader);
			s                            = new XmlSerializer(typeof(string ));
			m_strRemark                  = (string )s.Deserialize(reader);
			// The last value read is the delete flag, the fifteenth written.
			s                            = new XmlSerializer(typeof(CoBooleanType ));
			m_IsDelete                   = (CoBooleanType )s.Deserialize(reader);
		}
		/// <summary>
		/// 对实体对象进行xml序列化
		/// </summary>
		/// <param name="writer">xml格式数据写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes all fifteen values in sequence, one serializer per value, in the order
			// XmlDeserialize expects to read them.
			XmlSerializer s;
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCountryCode);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCountryName);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEnglishName);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strShortName);
			// The fail flag is written fifth, after the four strings.
			s                            = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsFail);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strMakeMan);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_MakeTime);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromMakeTime);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToMakeTime);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEditMan);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EditTime);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEditTime);
			s                            = new XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEditTime);
			s                            = new XmlSerializer(typeof(string));
			s.Serialize(writer, m_strRemark);
			s                            = new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer, m_IsDelete);
		}
		#endregion
		/// <summary>
		/// 克隆该类的副本
		/// </summary>
		/// <returns>副本</returns>
		public override object Clone()
		{
			// Clone uses the copy constructor.
			return new TBrCountry(this);
		}
		#region 序列化和反序列化,调用
		/// <summary>
		/// 序列化自身
		/// </summary>
		/// <param name="element">json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Each value goes into the hashtable under its name, so the call order doesn't matter
			// here as it does for XML. ShortName comes before EnglishName here, yet both read back
			// correctly.
			JsonSetString(       element, "CountryCode"              , m_strCountryCode                       );
			JsonSetString(       element, "CountryName"              , m_strCountryName                       );
			JsonSetString(       element, "ShortName"                , m_strShortName                         );
			JsonSetString(       element, "EnglishName"              , m_strEnglishName                       );
			// Flags and dates go through their own typed helpers, and each must be read back with
			// the matching JsonGet helper below.
			JsonSetBooleanType(  element, "IsFail"                   , m_IsFail                               );
			JsonSetString(       element, "MakeMan"                  , m_strMakeMan                           );
			JsonSetDateTime(     element, "MakeTime"                 , m_MakeTime                             );
			JsonSetDateTime(     element, "FromMakeTime"             , m_FromMakeTime                         );
			JsonSetDateTime(     element, "ToMakeTime"               , m_ToMakeTime                           );
			JsonSetString(       element, "EditMan"                  , m_strEditMan                           );
			JsonSetDateTime(     element, "EditTime"                 , m_EditTime                             );
			JsonSetDateTime(     element, "FromEditTime"             , m_FromEditTime                         );
			JsonSetDateTime(     element, "ToEditTime"               , m_ToEditTime                           );
			JsonSetString(       element, "Remark"                   , m_strRemark                            );
			JsonSetBooleanType(  element, "IsDelete"                 , m_IsDelete                             );
		}
		/// <summary>
		/// 反序列化自身
		/// </summary>
		/// <param name="element">json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Keys must match the names written in SaveToJsonElement. What comes back for an
			// absent key depends on the JsonGet helpers of the base type.
			m_strCountryCode             = JsonGetString(       element, "CountryCode"              );
			m_strCountryName             = JsonGetString(       element, "CountryName"              );
			m_strShortName               = JsonGetString(       element, "ShortName"                );
			m_strEnglishName             = JsonGetString(       element, "EnglishName"              );
			// JsonGetBooleanType pairs with JsonSetBooleanType above. Reading a key with a helper
			// for another type would break the round trip.
			m_IsFail                     = JsonGetBooleanType(  element, "IsFail"                   );
			m_strMakeMan                 = JsonGetString(       element, "MakeMan"                  );
			// The three make-time values are read with JsonGetDateTime, the counterpart of
			// JsonSetDateTime in SaveToJsonElement.
			m_MakeTime                   = JsonGetDateTime(     element, "MakeTime"                 );
			m_FromMakeTime               = JsonGetDateTime(     element, "FromMakeTime"             );
			m_ToMakeTime                 = JsonGetDateTime(     element, "ToMakeTime"               );
			m_strEditMan                 = JsonGetString(       element, "EditMan"                  );
			m_EditTime                   = JsonGetDateTime(     element, "EditTime"                 );
			m_FromEditTime               = JsonGetDateTime(     element, "FromEditTime"             );
			m_ToEditTime                 = JsonGetDateTime(     element, "ToEditTime"               );
			m_strRemark                  = JsonGetString(       element, "Remark"                   );
			// The delete flag is the last of the fifteen values, so after this line every field is
			// replaced from the element.
			m_IsDelete                   = JsonGetBooleanType(  element, "IsDelete"                 );
		}
		#endregion


	}
}
