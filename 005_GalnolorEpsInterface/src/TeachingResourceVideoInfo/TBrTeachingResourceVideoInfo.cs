/*
 * Holds one teaching-resource video record: codes, name, file size, a JSON text payload, a state
 * value, fail and delete flags, maker and editor audit data, a remark, and paired From/To values
 * for file size, make time and edit time. The class derives from TBoDatum and overrides its binary
 * hooks (Serialize/Deserialize), XML hooks (XmlSerialize/XmlDeserialize) and JSON hooks
 * (SaveToJsonElement/LoadFromJsonElement), each pair covering the same 21 fields. Clone builds the
 * copy through the copy constructor. String setters trim their input, while decimal, enum-like and
 * DateTime setters store values unchanged, and no load path goes through the setters.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeachingResourceVideoInfo
{
	/// <summary>
	/// 教学资料视频信息（tbTeachingResourceVideoInfo）
	/// </summary>
	[Serializable]
	public class TBrTeachingResourceVideoInfo : TBoDatum
	{
		/// <summary>
		/// Each of the 21 fields below has one property, one copy-constructor line, and matching
		/// entries in every serialize/deserialize pair; adding a field means touching all of them,
		/// or it will be lost on clone or round trip.
		/// </summary>
		private	string					m_strVideoCode;
		private	string					m_strSystemCode;
		private	string					m_strUnitCode;
		private	string					m_strRecordId;
		private	string					m_strVideoName;
		/// <summary>
		/// Starts at -1 in the default constructor, as do the From/To size fields, so a fresh
		/// record reads -1 rather than 0 until a size is set.
		/// </summary>
		private	decimal					m_decFileSize;
		private	decimal					m_decFromFileSize;
		private	decimal					m_decToFileSize;
		private	string					m_strVideoJson;
		private	CoEnumerateInteger		m_VideoState;
		private	CoBooleanType			m_IsFail;
		private	string					m_strMakeMan;
		private	DateTime				m_MakeTime;
		/// <summary>
		/// The four From/To time fields are not assigned in the default constructor, so they keep
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// are given explicitly.
		/// </summary>
		private	DateTime				m_FromMakeTime;
		private	DateTime				m_ToMakeTime;
		private	string					m_strEditMan;
		private	DateTime				m_EditTime;
		private	DateTime				m_FromEditTime;
		private	DateTime				m_ToEditTime;
		private	string					m_strRemark;
		private	CoBooleanType			m_IsDelete;

		/// <summary>
		/// Gives every field a defined starting value: empty strings, -1 for the decimals, Unknown
		/// for the state and flag types, and DateTime.MinValue for MakeTime and EditTime, so no
		/// string field starts as null.
		/// </summary>
		public TBrTeachingResourceVideoInfo()
		{
			m_strVideoCode = string.Empty;
			m_strSystemCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_strRecordId = string.Empty;
			m_strVideoName = string.Empty;
			m_decFileSize = -1;
			m_decFromFileSize = -1;
			m_decToFileSize = -1;
			m_strVideoJson = string.Empty;
			m_VideoState = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}
		/// <summary>
		/// Copies by reading the source's public getters and writing straight to the fields, so
		/// values are not trimmed again. A null source returns before any assignment, leaving every
		/// field at its language default (null strings, 0 decimals, default(T) for the rest) rather
		/// than the values the parameterless constructor sets.
		/// </summary>
		public TBrTeachingResourceVideoInfo(TBrTeachingResourceVideoInfo reference)
		{
			if (reference == null) return;
			m_strVideoCode = reference.VideoCode;
			m_strSystemCode = reference.SystemCode;
			m_strUnitCode = reference.UnitCode;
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
		/// The body assigns nothing, so any field not set during base construction keeps its
		/// language default; this constructor takes the same info and context that Serialize
		/// filled.
		/// </summary>
		protected TBrTeachingResourceVideoInfo(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		/// <summary>
		/// 视频编号
		/// </summary>
		public string VideoCode
		{
			get
			{
				return m_strVideoCode;
			}
			set
			{
				// Trims before storing, so "  V001 " is kept as "V001"; calling Trim on a null
				// value throws, so null cannot be assigned through this or any other string setter
				// here.
				m_strVideoCode = value.Trim();
			}
		}
		/// <summary>
		/// 系统编号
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
		/// 单位编号
		/// </summary>
		public string UnitCode
		{
			get
			{
				return m_strUnitCode;
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}
		/// <summary>
		/// 记录ID
		/// </summary>
		public string RecordId
		{
			get
			{
				return m_strRecordId;
			}
			set
			{
				// Trimmed like the other string setters; no format or length check is made.
				m_strRecordId = value.Trim();
			}
		}
		/// <summary>
		/// 视频名称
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
		/// 文件大小
		/// </summary>
		public decimal FileSize
		{
			get
			{
				return m_decFileSize;
			}
			set
			{
				// Stored without any range check, so negative values, including the -1 default,
				// are accepted as they are.
				m_decFileSize = value;
			}
		}
		/// <summary> 
		/// 起始文件大小
		/// </summary>
		public decimal FromFileSize
		{
			get
			{
				return m_decFromFileSize;
			}
			set
			{
				// No check ties this value to ToFileSize; a From greater than To is stored as
				// given.
				m_decFromFileSize = value;
			}
		}
		/// <summary> 
		/// 终止文件大小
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
		/// 视频数据
		/// </summary>
		public string VideoJson
		{
			get
			{
				return m_strVideoJson;
			}
			set
			{
				// Only leading and trailing whitespace is removed; the text is not parsed or
				// checked as JSON here.
				m_strVideoJson = value.Trim();
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public CoEnumerateInteger VideoState
		{
			get
			{
				return m_VideoState;
			}
			set
			{
				// Assigned as given; no validation of the state value happens in this class.
				m_VideoState = value;
			}
		}
		/// <summary>
		/// 是否失败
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
		/// 制单人编号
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
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Stored as is, with no time-zone or Kind conversion.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 起始制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Like ToMakeTime, this has no ordering check against its partner value.
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// 终止制单时间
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
		/// 编辑者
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
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// Stored as is; nothing here updates EditTime or EditMan automatically when other
				// properties change.
				m_EditTime = value;
			}
		}
		/// <summary> 
		/// 起始编辑时间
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
		/// 终止编辑时间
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
		/// 备注
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Trimmed like the other strings; an all-space remark becomes an empty string.
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// 是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				m_IsDelete = value;
			}
		}

		/// <summary>
		/// Reads each value by the same key Serialize wrote, so key order does not matter but every
		/// key must exist; SerializationInfo throws when a requested name is missing. Values go
		/// straight into fields, bypassing the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strVideoCode = info.GetString("VideoCode");
			m_strSystemCode = info.GetString("SystemCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_strRecordId = info.GetString("RecordId");
			m_strVideoName = info.GetString("VideoName");
			m_decFileSize = info.GetDecimal("FileSize");
			m_decFromFileSize = info.GetDecimal("FromFileSize");
			m_decToFileSize = info.GetDecimal("ToFileSize");
			m_strVideoJson = info.GetString("VideoJson");
			// GetValue returns object, so the result is cast back to the declared type that
			// Serialize passed for this key.
			m_VideoState = (CoEnumerateInteger)info.GetValue("VideoState", typeof(CoEnumerateInteger));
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
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
		}

		/// <summary>
		/// Writes all 21 fields under keys equal to the property names, each with an explicit
		/// declared type; Deserialize must request the same names and types or loading fails.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("VideoCode", m_strVideoCode, typeof(string));
			info.AddValue("SystemCode", m_strSystemCode, typeof(string));
			info.AddValue("UnitCode", m_strUnitCode, typeof(string));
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
		/// Reads the fields strictly in sequence: each new XmlSerializer consumes the next element
		/// from the reader. The root element name comes from the value's type, not the field, so
		/// the order here must match XmlSerialize exactly; swapping two string fields in one method
		/// would silently swap their values rather than fail.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializerVideoCode = new XmlSerializer(typeof(string));
			m_strVideoCode = (string)serializerVideoCode.Deserialize(reader);
			XmlSerializer serializerSystemCode = new XmlSerializer(typeof(string));
			m_strSystemCode = (string)serializerSystemCode.Deserialize(reader);
			XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializerUnitCode.Deserialize(reader);
			XmlSerializer serializerRecordId = new XmlSerializer(typeof(string));
			m_strRecordId = (string)serializerRecordId.Deserialize(reader);
			XmlSerializer serializerVideoName = new XmlSerializer(typeof(string));
			m_strVideoName = (string)serializerVideoName.Deserialize(reader);
			XmlSerializer serializerFileSize = new XmlSerializer(typeof(decimal));
			// A decimal element must follow the five string elements; if the stream holds a
			// different element at this point, XmlSerializer throws instead of skipping ahead.
			m_decFileSize = (decimal)serializerFileSize.Deserialize(reader);
			XmlSerializer serializerFromFileSize = new XmlSerializer(typeof(decimal));
			m_decFromFileSize = (decimal)serializerFromFileSize.Deserialize(reader);
			XmlSerializer serializerToFileSize = new XmlSerializer(typeof(decimal));
			m_decToFileSize = (decimal)serializerToFileSize.Deserialize(reader);
			XmlSerializer serializerVideoJson = new XmlSerializer(typeof(string));
			m_strVideoJson = (string)serializerVideoJson.Deserialize(reader);
			XmlSerializer serializerVideoState = new XmlSerializer(typeof(CoEnumerateInteger));
			m_VideoState = (CoEnumerateInteger)serializerVideoState.Deserialize(reader);
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializerIsFail.Deserialize(reader);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			// Three DateTime elements follow in order: MakeTime, then FromMakeTime, then
			// ToMakeTime; the same holds for the edit-time trio below.
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializerRemark.Deserialize(reader);
			XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializerIsDelete.Deserialize(reader);
		}

		/// <summary>
		/// Writes one XML element per field in a fixed order, the same order XmlDeserialize reads.
		/// Because element names follow the value type (string, decimal, DateTime or the Co types),
		/// position is the only thing that identifies each field.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializerVideoCode = new XmlSerializer(typeof(string));
			serializerVideoCode.Serialize(writer, m_strVideoCode);
			XmlSerializer serializerSystemCode = new XmlSerializer(typeof(string));
			serializerSystemCode.Serialize(writer, m_strSystemCode);
			XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
			serializerUnitCode.Serialize(writer, m_strUnitCode);
			XmlSerializer serializerRecordId = new XmlSerializer(typeof(string));
			serializerRecordId.Serialize(writer, m_strRecordId);
			XmlSerializer serializerVideoName = new XmlSerializer(typeof(string));
			serializerVideoName.Serialize(writer, m_strVideoName);
			XmlSerializer serializerFileSize = new XmlSerializer(typeof(decimal));
			// The -1 default is written like any other value, so it survives an XML round trip
			// unchanged.
			serializerFileSize.Serialize(writer, m_decFileSize);
			XmlSerializer serializerFromFileSize = new XmlSerializer(typeof(decimal));
			serializerFromFileSize.Serialize(writer, m_decFromFileSize);
			XmlSerializer serializerToFileSize = new XmlSerializer(typeof(decimal));
			serializerToFileSize.Serialize(writer, m_decToFileSize);
			XmlSerializer serializerVideoJson = new XmlSerializer(typeof(string));
			serializerVideoJson.Serialize(writer, m_strVideoJson);
			XmlSerializer serializerVideoState = new XmlSerializer(typeof(CoEnumerateInteger));
			serializerVideoState.Serialize(writer, m_VideoState);
			XmlSerializer serializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			serializerIsFail.Serialize(writer, m_IsFail);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer, m_EditTime);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer, m_strRemark);
			XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
			// IsDelete is written last, and XmlDeserialize reads it last; new fields must be
			// placed at the same position in both methods.
			serializerIsDelete.Serialize(writer, m_IsDelete);
		}

		/// <summary>
		/// Relies on the copy constructor, so the clone holds every field, including the From/To
		/// range values, and shares the immutable string instances with the source.
		/// </summary>
		public override object Clone()
		{
			return new TBrTeachingResourceVideoInfo(this);
		}

		/// <summary>
		/// Writes each field into the hashtable through the base JsonSet helpers, using the same
		/// key names as the binary path; the helper chosen per field matches the field's type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "VideoCode", m_strVideoCode);
			JsonSetString(element, "SystemCode", m_strSystemCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "RecordId", m_strRecordId);
			JsonSetString(element, "VideoName", m_strVideoName);
			// Decimal values, including the -1 default, go through JsonSetDecimal rather than
			// JsonSetString.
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
		/// Reads back the keys SaveToJsonElement wrote, assigning fields directly so no trimming
		/// happens on load; each getter is the counterpart of the setter used for that key when
		/// saving.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strVideoCode = JsonGetString(element, "VideoCode");
			m_strSystemCode = JsonGetString(element, "SystemCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strRecordId = JsonGetString(element, "RecordId");
			m_strVideoName = JsonGetString(element, "VideoName");
			m_decFileSize = JsonGetDecimal(element, "FileSize");
			m_decFromFileSize = JsonGetDecimal(element, "FromFileSize");
			m_decToFileSize = JsonGetDecimal(element, "ToFileSize");
			m_strVideoJson = JsonGetString(element, "VideoJson");
			// VideoState and IsFail use the dedicated enumerate-integer and boolean-type getters,
			// matching the setters used in SaveToJsonElement for the same keys.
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
			// IsDelete is the last key read, matching the last key written in SaveToJsonElement.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
		}
	}
}
