/*
 * Holds one record that links a personal code, a lesson-plan code and a resource code with a
 * download-failure flag, creator and editor names and times, a remark, and from/to bounds on both
 * times. The same thirteen fields travel through three paired formats: named SerializationInfo
 * entries (Serialize/Deserialize), a positional XML sequence (XmlSerialize/XmlDeserialize) and a
 * Hashtable for JSON (SaveToJsonElement/LoadFromJsonElement). Within each pair, both sides must
 * share one key set or field order. String properties trim on set, but every load path assigns
 * fields directly, so loaded text does not pass through that trim. Clone and the copy constructor
 * give a field-by-field copy.
 */
using System;
using System.Collections;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan
{
	/// <summary>
	/// T简案个体教案表数据类
	/// </summary>
	[Serializable]
	public class TBrLessonPlanPersonalLessonPlan : TBoDatum
	{
		///	<summary>
		///	简答个体课件代码
		///	</summary>
		private String m_strPersonalCode;

		///	<summary>
		///	简案代码
		///	</summary>
		private String m_strLessonPlanCode;

		///	<summary>
		///	资源代码
		///	</summary>
		private String m_strResourceCode;

		///	<summary>
		///	是否下载失败
		///	</summary>
		private CoBooleanType m_IsFail;

		///	<summary>
		///	新增人
		///	</summary>
		private String m_strMakeMan;

		///	<summary>
		///	新增时间
		///	</summary>
		private DateTime m_MakeTime;

		///	<summary>
		///	新增时间查询范围起始
		///	</summary>
		private DateTime m_FromMakeTime;

		///	<summary>
		///	新增时间查询范围结束
		///	</summary>
		private DateTime m_ToMakeTime;

		///	<summary>
		///	编辑人
		///	</summary>
		private String m_strEditMan;

		///	<summary>
		///	编辑时间
		///	</summary>
		private DateTime m_EditTime;

		///	<summary>
		///	编辑时间查询范围起始
		///	</summary>
		private DateTime m_FromEditTime;

		///	<summary>
		///	编辑时间查询范围结束
		///	</summary>
		private DateTime m_ToEditTime;

		///	<summary>
		///	摘要
		///	</summary>
		private String m_strRemark;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrLessonPlanPersonalLessonPlan()
		{
			// Strings start empty rather than null, so the getters of a fresh object return
			// String.Empty and callers can use them without a null check.
			m_strPersonalCode = String.Empty;
			m_strLessonPlanCode = String.Empty;
			m_strResourceCode = String.Empty;
			// The download-failure flag starts as CoBooleanType.Unknown rather than as a yes or no
			// value.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// DateTime.MinValue equals default(DateTime), so these two times match the four
			// From/To range fields, which this constructor does not assign and which therefore
			// also hold MinValue.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrLessonPlanPersonalLessonPlan(TBrLessonPlanPersonalLessonPlan reference)
		{
			// With a null reference the constructor returns before any assignment, so the fields
			// keep their language defaults: null strings, the enum's zero value and
			// DateTime.MinValue. This differs from the parameterless constructor, which sets empty
			// strings and Unknown.
			if (reference == null)
				return;

			// Values are read through the getters and stored into the fields directly, so they are
			// copied as stored and not trimmed again. Strings are immutable, so sharing references
			// cannot let one copy change the other's text.
			m_strPersonalCode = reference.PersonalCode;
			m_strLessonPlanCode = reference.LessonPlanCode;
			m_strResourceCode = reference.ResourceCode;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the parameterless constructor, this one also carries over the four query
			// range bounds, so a copy keeps any search range set on the source.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

		#region	序列化和反序列化函数

		/// <summary>
		/// 序列化函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">串流内容</param>
		protected TBrLessonPlanPersonalLessonPlan(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion	序列化和反序列化函数

		/// <summary>
		/// 简答个体课件代码属性
		/// </summary>
		public String PersonalCode
		{
			get
			{
				return m_strPersonalCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  A01 " is stored as "A01". A
				// null value makes value.Trim() throw NullReferenceException before the field
				// changes.
				m_strPersonalCode = value.Trim();
			}
		}

		/// <summary>
		/// 简案代码属性
		/// </summary>
		public String LessonPlanCode
		{
			get
			{
				return m_strLessonPlanCode;
			}
			set
			{
				m_strLessonPlanCode = value.Trim();
			}
		}

		/// <summary>
		/// 资源代码属性
		/// </summary>
		public String ResourceCode
		{
			get
			{
				return m_strResourceCode;
			}
			set
			{
				m_strResourceCode = value.Trim();
			}
		}

		/// <summary>
		/// 是否下载失败属性
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Any CoBooleanType value is stored as given, Unknown included, with no trimming
				// or check.
				m_IsFail = value;
			}
		}

		/// <summary>
		/// 新增人属性
		/// </summary>
		public String MakeMan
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
		/// 新增时间属性
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Nothing ties MakeTime to FromMakeTime or ToMakeTime; the range bounds are
				// separate values, and MakeTime is stored unchecked.
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 新增时间查询范围起始属性
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// Nothing checks that FromMakeTime is not later than ToMakeTime; an inverted pair
				// is kept as given. The same holds for the edit-time bounds below.
				m_FromMakeTime = value;
			}
		}

		/// <summary>
		/// 新增时间查询范围结束属性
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
		/// 编辑人属性
		/// </summary>
		public String EditMan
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
		/// 编辑时间属性
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				m_EditTime = value;
			}
		}

		/// <summary>
		/// 编辑时间查询范围起始属性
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
		/// 编辑时间查询范围结束属性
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
		/// 摘要属性
		/// </summary>
		public String Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Only the ends of the remark are trimmed; white space and line breaks inside the
				// text stay as they are.
				m_strRemark = value.Trim();
			}
		}

		#region	序列化和反序列化函数

		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">串流内容</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each name must match one written in Serialize. SerializationInfo throws
			// SerializationException when a requested name is absent, so renaming a key on only
			// one side stops this method from reading back what Serialize wrote.
			m_strPersonalCode = info.GetString("PersonalCode");
			m_strLessonPlanCode = info.GetString("LessonPlanCode");
			m_strResourceCode = info.GetString("ResourceCode");
			// SerializationInfo has no enum-specific getter, so the flag is fetched with GetValue
			// under its declared type and then cast.
			m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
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
		/// <param name="context">串流内容</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The thirteen names written here are exactly the set Deserialize reads. Passing the
			// type records each value under its declared type rather than its runtime type.
			info.AddValue("PersonalCode", m_strPersonalCode, typeof(String));
			info.AddValue("LessonPlanCode", m_strLessonPlanCode, typeof(String));
			info.AddValue("ResourceCode", m_strResourceCode, typeof(String));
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

		#endregion	序列化和反序列化函数

		#region	XML序列化和反序列化函数

		/// <summary>
		/// 从XML读取数据
		/// </summary>
		/// <param name="reader">Xml读取器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlSerializer;

			// The XML carries no field names of its own. Each XmlSerializer reads the next root
			// element for its type, such as <string> or <dateTime>, from the reader, so values are
			// matched purely by position. This order must stay identical to the order in
			// XmlSerialize.
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strPersonalCode = (String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strLessonPlanCode = (String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strResourceCode = (String) xmlSerializer.Deserialize(reader);
			// The flag is fourth in the sequence. Moving it, or inserting a field anywhere, shifts
			// every later value: a type mismatch then makes deserialization throw, while two
			// adjacent strings would be silently swapped.
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime) xmlSerializer.Deserialize(reader);
			xmlSerializer = new XmlSerializer(typeof(String));
			m_strRemark = (String) xmlSerializer.Deserialize(reader);
		}

		/// <summary>
		/// 写入到 XML
		/// </summary>
		/// <param name="writer">Xml 写入器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlSerializer;

			// Writes thirteen consecutive elements, one per field, in the order XmlDeserialize
			// reads them back.
			xmlSerializer = new XmlSerializer(typeof(String));
			xmlSerializer.Serialize(writer, m_strPersonalCode);
			xmlSerializer = new XmlSerializer(typeof(String));
			xmlSerializer.Serialize(writer, m_strLessonPlanCode);
			xmlSerializer = new XmlSerializer(typeof(String));
			xmlSerializer.Serialize(writer, m_strResourceCode);
			xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
			xmlSerializer.Serialize(writer, m_IsFail);
			xmlSerializer = new XmlSerializer(typeof(String));
			xmlSerializer.Serialize(writer, m_strMakeMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_MakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromMakeTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToMakeTime);
			xmlSerializer = new XmlSerializer(typeof(String));
			xmlSerializer.Serialize(writer, m_strEditMan);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_EditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_FromEditTime);
			xmlSerializer = new XmlSerializer(typeof(DateTime));
			xmlSerializer.Serialize(writer, m_ToEditTime);
			xmlSerializer = new XmlSerializer(typeof(String));
			// Remark closes the sequence, so the last read in XmlDeserialize must be this string.
			xmlSerializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 复制对象
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			// The clone is built by the copy constructor, so it holds the same field values, query
			// bounds included. Later setter calls on either object do not affect the other.
			return new TBrLessonPlanPersonalLessonPlan(this);
		}

		#endregion	XML序列化和反序列化函数

		#region	JSON处理函数

		/// <summary>
		/// 保存到 JSON Element
		/// </summary>
		/// <param name="element">JSON Element</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The keys are the same names used for SerializationInfo, so one field has the same
			// name in every format. How each value is encoded is left to the JsonSet helpers.
			JsonSetString(element, "PersonalCode", m_strPersonalCode);
			JsonSetString(element, "LessonPlanCode", m_strLessonPlanCode);
			JsonSetString(element, "ResourceCode", m_strResourceCode);
			// The flag goes through the CoBooleanType-specific setter rather than the string or
			// date helpers, matching JsonGetBooleanType on load.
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
		/// 从 JSON Element 装载
		/// </summary>
		/// <param name="element">JSON Element</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back the key set SaveToJsonElement writes. How a missing or mistyped key is
			// handled is decided by the JsonGet helpers, not by this method.
			m_strPersonalCode = JsonGetString(element, "PersonalCode");
			m_strLessonPlanCode = JsonGetString(element, "LessonPlanCode");
			m_strResourceCode = JsonGetString(element, "ResourceCode");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Like the XML and SerializationInfo loads, this assigns the field directly, so a
			// remark with surrounding spaces in the JSON keeps them.
			m_strRemark = JsonGetString(element, "Remark");
		}

		#endregion	JSON处理函数
	}
}
