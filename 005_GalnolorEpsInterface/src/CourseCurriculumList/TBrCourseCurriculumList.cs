/*
 * Holds one course timetable entry as a serializable data object built on TBoDatum: list, course,
 * teacher, class, weekday and lesson codes, an odd/even-week value, a void flag, creator and
 * editor stamps and a remark. String setters trim their input, while every restore path writes the
 * fields directly and skips that trimming. The same eighteen fields travel through three
 * overridden formats: keyed binary serialization, positional XML and a keyed Hashtable for JSON. A
 * field-by-field copy also backs Clone. Any field added or renamed has to be changed in the
 * constructors and in each save/load pair together, keeping keys and order matched.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using System.Collections;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseCurriculumList
{
	/// <summary>
	/// 数据实体类：TBrCourseCurriculumList(课表清单)
	/// </summary>
	[Serializable()]
	public class TBrCourseCurriculumList : TBoDatum
	{
		// 私有成员变量区
		private  String					m_strListCode;		// 清单编码
		private  String					m_strCurriculumCode;		// 课程编码
		private  String					m_strCurseCode;		// 课程编码
		private  String					m_strTeacherCode;		// 教师编码
		private  String					m_strClassCode;		// 班级编码
		private  String					m_strWeekcode;		// 上课星期
		private  String					m_strLessonsCode;		// 上课节次
		private  CoEnumerateInteger		m_CourseOddWeeks;		// 课程单双周
		private  CoBooleanType			m_IsFail;		// 是否作废
		private  String					m_strMakeMan;		// 制单人
		private  DateTime				m_MakeTime;		// 制单时间
		/// <summary>
		/// Has no entry in the parameterless constructor, so it starts at default(DateTime), the
		/// same value DateTime.MinValue that MakeTime gets explicitly; it is still copied and
		/// written by every save path next to MakeTime.
		/// </summary>
		private  DateTime				m_FromMakeTime;
		private  DateTime				m_ToMakeTime;
		private  String					m_strEditMan;		// 编辑人
		private  DateTime				m_EditTime;		// 编辑时间
		/// <summary>
		/// Like FromMakeTime, this pair is never set by the parameterless constructor but takes
		/// part in copying and in every serialization path.
		/// </summary>
		private  DateTime				m_FromEditTime;
		private  DateTime				m_ToEditTime;
		private  String					m_strRemark;		// 备注

		/// <summary>
		/// Gives each string field String.Empty so a new entry never hands out null, and starts
		/// both enumerated fields at Unknown; the four From/To times are not listed and keep
		/// default(DateTime).
		/// </summary>
		public TBrCourseCurriculumList()
		{
			m_strListCode = String.Empty;		// 清单编码
			m_strCurriculumCode = String.Empty;		// 课程编码
			m_strCurseCode = String.Empty;		// 课程编码
			m_strTeacherCode = String.Empty;		// 教师编码
			m_strClassCode = String.Empty;		// 班级编码
			m_strWeekcode = String.Empty;		// 上课星期
			m_strLessonsCode = String.Empty;		// 上课节次
			m_CourseOddWeeks = CoEnumerateInteger.Unknown;		// 课程单双周
			m_IsFail = CoBooleanType.Unknown;		// 是否作废
			m_strMakeMan = String.Empty;		// 制单人
			m_MakeTime = DateTime.MinValue;		// 制单时间
			m_strEditMan = String.Empty;		// 编辑人
			m_EditTime = DateTime.MinValue;		// 编辑时间
			m_strRemark = String.Empty;		// 备注
		}

		/// <summary>
		/// Copies each field through the source's getters, so values are taken exactly as stored
		/// and not trimmed again; the From/To times, skipped by the parameterless constructor, are
		/// included here.
		/// </summary>
		public TBrCourseCurriculumList(TBrCourseCurriculumList reference)
		{
			// A null source returns before any assignment, leaving every field at its type
			// default, so strings are null here rather than String.Empty as in the parameterless
			// constructor.
			if (reference == null) return;
			m_strListCode = reference.ListCode;		// 清单编码
			m_strCurriculumCode = reference.CurriculumCode;		// 课程编码
			m_strCurseCode = reference.CurseCode;		// 课程编码
			m_strTeacherCode = reference.TeacherCode;		// 教师编码
			m_strClassCode = reference.ClassCode;		// 班级编码
			m_strWeekcode = reference.Weekcode;		// 上课星期
			m_strLessonsCode = reference.LessonsCode;		// 上课节次
			m_CourseOddWeeks = reference.CourseOddWeeks;		// 课程单双周
			m_IsFail = reference.IsFail;		// 是否作废
			m_strMakeMan = reference.MakeMan;		// 制单人
			m_MakeTime = reference.MakeTime;		// 制单时间
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;		// 编辑人
			m_EditTime = reference.EditTime;		// 编辑时间
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;		// 备注
		}

		/// <summary>
		/// Its body is empty, so this class assigns nothing here itself; whether the fields are
		/// restored from info depends on what the base constructor does with it.
		/// </summary>
		protected TBrCourseCurriculumList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// 公共操作区
		/// <summary>
		/// 清单编码
		/// </summary>
		public String ListCode
		{
			set
			{
				// Trim strips leading and trailing white space, so " C01 " is stored as "C01"; a
				// null value throws NullReferenceException here. Each string setter in this class
				// follows the same rule.
				m_strListCode = value.Trim();
			}
			get
			{
				return m_strListCode;
			}
		}

		/// <summary>
		/// 课程编码
		/// </summary>
		public String CurriculumCode
		{
			set
			{
				// CurriculumCode and CurseCode carry the same descriptive comment but are separate
				// fields with separate keys in every format, so setting one never changes the
				// other.
				m_strCurriculumCode = value.Trim();
			}
			get
			{
				return m_strCurriculumCode;
			}
		}

		/// <summary>
		/// 课程编码
		/// </summary>
		public String CurseCode
		{
			set
			{
				m_strCurseCode = value.Trim();
			}
			get
			{
				return m_strCurseCode;
			}
		}

		/// <summary>
		/// 教师编码
		/// </summary>
		public String TeacherCode
		{
			set
			{
				m_strTeacherCode = value.Trim();
			}
			get
			{
				return m_strTeacherCode;
			}
		}

		/// <summary>
		/// 班级编码
		/// </summary>
		public String ClassCode
		{
			set
			{
				m_strClassCode = value.Trim();
			}
			get
			{
				return m_strClassCode;
			}
		}

		/// <summary>
		/// 上课星期
		/// </summary>
		public String Weekcode
		{
			set
			{
				m_strWeekcode = value.Trim();
			}
			get
			{
				return m_strWeekcode;
			}
		}

		/// <summary>
		/// 上课节次
		/// </summary>
		public String LessonsCode
		{
			set
			{
				m_strLessonsCode = value.Trim();
			}
			get
			{
				return m_strLessonsCode;
			}
		}

		/// <summary>
		/// 课程单双周
		/// </summary>
		public CoEnumerateInteger CourseOddWeeks
		{
			set
			{
				// The enumerated, Boolean-type and DateTime setters store the value as given, with
				// no trimming or checking.
				m_CourseOddWeeks = value;
			}
			get
			{
				return m_CourseOddWeeks;
			}
		}

		/// <summary>
		/// 是否作废
		/// </summary>
		public CoBooleanType IsFail
		{
			set
			{
				m_IsFail = value;
			}
			get
			{
				return m_IsFail;
			}
		}

		/// <summary>
		/// 制单人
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
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			set
			{
				m_MakeTime = value;
			}
			get
			{
				return m_MakeTime;
			}
		}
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
		/// 编辑人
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
		/// 编辑时间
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
				m_strRemark = value.Trim();
			}
			get
			{
				return m_strRemark;
			}
		}

		/// <summary>
		/// Reads by key, so order does not matter here, but each key must exactly match a name
		/// written by Serialize; SerializationInfo throws SerializationException when a key is
		/// absent, so data saved before a field existed will not load. Values go straight into the
		/// fields without the setters' trimming.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strListCode = (String)info.GetString("ListCode");		// 清单编码
			m_strCurriculumCode = (String)info.GetString("CurriculumCode");		// 课程编码
			m_strCurseCode = (String)info.GetString("CurseCode");		// 课程编码
			m_strTeacherCode = (String)info.GetString("TeacherCode");		// 教师编码
			m_strClassCode = (String)info.GetString("ClassCode");		// 班级编码
			m_strWeekcode = (String)info.GetString("Weekcode");		// 上课星期
			m_strLessonsCode = (String)info.GetString("LessonsCode");		// 上课节次
			m_CourseOddWeeks = (CoEnumerateInteger)info.GetValue("CourseOddWeeks", typeof(CoEnumerateInteger));		// 课程单双周
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));		// 是否作废
			m_strMakeMan = (String)info.GetString("MakeMan");		// 制单人
			m_MakeTime = (DateTime)info.GetDateTime("MakeTime");		// 制单时间
			m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = (String)info.GetString("EditMan");		// 编辑人
			m_EditTime = (DateTime)info.GetDateTime("EditTime");		// 编辑时间
			m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
			m_strRemark = (String)info.GetString("Remark");		// 备注
		}

		/// <summary>
		/// Writes each field under its property name with its declared type; these names are the
		/// contract shared with Deserialize, and renaming a property does not rename its key.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ListCode",m_strListCode,typeof(String));		// 清单编码
			info.AddValue("CurriculumCode",m_strCurriculumCode,typeof(String));		// 课程编码
			info.AddValue("CurseCode",m_strCurseCode,typeof(String));		// 课程编码
			info.AddValue("TeacherCode",m_strTeacherCode,typeof(String));		// 教师编码
			info.AddValue("ClassCode",m_strClassCode,typeof(String));		// 班级编码
			info.AddValue("Weekcode",m_strWeekcode,typeof(String));		// 上课星期
			info.AddValue("LessonsCode",m_strLessonsCode,typeof(String));		// 上课节次
			info.AddValue("CourseOddWeeks",m_CourseOddWeeks,typeof(CoEnumerateInteger));		// 课程单双周
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));		// 是否作废
			info.AddValue("MakeMan",m_strMakeMan,typeof(String));		// 制单人
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));		// 制单时间
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(String));		// 编辑人
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));		// 编辑时间
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(String));		// 备注
		}

		/// <summary>
		/// Reads values by position, not by name: an XmlSerializer for a primitive type expects its
		/// own type-named root element, so the ten string values look alike and must be read in
		/// exactly the order XmlSerialize wrote them. Inserting or reordering a field on one side
		/// only shifts every later value into the wrong field or fails on a type mismatch.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xmlser = null;
			// A fresh XmlSerializer is built for every value, even when the type repeats; each
			// Deserialize call consumes one element and advances the reader past it, which is what
			// lets the following call pick up the next field.
			xmlser = new XmlSerializer(typeof(String));
			m_strListCode = (String)xmlser.Deserialize(reader);		// 清单编码
			xmlser = new XmlSerializer(typeof(String));
			m_strCurriculumCode = (String)xmlser.Deserialize(reader);		// 课程编码
			xmlser = new XmlSerializer(typeof(String));
			m_strCurseCode = (String)xmlser.Deserialize(reader);		// 课程编码
			xmlser = new XmlSerializer(typeof(String));
			m_strTeacherCode = (String)xmlser.Deserialize(reader);		// 教师编码
			xmlser = new XmlSerializer(typeof(String));
			m_strClassCode = (String)xmlser.Deserialize(reader);		// 班级编码
			xmlser = new XmlSerializer(typeof(String));
			m_strWeekcode = (String)xmlser.Deserialize(reader);		// 上课星期
			xmlser = new XmlSerializer(typeof(String));
			m_strLessonsCode = (String)xmlser.Deserialize(reader);		// 上课节次
			xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_CourseOddWeeks = (CoEnumerateInteger)xmlser.Deserialize(reader);		// 课程单双周
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);		// 是否作废
			xmlser = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)xmlser.Deserialize(reader);		// 制单人
			xmlser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xmlser.Deserialize(reader);		// 制单时间
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strEditMan = (String)xmlser.Deserialize(reader);		// 编辑人
			xmlser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlser.Deserialize(reader);		// 编辑时间
			xmlser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
			xmlser = new XmlSerializer(typeof(String));
			m_strRemark = (String)xmlser.Deserialize(reader);		// 备注
		}

		/// <summary>
		/// Emits eighteen consecutive elements with no wrapper of its own, in the same order
		/// XmlDeserialize reads them; for example ListCode "C01" comes out as a string element
		/// holding C01, followed directly by the CurriculumCode element.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xmlser = null;
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strListCode);		// 清单编码
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strCurriculumCode);		// 课程编码
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strCurseCode);		// 课程编码
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strTeacherCode);		// 教师编码
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strClassCode);		// 班级编码
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strWeekcode);		// 上课星期
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strLessonsCode);		// 上课节次
			xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlser.Serialize(writer,m_CourseOddWeeks);		// 课程单双周
			xmlser = new XmlSerializer(typeof(CoBooleanType));
			xmlser.Serialize(writer,m_IsFail);		// 是否作废
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strMakeMan);		// 制单人
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_MakeTime);		// 制单时间
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_FromMakeTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_ToMakeTime);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strEditMan);		// 编辑人
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_EditTime);		// 编辑时间
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_FromEditTime);
			xmlser = new XmlSerializer(typeof(DateTime));
			xmlser.Serialize(writer,m_ToEditTime);
			xmlser = new XmlSerializer(typeof(String));
			xmlser.Serialize(writer,m_strRemark);		// 备注
		}

		/// <summary>
		/// Produces a separate entry through the copy constructor, so every field, including the
		/// From/To times, is carried over.
		/// </summary>
		public override object Clone()
		{
			return (TBrCourseCurriculumList) new TBrCourseCurriculumList(this);
		}

		/// <summary>
		/// Puts each field into the Hashtable under the same key names used by Serialize, choosing
		/// the base helper that matches the field type; LoadFromJsonElement must use the same keys
		/// and helpers for a round trip to return the same values.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			base.JsonSetString(element,"ListCode",m_strListCode);
			base.JsonSetString(element,"CurriculumCode",m_strCurriculumCode);
			base.JsonSetString(element,"CurseCode",m_strCurseCode);
			base.JsonSetString(element,"TeacherCode",m_strTeacherCode);
			base.JsonSetString(element,"ClassCode",m_strClassCode);
			base.JsonSetString(element,"Weekcode",m_strWeekcode);
			base.JsonSetString(element,"LessonsCode",m_strLessonsCode);
			base.JsonSetEnumerateInteger(element,"CourseOddWeeks",m_CourseOddWeeks);
			base.JsonSetBooleanType(element,"IsFail",m_IsFail);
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
		/// Reads by key through the matching base helpers, so order is free but names must agree
		/// with SaveToJsonElement; like the other load paths it assigns fields directly, so strings
		/// are not trimmed on the way in.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strListCode = (String)base.JsonGetString(element,"ListCode");
			m_strCurriculumCode = (String)base.JsonGetString(element,"CurriculumCode");
			m_strCurseCode = (String)base.JsonGetString(element,"CurseCode");
			m_strTeacherCode = (String)base.JsonGetString(element,"TeacherCode");
			m_strClassCode = (String)base.JsonGetString(element,"ClassCode");
			m_strWeekcode = (String)base.JsonGetString(element,"Weekcode");
			m_strLessonsCode = (String)base.JsonGetString(element,"LessonsCode");
			m_CourseOddWeeks = (CoEnumerateInteger)base.JsonGetEnumerateInteger(element,"CourseOddWeeks");
			m_IsFail = (CoBooleanType)base.JsonGetBooleanType(element,"IsFail");
			m_strMakeMan = (String)base.JsonGetString(element,"MakeMan");
			m_MakeTime = (DateTime)base.JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime = (DateTime)base.JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime = (DateTime)base.JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan = (String)base.JsonGetString(element,"EditMan");
			m_EditTime = (DateTime)base.JsonGetDateTime(element,"EditTime");
			m_FromEditTime = (DateTime)base.JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime = (DateTime)base.JsonGetDateTime(element,"ToEditTime");
			m_strRemark = (String)base.JsonGetString(element,"Remark");
		}
	}
}
