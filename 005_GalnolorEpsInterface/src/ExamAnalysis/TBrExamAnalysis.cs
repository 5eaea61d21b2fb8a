/*
 * Holds one exam analysis record: text codes, a title and a remark, two CoBooleanType flags, maker
 * and editor names with times, and From/To time pairs for making and editing. Values enter through
 * the trimming string setters or the copy constructor, which Clone uses. Three serializer pairs
 * also move all 19 fields: SerializationInfo keys, positional XML elements and a JSON Hashtable
 * filled through base helpers. Each pair must name or order the fields the same way on both sides.
 * Fields read back by these paths are assigned directly and are not trimmed.
 */
using System;
using System.Text;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamAnalysis
{
	/// <summary>
	/// [表示]考试分析对象
	/// </summary>
	[Serializable]
	public class TBrExamAnalysis : TBoDatum
	{
		#region 成员变量

		private string m_strAnalysisCode;
		private string m_strTitle;
		private string m_strGradeID;
		private string m_strCourseCode;
		private string m_strSubjectCode;
		private string m_strSchoolYearID;
		private string m_strSchoolTermID;
		private string m_strTemplateCode;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To pairs are not set in the default constructor, so they start at
		/// default(DateTime), which equals DateTime.MinValue. MakeTime and EditTime are set to that
		/// same value explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		#endregion

		#region 构造方法

		/// <summary>
		/// 默认构造方法
		/// </summary>
		public TBrExamAnalysis()
		{
			m_strAnalysisCode		= string.Empty;
			m_strTitle		= string.Empty;
			m_strGradeID		= string.Empty;
			m_strCourseCode		= string.Empty;
			m_strSubjectCode		= string.Empty;
			m_strSchoolYearID		= string.Empty;
			m_strSchoolTermID		= string.Empty;
			m_strTemplateCode		= string.Empty;
			// Unknown is the starting state for both flags, so a new object has not chosen either
			// flag value until a setter or a deserializer assigns one.
			m_IsDelete		= CoBooleanType.Unknown;
			m_IsFail		= CoBooleanType.Unknown;
			m_strMakeMan		= string.Empty;
			m_MakeTime		= DateTime.MinValue;
			m_strEditMan		= string.Empty;
			m_EditTime		= DateTime.MinValue;
			m_strRemark		= string.Empty;
		}

		/// <summary>
		/// 拷贝构造方法
		/// </summary>
		/// <param name="reference">参照对象</param>
		public TBrExamAnalysis(TBrExamAnalysis reference)
		{
		 	// On a null reference the constructor returns with every field at its CLR default, not
		 	// at the defaults the parameterless constructor sets. Strings stay null rather than
		 	// string.Empty, and the flags hold the enum's zero value.
		 	if (reference==null)
		 		return;
			// Fields are copied from the getters straight into the backing fields, so no trimming
			// runs again. Strings are immutable, so the copy and the source can share them without
			// affecting each other.
			m_strAnalysisCode		= reference.AnalysisCode;
			m_strTitle		= reference.Title;
			m_strGradeID		= reference.GradeID;
			m_strCourseCode		= reference.CourseCode;
			m_strSubjectCode		= reference.SubjectCode;
			m_strSchoolYearID		= reference.SchoolYearID;
			m_strSchoolTermID		= reference.SchoolTermID;
			m_strTemplateCode		= reference.TemplateCode;
			m_IsDelete		= reference.IsDelete;
			m_IsFail		= reference.IsFail;
			m_strMakeMan		= reference.MakeMan;
			m_MakeTime		= reference.MakeTime;
			// The From/To values are copied too, so a clone keeps any time range that was set on
			// the source.
			m_FromMakeTime		= reference.FromMakeTime;
			m_ToMakeTime		= reference.ToMakeTime;
			m_strEditMan		= reference.EditMan;
			m_EditTime		= reference.EditTime;
			m_FromEditTime		= reference.FromEditTime;
			m_ToEditTime		= reference.ToEditTime;
			m_strRemark		= reference.Remark;
		}

		/// <summary>
		/// 序列化方法
		/// </summary>
		/// <param name="info">对象信息</param>
		/// <param name="context">流文件上下文</param>
		protected TBrExamAnalysis(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		#endregion

		#region 属性

		public string AnalysisCode
		{
			get
			{
				return m_strAnalysisCode;
			}
			set
			{
				// Trim removes leading and trailing white space, so "  A01 " is stored as "A01".
				// Passing null throws NullReferenceException because Trim is called on the value.
				// Every string setter in the class follows this pattern.
				m_strAnalysisCode = value.Trim();
			}
		}

		public string Title
		{
			get
			{
				return m_strTitle;
			}
			set
			{
				m_strTitle = value.Trim();
			}
		}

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

		public string SchoolYearID
		{
			get
			{
				return m_strSchoolYearID;
			}
			set
			{
				m_strSchoolYearID = value.Trim();
			}
		}

		public string SchoolTermID
		{
			get
			{
				return m_strSchoolTermID;
			}
			set
			{
				m_strSchoolTermID = value.Trim();
			}
		}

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

		public CoBooleanType IsDelete
		{
			get
			{
				return m_IsDelete;
			}
			set
			{
				// The value is stored as given, with no check, so any CoBooleanType value,
				// including Unknown, can be set back.
				m_IsDelete = value;
			}
		}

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

		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// DateTime values are stored unchanged, including their Kind. Nothing converts
				// them to local or UTC time here.
				m_MakeTime = value;
			}
		}

		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// FromMakeTime and ToMakeTime are independent setters. Nothing here checks that
				// From is not later than To.
				m_FromMakeTime = value;
			}
		}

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

		#region 序列化方法

		/// <summary>
		/// 从Stream中读取并回填属性值
		/// </summary>
		/// <param name="info">对象信息</param>
		/// <param name="context">流文件上下文</param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the one written in Serialize. SerializationInfo throws
			// SerializationException when a requested key is absent, so a stream lacking, for
			// example, "TemplateCode" fails the whole read.
			m_strAnalysisCode = info.GetString("AnalysisCode");
			m_strTitle = info.GetString("Title");
			m_strGradeID = info.GetString("GradeID");
			m_strCourseCode = info.GetString("CourseCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strSchoolYearID = info.GetString("SchoolYearID");
			m_strSchoolTermID = info.GetString("SchoolTermID");
			m_strTemplateCode = info.GetString("TemplateCode");
			// Enums have no typed getter on SerializationInfo, so GetValue is given the target
			// type and the result is cast back to CoBooleanType.
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// 将属性值写入到Stream中
		/// </summary>
		/// <param name="info">对象信息</param>
		/// <param name="context">流文件上下文</param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Keys equal the property names and are read back by the same names in Deserialize.
			// Adding a key twice makes AddValue throw SerializationException, so each field
			// appears once.
			info.AddValue("AnalysisCode",m_strAnalysisCode,typeof(string));
			info.AddValue("Title",m_strTitle,typeof(string));
			info.AddValue("GradeID",m_strGradeID,typeof(string));
			info.AddValue("CourseCode",m_strCourseCode,typeof(string));
			info.AddValue("SubjectCode",m_strSubjectCode,typeof(string));
			info.AddValue("SchoolYearID",m_strSchoolYearID,typeof(string));
			info.AddValue("SchoolTermID",m_strSchoolTermID,typeof(string));
			info.AddValue("TemplateCode",m_strTemplateCode,typeof(string));
			// The flags are stored with their declared type so Deserialize can request
			// CoBooleanType and cast the result directly.
			info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(string));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(string));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(string));
		}

		/// <summary>
		/// 从Xml中读取并回填属性值
		/// </summary>
		/// <param name="reader">Xml阅读器</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Elements are read strictly by position, not by name, so this sequence must match
			// XmlSerialize exactly. All 11 string fields share the same element name. If Title and
			// GradeID were swapped on one side only, their values would exchange silently, with no
			// error.
			XmlSerializer serializer = null;

			serializer = new XmlSerializer(typeof(string));
			m_strAnalysisCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strTitle = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strGradeID = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolYearID = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolTermID = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strTemplateCode = (string)serializer.Deserialize(reader);

			// Changing the serializer type here matters. The two flags are read by a serializer
			// built for CoBooleanType, so an element written for another type at this position
			// would fail to deserialize.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);

			// The six DateTime fields use a DateTime serializer and occupy fixed slots. MakeTime
			// is the twelfth element, after 8 strings, 2 flags and MakeMan.
			serializer = new XmlSerializer(typeof(DateTime));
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
		/// 将属性值写入到Xml中
		/// </summary>
		/// <param name="writer">Xml写入器</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// Writes 19 consecutive elements: 11 strings, 2 flags and 6 dates. Each value gets its
			// own XmlSerializer for the field's type, and the order here is what XmlDeserialize
			// relies on.
			XmlSerializer serializer = null;

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strAnalysisCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTitle);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strGradeID);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strCourseCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSubjectCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSchoolYearID);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strSchoolTermID);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTemplateCode);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The flags are written with a CoBooleanType serializer so that XmlDeserialize reads
			// them back at the same positions with the same type.
			serializer.Serialize(writer,m_IsDelete);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer,m_IsFail);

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
			// Remark is the last element, so XmlDeserialize must also read it last.
			serializer.Serialize(writer,m_strRemark);
		}

		#endregion

		#region 克隆

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆后的对象</returns>
		public override Object Clone()
		{
			// The clone is built through the copy constructor. It carries all 19 fields, including
			// the From/To ranges, and is a new object independent of this one.
			return new TBrExamAnalysis(this);
		}

		#endregion

		#region JSON序列化

		/// <summary>
		/// 属性值转化为Json的Hashtable元素
		/// </summary>
		/// <param name="element">Json的Hashtable元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys reuse the property names used in Serialize, so the JSON and binary forms name
			// fields identically. Strings, flags and dates each go through the matching base
			// helper for their type.
			base.JsonSetString(element, "AnalysisCode", m_strAnalysisCode);
			base.JsonSetString(element, "Title", m_strTitle);
			base.JsonSetString(element, "GradeID", m_strGradeID);
			base.JsonSetString(element, "CourseCode", m_strCourseCode);
			base.JsonSetString(element, "SubjectCode", m_strSubjectCode);
			base.JsonSetString(element, "SchoolYearID", m_strSchoolYearID);
			base.JsonSetString(element, "SchoolTermID", m_strSchoolTermID);
			base.JsonSetString(element, "TemplateCode", m_strTemplateCode);
			base.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			base.JsonSetBooleanType(element, "IsFail", m_IsFail);
			base.JsonSetString(element, "MakeMan", m_strMakeMan);
			base.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			base.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			base.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			base.JsonSetString(element, "EditMan", m_strEditMan);
			base.JsonSetDateTime(element, "EditTime", m_EditTime);
			base.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			base.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			base.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// 细节属性信息从Json元素获取
		/// </summary>
		/// <param name="element">Json的Hashtable元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly from the helpers, so JSON text is not trimmed as the
			// setters would trim it. Each key must match SaveToJsonElement for a value to
			// round-trip.
			m_strAnalysisCode = base.JsonGetString(element, "AnalysisCode");
			m_strTitle = base.JsonGetString(element, "Title");
			m_strGradeID = base.JsonGetString(element, "GradeID");
			m_strCourseCode = base.JsonGetString(element, "CourseCode");
			m_strSubjectCode = base.JsonGetString(element, "SubjectCode");
			m_strSchoolYearID = base.JsonGetString(element, "SchoolYearID");
			m_strSchoolTermID = base.JsonGetString(element, "SchoolTermID");
			m_strTemplateCode = base.JsonGetString(element, "TemplateCode");
			m_IsDelete = base.JsonGetBooleanType(element, "IsDelete");
			m_IsFail = base.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = base.JsonGetString(element, "MakeMan");
			// Dates come back through JsonGetDateTime. A MinValue written by SaveToJsonElement
			// goes through the same pair of base helpers in both directions.
			m_MakeTime = base.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = base.JsonGetString(element, "EditMan");
			m_EditTime = base.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");
			// Remark is read last, mirroring its position in SaveToJsonElement. Lookups use keys,
			// though, so the order of these lines does not affect the result.
			m_strRemark = base.JsonGetString(element, "Remark");
		}

		#endregion
	}
}
