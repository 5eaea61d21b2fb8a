/*
 * Holds one warning-setting record: a warning code, a task code, a learning-stage value, an index
 * code, a warning value, creator and editor names with their times, and a remark, plus From/To
 * bounds for the value and for both times. The reference constructor copies every field, and Clone
 * uses it. The record converts to and from three forms: binary SerializationInfo entries keyed by
 * name, a bare sequence of XML elements read back by position, and a Hashtable of JSON entries
 * handled by base-class helpers. String setters trim their input, but every loader writes fields
 * directly, so loaded text is kept exactly as stored.
 */
using System;
using System.Security.Permissions;
using System.Text;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WarningSet
{
	/// <summary>
	/// 预警设置
	/// </summary>
	[Serializable]
	public class TBrWarningSet : TBoDatum
	{
		#region 成员变量...
		private string m_strWarningCode;			// 预警编码
		private string m_strTaskCode;				// 任务编码
		private CoEnumerateInteger m_LearningStageCode;	// 学习阶段编码
		private string m_strIndexCode;				// 指标编码
		/// <summary>
		/// The default constructor starts this at decimal.MinValue rather than 0, so a threshold
		/// that is really zero stays distinct from the starting value.
		/// </summary>
		private decimal m_decWarningValue;				// 预警值
		/// <summary>
		/// This lower bound and the upper bound below are separate fields with no check between
		/// them; either may be set alone, and From may exceed To.
		/// </summary>
		private decimal m_decFromWarningValue;				// 预警值 范围从
		private decimal m_decToWarningValue;				// 预警值 范围到
		private string m_strMakeMan;				// 建档人名称
		private DateTime m_MakeTime;					// 建档时间
		/// <summary>
		/// Not set by the default constructor, so it holds default(DateTime), which equals
		/// DateTime.MinValue, the same value MakeTime is given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;					// 建档时间 范围从
		private DateTime m_ToMakeTime;					// 建档时间 范围到
		private string m_strEditMan;				// 修改人名称
		private DateTime m_EditTime;					// 最近一次修改时间
		private DateTime m_FromEditTime;					// 最近一次修改时间 范围从
		private DateTime m_ToEditTime;					// 最近一次修改时间 范围到
		private string m_strRemark;					// 备注
		#endregion

		#region 构造函数...
		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrWarningSet()
		{
			// Strings start empty rather than null, so a fresh record can be trimmed, compared or
			// serialized without null checks.
			m_strWarningCode = string.Empty;
			m_strTaskCode = string.Empty;
			m_LearningStageCode = CoEnumerateInteger.Unknown;
			m_strIndexCode = string.Empty;
			m_decWarningValue = decimal.MinValue;
			m_decFromWarningValue = decimal.MinValue;
			m_decToWarningValue = decimal.MinValue;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrWarningSet(TBrWarningSet reference)
		{
			// With a null reference the default constructor's setup is skipped, so the string
			// fields stay null instead of empty and the other fields keep their type defaults,
			// unlike the parameterless constructor.
			if (reference == null)
				return;

			// Values are read through the getters but assigned to fields directly, so the copy
			// skips the trimming setters and keeps each string exactly as the source holds it.
			m_strWarningCode = reference.WarningCode;
			m_strTaskCode = reference.TaskCode;
			m_LearningStageCode = reference.LearningStageCode;
			m_strIndexCode = reference.IndexCode;
			m_decWarningValue = reference.WarningValue;
			m_decFromWarningValue = reference.FromWarningValue;
			m_decToWarningValue = reference.ToWarningValue;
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
		/// 串行化构造函数
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境</param>
		protected TBrWarningSet(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		#endregion

		#region 访问器...
		/// <summary>
		/// 预警编码
		/// </summary>
		public string WarningCode
		{
			get
			{
				return m_strWarningCode;
			}
			set
			{
				// Trim runs on every assignment, so "  A01 " is stored as "A01". A null value
				// throws NullReferenceException here, so callers must pass a string, even an empty
				// one.
				m_strWarningCode = value.Trim();
			}
		}

		/// <summary>
		/// 任务编码
		/// </summary>
		public string TaskCode
		{
			get
			{
				return m_strTaskCode;
			}
			set
			{
				m_strTaskCode = value.Trim();
			}
		}

		/// <summary>
		/// 学习阶段
		/// </summary>
		public CoEnumerateInteger LearningStageCode
		{
			get
			{
				return m_LearningStageCode;
			}
			set
			{
				// Stored as given, with no trimming or validation, unlike the string codes.
				m_LearningStageCode = value;
			}
		}

		/// <summary>
		/// 指标编码
		/// </summary>
		public string IndexCode
		{
			get
			{
				return m_strIndexCode;
			}
			set
			{
				m_strIndexCode = value.Trim();
			}
		}

		/// <summary>
		/// 预警值
		/// </summary>
		public decimal WarningValue
		{
			get
			{
				return m_decWarningValue;
			}
			set
			{
				m_decWarningValue = value;
			}
		}
		/// <summary>
		/// 预警值 范围从
		/// </summary>
		public decimal FromWarningValue
		{
			get
			{
				return m_decFromWarningValue;
			}
			// The bound is stored as given; nothing compares it with ToWarningValue or
			// WarningValue.
			set
			{
				m_decFromWarningValue = value;
			}
		}
		/// <summary>
		/// 预警值 范围到
		/// </summary>
		public decimal ToWarningValue
		{
			get
			{
				return m_decToWarningValue;
			}
			set
			{
				m_decToWarningValue = value;
			}
		}
		/// <summary>
		/// 建档人名称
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
		/// 建档时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// The time is stored unchanged, and its DateTimeKind is not converted.
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 建档时间 范围从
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
		/// 建档时间 范围到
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
		/// 修改人名称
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
		/// 最近一次修改时间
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
		/// 最近一次修改时间 范围从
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
		/// 最近一次修改时间 范围到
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
				m_strRemark = value.Trim();
			}
		}
		#endregion
		#region CoBoBase成员...
		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境</param>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			// Each key must match a name used in Serialize; SerializationInfo throws
			// SerializationException when a requested name is absent. Lookup is by name, so the
			// order of these reads does not need to follow Serialize.
			m_strWarningCode = info.GetString("WarningCode");
			m_strTaskCode = info.GetString("TaskCode");
			// GetValue returns object, so the stored entry is cast back to CoEnumerateInteger, and
			// the cast fails if the entry holds a different type.
			m_LearningStageCode = (CoEnumerateInteger)info.GetValue("LearningStageCode",typeof(CoEnumerateInteger));
			m_strIndexCode = info.GetString("IndexCode");
			m_decWarningValue = info.GetDecimal("WarningValue");
			m_decFromWarningValue = info.GetDecimal("FromWarningValue");
			m_decToWarningValue = info.GetDecimal("ToWarningValue");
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
		/// 串行化
		/// </summary>
		/// <param name="info">串行化信息对象</param>
		/// <param name="context">串行化环境</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// All sixteen fields are written under fixed names that Deserialize reads back, and
			// renaming one key here without renaming it there breaks loading of the stream.
			info.AddValue("WarningCode",m_strWarningCode);
			info.AddValue("TaskCode",m_strTaskCode);
			info.AddValue("LearningStageCode",m_LearningStageCode);
			info.AddValue("IndexCode",m_strIndexCode);
			info.AddValue("WarningValue",m_decWarningValue);
			info.AddValue("FromWarningValue",m_decFromWarningValue);
			info.AddValue("ToWarningValue",m_decToWarningValue);
			info.AddValue("MakeMan",m_strMakeMan);
			info.AddValue("MakeTime",m_MakeTime);
			info.AddValue("FromMakeTime",m_FromMakeTime);
			info.AddValue("ToMakeTime",m_ToMakeTime);
			info.AddValue("EditMan",m_strEditMan);
			info.AddValue("EditTime",m_EditTime);
			info.AddValue("FromEditTime",m_FromEditTime);
			info.AddValue("ToEditTime",m_ToEditTime);
			info.AddValue("Remark",m_strRemark);
		}

		/// <summary>
		/// XML反串行化
		/// </summary>
		/// <param name="reader">XML阅读器</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML form carries no field names. Each XmlSerializer reads only the next root
			// element for its type, such as <string>, <decimal> or <dateTime>, so these sixteen
			// reads must follow XmlSerialize one-for-one. Swapping two string fields would
			// silently swap their values, and a type mismatch makes Deserialize throw
			// InvalidOperationException.
			XmlSerializer serializer = null;

			// The type given to the constructor decides which element name is expected at the
			// reader's current position.
			serializer = new XmlSerializer(typeof(string));
			m_strWarningCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strTaskCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_LearningStageCode = (CoEnumerateInteger)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strIndexCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			// Three decimals follow in a row: value, lower bound, upper bound. Their order alone
			// tells which is which.
			m_decWarningValue = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromWarningValue = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToWarningValue = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			// Like the decimal group, the creation time is followed by its From and To bounds with
			// no names to tell them apart.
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

		/// <summary>
		/// XML串行化
		/// </summary>
		/// <param name="writer">XML写操作器</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each field goes out as its own root element with no wrapping element or field name.
			// Inserting, removing or reordering a field here requires the same change in
			// XmlDeserialize, and older XML data would then be read into the wrong fields.
			XmlSerializer serializer;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strWarningCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTaskCode);

			// The stage value is serialized as a CoEnumerateInteger element, so XmlDeserialize
			// must use the same type at the same position.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_LearningStageCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strIndexCode);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decWarningValue);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decFromWarningValue);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decToWarningValue);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_MakeTime);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromMakeTime);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToMakeTime);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strEditMan);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_EditTime);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_FromEditTime);

			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer,m_ToEditTime);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strRemark);

		}
		#endregion

		#region ICoBoClone成员...
		/// <summary>
		/// 复制自己
		/// </summary>
		/// <returns>自己的复制</returns>
		public override object Clone()
		{
			// The copy constructor gives the clone the same field values in a new TBrWarningSet.
			// Its strings are shared, but strings are immutable, so changing one object's property
			// does not affect the other.
			return new TBrWarningSet(this);
		}
		#endregion

		#region 保存和获取Json元素信息的方法...
		/// <summary>
		/// 保存Json元素
		/// </summary>
		/// <param name="element">Json名称-对象键值对</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
            // The JSON keys match the binary serialization keys, and each value goes through the
            // base-class helper for its type, so one Hashtable entry holds one field.
            base.JsonSetString(element,"WarningCode",m_strWarningCode);
            base.JsonSetString(element,"TaskCode",m_strTaskCode);
            // The stage value uses the helper for CoEnumerateInteger rather than a string or
            // number helper, and LoadFromJsonElement must read it with the matching getter.
            base.JsonSetEnumerateInteger(element,"LearningStageCode",m_LearningStageCode);
            base.JsonSetString(element,"IndexCode",m_strIndexCode);
            base.JsonSetDecimal(element,"WarningValue",m_decWarningValue);
            base.JsonSetDecimal(element,"FromWarningValue",m_decFromWarningValue);
            base.JsonSetDecimal(element,"ToWarningValue",m_decToWarningValue);
            base.JsonSetString(element,"MakeMan",m_strMakeMan);
            base.JsonSetDateTime(element,"MakeTime",m_MakeTime);
            base.JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
            base.JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
            base.JsonSetString(element,"EditMan",m_strEditMan);
            base.JsonSetDateTime(element,"EditTime",m_EditTime);
            base.JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
            base.JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
            base.JsonSetString(element,"Remark",m_strRemark);
		}

		/// <summary>
		/// 加载Json元素
		/// </summary>
		/// <param name="element">Json名称-对象键值对</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
            // Values are assigned straight to the fields and skip the trimming setters, so leading
            // or trailing spaces in the JSON data are kept as they are.
            m_strWarningCode = base.JsonGetString(element,"WarningCode");
            m_strTaskCode = base.JsonGetString(element,"TaskCode");
            m_LearningStageCode = base.JsonGetEnumerateInteger(element,"LearningStageCode");
            m_strIndexCode = base.JsonGetString(element,"IndexCode");
            // The decimal helpers are used for the value and both of its bounds, matching the
            // three JsonSetDecimal calls, so a record saved from the default constructor reloads
            // with decimal.MinValue in each.
            m_decWarningValue = base.JsonGetDecimal(element,"WarningValue");
            m_decFromWarningValue = base.JsonGetDecimal(element,"FromWarningValue");
            m_decToWarningValue = base.JsonGetDecimal(element,"ToWarningValue");
            m_strMakeMan = base.JsonGetString(element,"MakeMan");
            m_MakeTime = base.JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime = base.JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime = base.JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan = base.JsonGetString(element,"EditMan");
            // The three time fields reload through the same DateTime helper that wrote them, so
            // any text format it uses has to match in both directions.
            m_EditTime = base.JsonGetDateTime(element,"EditTime");
            m_FromEditTime = base.JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime = base.JsonGetDateTime(element,"ToEditTime");
            m_strRemark = base.JsonGetString(element,"Remark");
		}
		#endregion
	}
}
