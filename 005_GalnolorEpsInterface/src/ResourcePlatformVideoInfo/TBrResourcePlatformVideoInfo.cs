/*
 * Holds one video-info record as a TBoDatum subclass: twenty private fields behind public
 * properties, where the string setters trim their input and the numeric, date and flag setters
 * store values as given. The same twenty fields go through four overridden paths: binary
 * serialization keyed by name, XML serialization in a fixed positional order, a Hashtable used as
 * a JSON element, and the copy constructor that Clone uses. FileSize, MakeTime and EditTime each
 * have From and To companions that this class only stores and carries through every path; nothing
 * here compares them. Every loading path assigns fields directly, so loaded values skip the
 * trimming setters.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformVideoInfo
{
	/// <summary>
	///  对象[TBrResourcePlatformVideoInfo]
	///  摘要: 资源平台_视频信息
	/// </summary>
	[Serializable]
	public class TBrResourcePlatformVideoInfo : TBoDatum
	{
		/// <summary>
        ///  属性[VideoCode]
        ///  摘要: 视频编码
		/// </summary>
		private string m_strVideoCode;
		/// <summary>
        ///  属性[SystemCode]
        ///  摘要: 所属系统编码(工作平台系统定义)
		/// </summary>
		private string m_strSystemCode;
		/// <summary>
        ///  属性[RecordId]
        ///  摘要: 记录ID
		/// </summary>
		private string m_strRecordId;
		/// <summary>
        ///  属性[VideoName]
        ///  摘要: 视频名称
		/// </summary>
		private string m_strVideoName;
		/// <summary>
        ///  属性[FileSize]
        ///  摘要: 文件大小
		/// </summary>
		private decimal m_decFileSize;
		/// <summary>
        ///  属性[FromFileSize]
        ///  摘要: 起始----文件大小
		/// </summary>
		private decimal m_decFromFileSize;
		/// <summary>
        ///  属性[ToFileSize]
        ///  摘要: 结束----文件大小
		/// </summary>
		private decimal m_decToFileSize;
		/// <summary>
        ///  属性[VideoJson]
        ///  摘要: 视频信息列表
        ///  ASS部件编译时, 使用json对象保存
		/// </summary>
		private string m_strVideoJson;
		/// <summary>
        ///  属性[VideoState]
        ///  摘要: 处理状态
        ///  0、 未处理
        ///  1、 处理中
        ///  2、 已经处理
		/// </summary>
		private CoEnumerateInteger m_VideoState;
		/// <summary>
        ///  属性[IsFail]
        ///  摘要: 是否失败
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
        ///  属性[MakeMan]
        ///  摘要: 制作人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
        ///  属性[MakeTime]
        ///  摘要: 制作日期
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
        ///  属性[FromMakeTime]
        ///  摘要: 起始----制作日期
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
        ///  属性[ToMakeTime]
        ///  摘要: 结束----制作日期
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
        ///  属性[EditMan]
        ///  摘要: 修改人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
        ///  属性[EditTime]
        ///  摘要: 修改日期
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
        ///  属性[FromEditTime]
        ///  摘要: 起始----修改日期
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
        ///  属性[ToEditTime]
        ///  摘要: 结束----修改日期
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
        ///  属性[Remark]
        ///  摘要: 备注
		/// </summary>
		private string m_strRemark;
		/// <summary>
        ///  属性[IsDelete]
        ///  摘要: 已删除
		/// </summary>
		private CoBooleanType m_IsDelete;
		/// <summary>
        ///  构造函数[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo]
        ///  摘要: 构造函数
		/// </summary>
		public TBrResourcePlatformVideoInfo()
		{
			// Strings start empty rather than null, so a fresh object serialized without any
			// property set writes empty strings in every format.
			m_strVideoCode = String.Empty;
			m_strSystemCode = String.Empty;
			m_strRecordId = String.Empty;
			m_strVideoName = String.Empty;
			// Sizes start at Decimal.MinValue, not 0, so a size never assigned reads back as
			// Decimal.MinValue and a real size of 0 stays distinct from it.
			m_decFileSize = Decimal.MinValue;
			m_decFromFileSize = Decimal.MinValue;
			m_decToFileSize = Decimal.MinValue;
			m_strVideoJson = String.Empty;
			// Both flag types start at their Unknown member rather than at any state or yes/no
			// value.
			m_VideoState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are set here; the four From/To date fields keep the
			// language default, which equals DateTime.MinValue, so all six dates start at the same
			// value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}
		/// <summary>
        ///  构造函数[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo]
        ///  摘要: 构造函数
		/// </summary>
		/// <param name="reference"> 引用对象</param>
		public TBrResourcePlatformVideoInfo(Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo reference)
		{
			// A null reference returns before any assignment, and this constructor does not chain
			// to the parameterless one, so strings stay null and decimals stay 0 instead of the
			// empty and Decimal.MinValue starting values; later string property reads then return
			// null.
			if(reference == null)
				return;
			// Values are read through the getters, which return the fields unchanged, so the copy
			// matches the source field for field; only the fields declared in this class are
			// copied, and the base part comes from its own parameterless constructor.
			m_strVideoCode = reference.VideoCode;
			m_strSystemCode = reference.SystemCode;
			m_strRecordId = reference.RecordId;
			m_strVideoName = reference.VideoName;
			m_decFileSize = reference.FileSize;
			m_decFromFileSize = reference.FromFileSize;
			m_decToFileSize = reference.ToFileSize;
			m_strVideoJson = reference.VideoJson;
			m_VideoState = reference.VideoState;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the parameterless constructor, this one also carries the four From/To dates.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
		}
		/// <summary>
        ///  构造函数[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo]
        ///  摘要: 构造函数
		/// </summary>
		/// <param name="info">信息生成</param>
		/// <param name="context">流上下文</param>
		protected TBrResourcePlatformVideoInfo(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.VideoCode]
        ///  摘要: 视频编码
		/// </summary>
		public string VideoCode
		{
			get
			{
				return m_strVideoCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  V001 " is stored as "V001";
				// a null value throws NullReferenceException because Trim is called on it. Every
				// string setter in this class follows the same rule.
				m_strVideoCode = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.SystemCode]
        ///  摘要: 所属系统编码(工作平台系统定义)
		/// </summary>
		public string SystemCode
		{
			get
			{
				return m_strSystemCode;
			}
			set
			{
				m_strSystemCode = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.RecordId]
        ///  摘要: 记录ID
		/// </summary>
		public string RecordId
		{
			get
			{
				return m_strRecordId;
			}
			set
			{
				m_strRecordId = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.VideoName]
        ///  摘要: 视频名称
		/// </summary>
		public string VideoName
		{
			get
			{
				return m_strVideoName;
			}
			set
			{
				m_strVideoName = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.FileSize]
        ///  摘要: 文件大小
		/// </summary>
		public decimal FileSize
		{
			get
			{
				return m_decFileSize;
			}
			set
			{
				// Stored as given with no range check, so a negative size or Decimal.MinValue is
				// accepted.
				m_decFileSize = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.FromFileSize]
        ///  摘要: 起始----文件大小
		/// </summary>
		public decimal FromFileSize
		{
			get
			{
				return m_decFromFileSize;
			}
			set
			{
				// FromFileSize and ToFileSize are independent; nothing here requires From to be at
				// most To.
				m_decFromFileSize = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.ToFileSize]
        ///  摘要: 结束----文件大小
		/// </summary>
		public decimal ToFileSize
		{
			get
			{
				return m_decToFileSize;
			}
			set
			{
				m_decToFileSize = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.VideoJson]
        ///  摘要: 视频信息列表
        ///  ASS部件编译时, 使用json对象保存
		/// </summary>
		public string VideoJson
		{
			get
			{
				return m_strVideoJson;
			}
			set
			{
				// VideoJson is trimmed like the other strings but is not parsed or validated as
				// JSON here.
				m_strVideoJson = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.VideoState]
        ///  摘要: 处理状态
        ///  0、 未处理
        ///  1、 处理中
        ///  2、 已经处理
		/// </summary>
		public CoEnumerateInteger VideoState
		{
			get
			{
				return m_VideoState;
			}
			set
			{
				// Any CoEnumerateInteger value is accepted; nothing here limits it to the states
				// listed above.
				m_VideoState = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.IsFail]
        ///  摘要: 是否失败
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				m_IsFail = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.MakeMan]
        ///  摘要: 制作人
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.MakeTime]
        ///  摘要: 制作日期
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Dates are stored as given, keeping whatever Kind the caller's DateTime carries.
				m_MakeTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.FromMakeTime]
        ///  摘要: 起始----制作日期
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				m_FromMakeTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.ToMakeTime]
        ///  摘要: 结束----制作日期
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				m_ToMakeTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.EditMan]
        ///  摘要: 修改人
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.EditTime]
        ///  摘要: 修改日期
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// Neither EditTime nor MakeTime is updated when other properties change; callers
				// must set them.
				m_EditTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.FromEditTime]
        ///  摘要: 起始----修改日期
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				m_FromEditTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.ToEditTime]
        ///  摘要: 结束----修改日期
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				m_ToEditTime = value;
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.Remark]
        ///  摘要: 备注
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
        ///  属性[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.IsDelete]
        ///  摘要: 已删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				// Setting this only changes the flag; no record is removed here.
				m_IsDelete = value;
			}
		}

		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.Deserialize]
        ///  摘要: 二进制反序列化
		/// </summary>
		/// <param name="info">信息生成</param>
		/// <param name="context">流上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values are looked up by key, so their order need not match Serialize, but each key
			// must match its AddValue name exactly; GetString and the other getters throw
			// SerializationException when a key is absent, so renaming a key breaks reading data
			// written under the old name.
			m_strVideoCode = info.GetString("VideoCode");
			m_strSystemCode = info.GetString("SystemCode");
			m_strRecordId = info.GetString("RecordId");
			m_strVideoName = info.GetString("VideoName");
			m_decFileSize = info.GetDecimal("FileSize");
			m_decFromFileSize = info.GetDecimal("FromFileSize");
			m_decToFileSize = info.GetDecimal("ToFileSize");
			m_strVideoJson = info.GetString("VideoJson");
			// GetValue returns object, so the cast back to the flag type is needed.
			m_VideoState = (CoEnumerateInteger)info.GetValue("VideoState", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			// The From/To dates travel in binary form too, so an object sent this way keeps its
			// range bounds.
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.Serialize]
        ///  摘要: 二进制序列化
		/// </summary>
		/// <param name="info">信息生成</param>
		/// <param name="context">流上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes all twenty fields under their property names, including the From/To bounds;
			// each name here is the key Deserialize looks up, so the two lists must change
			// together.
			info.AddValue("VideoCode", m_strVideoCode, typeof(string));
			info.AddValue("SystemCode", m_strSystemCode, typeof(string));
			info.AddValue("RecordId", m_strRecordId, typeof(string));
			info.AddValue("VideoName", m_strVideoName, typeof(string));
			info.AddValue("FileSize", m_decFileSize, typeof(decimal));
			info.AddValue("FromFileSize", m_decFromFileSize, typeof(decimal));
			info.AddValue("ToFileSize", m_decToFileSize, typeof(decimal));
			info.AddValue("VideoJson", m_strVideoJson, typeof(string));
			info.AddValue("VideoState", m_VideoState, typeof(CoEnumerateInteger));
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
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.XmlDeserialize]
        ///  摘要: XML反序列化
		/// </summary>
		/// <param name="reader">读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads one XML element per field in strict sequence from the reader's current
			// position, so this order must stay identical to XmlSerialize; inserting, removing or
			// swapping one line shifts every later field onto the wrong element, and a serializer
			// built for one type meeting another type's element throws InvalidOperationException.
			XmlSerializer netSerializer = null;
			netSerializer = new XmlSerializer(typeof(string));
			// A string element written as nil comes back as null here, and this path skips the
			// trimming setter, so fields may hold null or untrimmed text after loading.
			m_strVideoCode = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strSystemCode = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strRecordId = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strVideoName = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(decimal));
			// The cast unboxes the result, so the element must hold a decimal; a Decimal.MinValue
			// that was written out reads back as the same value.
			m_decFileSize = (decimal)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(decimal));
			m_decFromFileSize = (decimal)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(decimal));
			m_decToFileSize = (decimal)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strVideoJson = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_VideoState = (CoEnumerateInteger)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			// DateTime elements are parsed back from the text XmlSerializer wrote for them, in the
			// same order as written.
			m_MakeTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)netSerializer.Deserialize(reader);
			netSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)netSerializer.Deserialize(reader);
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.XmlSerialize]
        ///  摘要: XML序列化
		/// </summary>
		/// <param name="writer">写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own root element, named after its type, through a new
			// XmlSerializer for that type, in the fixed order XmlDeserialize reads them back.
			XmlSerializer netSerializer = null;
			netSerializer = new XmlSerializer(typeof(string));
			// A null string is written as an element marked nil, which XmlDeserialize turns back
			// into null.
			netSerializer.Serialize(writer, m_strVideoCode);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strSystemCode);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strRecordId);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strVideoName);
			netSerializer = new XmlSerializer(typeof(decimal));
			netSerializer.Serialize(writer, m_decFileSize);
			netSerializer = new XmlSerializer(typeof(decimal));
			netSerializer.Serialize(writer, m_decFromFileSize);
			netSerializer = new XmlSerializer(typeof(decimal));
			netSerializer.Serialize(writer, m_decToFileSize);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strVideoJson);
			netSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			netSerializer.Serialize(writer, m_VideoState);
			netSerializer = new XmlSerializer(typeof(CoBooleanType));
			netSerializer.Serialize(writer, m_IsFail);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strMakeMan);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_MakeTime);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_FromMakeTime);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_ToMakeTime);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strEditMan);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_EditTime);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_FromEditTime);
			netSerializer = new XmlSerializer(typeof(DateTime));
			netSerializer.Serialize(writer, m_ToEditTime);
			netSerializer = new XmlSerializer(typeof(string));
			netSerializer.Serialize(writer, m_strRemark);
			netSerializer = new XmlSerializer(typeof(CoBooleanType));
			netSerializer.Serialize(writer, m_IsDelete);
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.Clone]
        ///  摘要: 复制对象
		/// </summary>
		/// <returns>复制出来的对象</returns>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so a field added to the class must also be
			// copied there or the clone drops it.
			return new TBrResourcePlatformVideoInfo(this);
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.SaveToJsonElement]
        ///  摘要: 保存到element中
		/// </summary>
		/// <param name="element">节点</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Stores each field in the Hashtable under the same property name used by the other
			// formats; LoadFromJsonElement reads these exact keys, so a key changed here must
			// change there too.
			JsonSetString(element, "VideoCode", m_strVideoCode);
			JsonSetString(element, "SystemCode", m_strSystemCode);
			JsonSetString(element, "RecordId", m_strRecordId);
			JsonSetString(element, "VideoName", m_strVideoName);
			// Sizes still at Decimal.MinValue are passed to JsonSetDecimal as they are; this
			// method does no conversion of the starting value.
			JsonSetDecimal(element, "FileSize", m_decFileSize);
			JsonSetDecimal(element, "FromFileSize", m_decFromFileSize);
			JsonSetDecimal(element, "ToFileSize", m_decToFileSize);
			JsonSetString(element, "VideoJson", m_strVideoJson);
			JsonSetEnumerateInteger(element, "VideoState", m_VideoState);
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
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
		}
		/// <summary>
        ///  成员[Galnolor.EpsInterface.ResourcePlatformVideoInfo.TBrResourcePlatformVideoInfo.LoadFromJsonElement]
        ///  摘要: 从element中加载
		/// </summary>
		/// <param name="element">节点</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loads every field from the element by key and assigns fields directly, so the string
			// setters' trimming does not apply to JSON input; what a missing key yields depends on
			// the JsonGet helpers.
			m_strVideoCode = JsonGetString(element, "VideoCode");
			m_strSystemCode = JsonGetString(element, "SystemCode");
			m_strRecordId = JsonGetString(element, "RecordId");
			m_strVideoName = JsonGetString(element, "VideoName");
			m_decFileSize = JsonGetDecimal(element, "FileSize");
			m_decFromFileSize = JsonGetDecimal(element, "FromFileSize");
			m_decToFileSize = JsonGetDecimal(element, "ToFileSize");
			m_strVideoJson = JsonGetString(element, "VideoJson");
			m_VideoState = JsonGetEnumerateInteger(element, "VideoState");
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
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
	}
}
