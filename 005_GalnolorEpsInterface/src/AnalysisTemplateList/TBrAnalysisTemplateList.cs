/*
 * Holds one analysis record as a flat set of private fields exposed through properties, and moves
 * those fields in and out of three external forms: a SerializationInfo key/value bag, an XML
 * stream of unnamed values, and a JSON hashtable filled through helpers on TBoDatum. String
 * setters trim their input, while every load path writes fields directly and so keeps whatever
 * whitespace the source held. Serialize/Deserialize, XmlSerialize/XmlDeserialize and
 * SaveToJsonElement/LoadFromJsonElement must stay in step: the first and third pairs match by key,
 * the XML pair only by the order in which both methods visit the 22 fields. Clone goes through the
 * copy constructor, so any new field must be added there as well as to all six persistence
 * methods.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AnalysisTemplateList
{
	

	/// <summary>
	/// 备课组分析记录表
	/// </summary>
	[Serializable]
	public class TBrAnalysisTemplateList : TBoDatum
	{
		 #region 变量区域

		/// <summary>
		/// 分析记录编号
		/// </summary>
		private string m_strListCode;

		/// <summary>
		/// 分析板块编号
		/// </summary>
		private string m_strTemplateCode;

		/// <summary>
		/// 分析板块次序
		/// </summary>
		private int m_nTemplateNumber;

		/// <summary>
		/// 分析记录表名称
		/// </summary>
		private string m_strTitle;
        
		/// <summary>
		/// 分析记录表类型
		/// </summary>
		private int m_nType;

		/// <summary>
		/// 分析负责人编号
		/// </summary>
		private string m_strResourceCode;

		/// <summary>
		/// 分析负责人名称
		/// </summary>
		private string m_strResourceTitle;

		/// <summary>
		/// 分析负责人地址
		/// </summary>
		private string m_strResourceAddress;

		/// <summary>
		/// 所属年级名称
		/// </summary>
		private string m_strGradeID;

		/// <summary>
		/// 所属课程编号
		/// </summary>
		private string m_strCourseCode;

		/// <summary>
		/// 所属科目编号
		/// </summary>
		private string m_strSubjectCode;

		/// <summary>
		/// 是否报废
		/// </summary>
		private CoBooleanType m_IsDelete;

		/// <summary>
		/// 是否审核不通过0:未审核 1:通过 2:不通过
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 录入人
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// 录入时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 录入时间 起始
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 录入时间 结束
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 最后编辑人
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// 最后编辑时间
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 最后编辑时间 起始
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 最后编辑时间 结束
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 摘要
		/// </summary>
		private string m_strRemark;

		#endregion

		#region 构造函数

		/// <summary>
		/// 备课组分析记录表类构造函数
		/// </summary>
		public TBrAnalysisTemplateList()
		{
			// String fields start as string.Empty rather than null, so the string getters of a
			// fresh instance never return null.
			m_strListCode = string.Empty;
			m_strTemplateCode = string.Empty;
			// Numeric fields start at Int32.MinValue rather than 0, so a fresh object's
			// TemplateNumber and Type are distinguishable from an assigned zero.
			m_nTemplateNumber = Int32.MinValue;
			m_strTitle = string.Empty;
			m_nType = Int32.MinValue;
			m_strResourceCode = string.Empty;
			m_strResourceTitle = string.Empty;
			m_strResourceAddress = string.Empty;
			m_strGradeID = string.Empty;
			m_strCourseCode = string.Empty;
			m_strSubjectCode = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not assigned here; as
			// DateTime fields they hold default(DateTime), which equals DateTime.MinValue, the
			// same value given to MakeTime and EditTime.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 备课组分析记录表类构造函数，复制引用对象的所有值
		/// </summary>
		/// <param name="reference">备课组分析记录表对象引用</param>
		public TBrAnalysisTemplateList(TBrAnalysisTemplateList reference)
		{
			// A null reference returns before any assignment, and because this constructor does
			// not chain to the parameterless one, every field keeps its language default: strings
			// null, integers 0, DateTimes DateTime.MinValue, unlike the empty strings and
			// Int32.MinValue a new object gets.
			if (reference == null)
				return;
			// Values are read through the getters, which return the fields unchanged, so nothing
			// is re-trimmed on copy; unlike the parameterless constructor, the four From/To range
			// fields are carried over too.
			m_strListCode = reference.ListCode;
			m_strTemplateCode = reference.TemplateCode;
			m_nTemplateNumber = reference.TemplateNumber;
			m_strTitle = reference.Title;
			m_nType = reference.Type;
			m_strResourceCode = reference.ResourceCode;
			m_strResourceTitle = reference.ResourceTitle;
			m_strResourceAddress = reference.ResourceAddress;
			m_strGradeID = reference.GradeID;
			m_strCourseCode = reference.CourseCode;
			m_strSubjectCode = reference.SubjectCode;
			m_IsDelete = reference.IsDelete;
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
		/// 备课组分析记录表类序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息类对象</param>
		/// <param name="context">序列化上下文对象</param>
		protected TBrAnalysisTemplateList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 属性区域

		/// <summary>
		/// 分析记录编号
		/// </summary>
		public string ListCode
		{
			get
			{
				return m_strListCode;
			}
			set
			{
				// Trim drops leading and trailing whitespace, so "  A01 " is stored as "A01";
				// because Trim is called on the value itself, assigning null throws
				// NullReferenceException instead of storing null, and the same holds for every
				// string setter here.
				m_strListCode = value.Trim();
			}
		}
        
		/// <summary>
		/// 分析板块编号
		/// </summary>
		public string TemplateCode
		{
			get
			{
				return m_strTemplateCode;
			}
			set
			{
				m_strTemplateCode = value.Trim();
			}
		}

		/// <summary>
		/// 分析板块次序
		/// </summary>
		public int TemplateNumber
		{
			get
			{
				return m_nTemplateNumber;
			}
			set
			{
				// Any int is stored as given, with no range check; Int32.MinValue is the value a
				// new instance starts with.
				m_nTemplateNumber = value;
			}
		}
        
		/// <summary>
		/// 分析记录表名称
		/// </summary>
		public string Title
		{
			get
			{
				return m_strTitle;
			}
			set
			{
				// A title made only of spaces becomes string.Empty after trimming.
				m_strTitle = value.Trim();
			}
		}
        
		/// <summary>
		/// 分析记录表类型
		/// </summary>
		public int Type
		{
			get
			{
				return m_nType;
			}
			set
			{
				m_nType = value;
			}
		}

		/// <summary>
		/// 分析负责人编号
		/// </summary>
		public string ResourceCode
		{
			get
			{
				return m_strResourceCode;
			}
			set
			{
				// ResourceCode, ResourceTitle and ResourceAddress are trimmed and stored
				// independently; setting one does not change the others.
				m_strResourceCode = value.Trim();
			}
		}

		/// <summary>
		/// 分析负责人名称
		/// </summary>
		public string ResourceTitle
		{
			get
			{
				return m_strResourceTitle;
			}
			set
			{
				m_strResourceTitle = value.Trim();
			}
		}

		/// <summary>
		/// 分析负责人地址
		/// </summary>
		public string ResourceAddress
		{
			get
			{
				return m_strResourceAddress;
			}
			set
			{
				m_strResourceAddress = value.Trim();
			}
		}

		/// <summary>
		/// 所属年级名称
		/// </summary>
		public string GradeID
		{
			get
			{
				return m_strGradeID;
			}
			set
			{
				m_strGradeID = value.Trim();
			}
		}

		/// <summary>
		/// 所属课程编号
		/// </summary>
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				m_strCourseCode = value.Trim();
			}
		}

		/// <summary>
		/// 所属科目编号
		/// </summary>
		public string SubjectCode
		{
			get
			{
				return m_strSubjectCode;
			}
			set
			{
				m_strSubjectCode = value.Trim();
			}
		}

		/// <summary>
		/// 是否报废
		/// </summary>
		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				// The enum value is stored as given; nothing ties it to IsFail or to any other
				// field.
				m_IsDelete = value;
			}
		}

		/// <summary>
		/// 是否审核不通过0:未审核 1:通过 2:不通过
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// The summary lists three states 0, 1 and 2; the setter accepts any CoBooleanType
				// value and performs no translation between those numbers and the enum members.
				m_IsFail = value;
			}
		}

		/// <summary>
		/// 录入人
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
		/// 录入时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// The value is stored as assigned, with no time zone conversion, so its
				// DateTime.Kind is kept.
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 录入时间 起始
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// FromMakeTime and ToMakeTime are separate from MakeTime; nothing here checks that
				// the start is not after the end or that MakeTime falls inside them.
				m_FromMakeTime = value;
			}
		}

		/// <summary>
		/// 录入时间 结束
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
		/// 最后编辑人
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
		/// 最后编辑时间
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
		/// 最后编辑时间 起始
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				// The edit-time pair behaves like the make-time pair: both ends are stored
				// independently and written in every format next to EditTime.
				m_FromEditTime = value;
			}
		}

		/// <summary>
		/// 最后编辑时间 结束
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
		/// 摘要
		/// </summary>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Remark is trimmed on assignment, so leading indentation or trailing newlines are
				// lost here but kept when the value arrives through one of the load methods.
				m_strRemark = value.Trim();
			}
		}

		#endregion 

		#region 序列化及克隆方法
		/// <summary>
		/// 反序列化方法
		/// </summary>
		/// <param name="info">序列化信息类对象</param>
		/// <param name="context">序列化上下文对象</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match one written by Serialize; GetString, GetInt32 and GetDateTime
			// throw SerializationException when a key is absent, so data lacking any of these 22
			// keys cannot be loaded, and the values land directly in the fields without trimming.
			m_strListCode = info.GetString("ListCode");
			m_strTemplateCode = info.GetString("TemplateCode");
			m_nTemplateNumber = info.GetInt32("TemplateNumber");
			m_strTitle = info.GetString("Title");
			m_nType = info.GetInt32("Type");
			m_strResourceCode = info.GetString("ResourceCode");
			m_strResourceTitle = info.GetString("ResourceTitle");
			m_strResourceAddress = info.GetString("ResourceAddress");
			m_strGradeID = info.GetString("GradeID");
			m_strCourseCode = info.GetString("CourseCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			// The flags come back through GetValue with their type and are then cast, because
			// SerializationInfo has no typed getter for CoBooleanType.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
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
		/// 序列化方法
		/// </summary>
		/// <param name="info">序列化信息类对象</param>
		/// <param name="context">序列化上下文对象</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys are the property names and must stay identical to those read in Deserialize;
			// the explicit type argument records each value under its declared type.
			info.AddValue("ListCode",m_strListCode, typeof(string));
			info.AddValue("TemplateCode",m_strTemplateCode, typeof(string));
			info.AddValue("TemplateNumber",m_nTemplateNumber, typeof(int));
			info.AddValue("Title",m_strTitle, typeof(string));
			info.AddValue("Type",m_nType, typeof(int));
			info.AddValue("ResourceCode",m_strResourceCode, typeof(string));
			info.AddValue("ResourceTitle",m_strResourceTitle, typeof(string));
			info.AddValue("ResourceAddress",m_strResourceAddress, typeof(string));
			info.AddValue("GradeID",m_strGradeID, typeof(string));
			info.AddValue("CourseCode",m_strCourseCode, typeof(string));
			info.AddValue("SubjectCode",m_strSubjectCode, typeof(string));
			// The enum is stored with its own type so Deserialize can read it back through
			// GetValue with typeof(CoBooleanType).
			info.AddValue("IsDelete",m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan, typeof(string));
			info.AddValue("MakeTime",m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan, typeof(string));
			info.AddValue("EditTime",m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark",m_strRemark, typeof(string));
		}
        
        /// <summary>
		/// XML反序列化方法
		/// </summary>
		/// <param name="reader">序列化信息类对象</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The reader is consumed as a run of unnamed values, so each step must use the same
			// type, at the same position, as XmlSerialize wrote it; swapping two string positions
			// would silently load each value into the other field, while reading a type different
			// from the one written makes XmlSerializer throw InvalidOperationException.
			XmlSerializer xmlser;
			xmlser = new XmlSerializer(typeof(string));
			m_strListCode = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string)xmlser.Deserialize(reader);
			// The int, CoBooleanType and DateTime positions are where a stream that is out of step
			// first fails with an exception, instead of loading a value into the wrong string
			// field.
			xmlser = new XmlSerializer(typeof(int));
			m_nTemplateNumber = (int)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strTitle = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(int));
			m_nType = (int)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strResourceCode = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strResourceTitle = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strResourceAddress = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strGradeID = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(string));
			m_strRemark = (string)xmlser.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化方法
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes 22 consecutive XML values, one per field, in exactly the order XmlDeserialize
			// reads them; this order is the only link between a written value and its field.
			XmlSerializer xmlser;
			// A separate XmlSerializer typed to each field is built per value, and each Serialize
			// call writes one root element of that type to the same writer.
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strListCode);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strTemplateCode);
			xmlser = new XmlSerializer(typeof(int));
			xmlser.Serialize(writer, m_nTemplateNumber);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strTitle);
			xmlser = new XmlSerializer(typeof(int));
			xmlser.Serialize(writer, m_nType);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strResourceCode);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strResourceTitle);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strResourceAddress);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strGradeID);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strCourseCode);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strSubjectCode);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer, m_IsDelete);
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer, m_IsFail);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strMakeMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_MakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromMakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToMakeTime);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strEditMan);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_EditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_FromEditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer, m_ToEditTime);
			xmlser = new XmlSerializer(typeof(string));
			xmlser.Serialize(writer, m_strRemark);
		}
      
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆后的对象引用</returns>
		public override object Clone()
		{
            // Cloning goes through the copy constructor, so the clone holds all 22 field values,
            // including the four range fields, and later assignments on either object leave the
            // other's fields unchanged.
            return new TBrAnalysisTemplateList(this);
		}
		#endregion

		#region JSON序列化及反序列化方法
		
		/// <summary>
		/// 保存到Json元素表
		/// </summary>
		/// <param name="element">Json元素表</param>
		protected override void SaveToJsonElement(
			System.Collections.Hashtable element)
		{
			// JSON keys match the Serialize keys, and each field uses the helper for its type
			// (String, Integer, BooleanType, DateTime); LoadFromJsonElement must read each key
			// with the helper of the same type.
			base.JsonSetString(element,"ListCode",m_strListCode);
			base.JsonSetString(element,"TemplateCode",m_strTemplateCode);
			base.JsonSetInteger(element,"TemplateNumber",m_nTemplateNumber);
			base.JsonSetString(element,"Title",m_strTitle);
			base.JsonSetInteger(element,"Type",m_nType);
			base.JsonSetString(element,"ResourceCode",m_strResourceCode);
			base.JsonSetString(element,"ResourceTitle",m_strResourceTitle);
			base.JsonSetString(element,"ResourceAddress",m_strResourceAddress);
			base.JsonSetString(element,"GradeID",m_strGradeID);
			base.JsonSetString(element,"CourseCode",m_strCourseCode);
			base.JsonSetString(element,"SubjectCode",m_strSubjectCode);
			base.JsonSetBooleanType(element,"IsDelete",m_IsDelete);
			base.JsonSetBooleanType(element,"IsFail",m_IsFail);
			base.JsonSetString(element,"MakeMan",m_strMakeMan);
			// DateTime fields, including the range fields the parameterless constructor never
			// assigns, are all written through JsonSetDateTime.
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
		/// 从Json元素表加载数据
		/// </summary>
		/// <param name="element">Json元素表</param>
		protected override void LoadFromJsonElement(
			System.Collections.Hashtable element)
		{
			// Loading assigns fields directly rather than through the setters, so strings taken
			// from the hashtable are not trimmed.
			m_strListCode = base.JsonGetString(element,"ListCode");
			m_strTemplateCode = base.JsonGetString(element,"TemplateCode");
			m_nTemplateNumber = base.JsonGetInteger(element,"TemplateNumber");
			m_strTitle = base.JsonGetString(element,"Title");
			m_nType = base.JsonGetInteger(element,"Type");
			m_strResourceCode = base.JsonGetString(element,"ResourceCode");
			m_strResourceTitle = base.JsonGetString(element,"ResourceTitle");
			m_strResourceAddress = base.JsonGetString(element,"ResourceAddress");
			m_strGradeID = base.JsonGetString(element,"GradeID");
			m_strCourseCode = base.JsonGetString(element,"CourseCode");
			m_strSubjectCode = base.JsonGetString(element,"SubjectCode");
			// Both flags are read with JsonGetBooleanType to mirror JsonSetBooleanType in
			// SaveToJsonElement.
			m_IsDelete = base.JsonGetBooleanType(element,"IsDelete");
			m_IsFail = base.JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = base.JsonGetString(element,"MakeMan");
			m_MakeTime = base.JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = base.JsonGetString(element,"EditMan");
			m_EditTime = base.JsonGetDateTime(element,"EditTime");
			m_FromEditTime = base.JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element,"ToEditTime");
			m_strRemark = base.JsonGetString(element,"Remark");
		}
		#endregion
	}

}
