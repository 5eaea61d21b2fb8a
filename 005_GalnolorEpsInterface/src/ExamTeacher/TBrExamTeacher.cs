/*
 * Defines an exam-teacher record, TBrExamTeacher, and TBrExamTeacherSet, a typed collection of
 * those records built on TBoRecordSet. The record holds trimmed code strings, a tri-state IsFail
 * flag, creator and editor audit fields, and From/To DateTime pairs next to MakeTime and EditTime.
 * It carries every field through four channels: binary SerializationInfo keys, positional XML
 * elements, JSON hashtable keys, and the copy constructor that Clone uses. Each save method and
 * its load method must list the same fields under the same keys, and for XML in the same order. A
 * new field therefore has to be added to both constructors and to all six save and load methods.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;


namespace Galnolor.EpsInterface.ExamTeacher
{
	#region TBrExamTeacherSet	
	/// <summary>
	/// Typed collection of exam-teacher records; its copy constructor and Clone copy the records
	/// one by one rather than sharing them.
	/// </summary>
	[Serializable]
	public class TBrExamTeacherSet : TBoRecordSet<TBrExamTeacher>
	{
		/// <summary>
		/// Starts empty; records are added through the base collection's Add.
		/// </summary>
		public TBrExamTeacherSet()
		{
		}

		/// <summary>
		/// Deep copy: each element of reference is cast to TCoExchangeable and cloned, and the
		/// clone is cast back to TBrExamTeacher before Add, so editing a record in the new set
		/// leaves the source untouched. A null reference yields an empty set. If an element's clone
		/// is not a TBrExamTeacher, the cast throws InvalidCastException.
		/// </summary>
		public TBrExamTeacherSet(TBrExamTeacherSet reference)
		{
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				this.Add((TBrExamTeacher)((TCoExchangeable)reference[i]).Clone());
			}
		}

		/// <summary>
		/// Adds nothing of its own beyond passing info and context to the base constructor.
		/// </summary>
		protected TBrExamTeacherSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}

		/// <summary>
		/// Returns a new set built by the deep-copy constructor, so cloning a set of 3 records
		/// gives a set of 3 newly cloned records.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamTeacherSet(this);
		}
	}
	#endregion

	#region TBrExamTeacher
	
	#region TBrExamTeacher - 考试教师表
	/// <summary>
	/// One exam-teacher row. The string setters trim their input, but the three loaders
	/// (Deserialize, XmlDeserialize, LoadFromJsonElement) write the fields directly and skip that
	/// trimming.
	/// </summary>
	[Serializable]
	public class TBrExamTeacher : TBoDatum
	{
		private string m_strExamTeacherID;				//考试教师ID
		private string m_strExamCode;					//考试编号
		private string m_strSchoolCode;					//学校编号
		private string m_strClassCode;					//班级编号
		private string m_strCourseCode;					//课程编号
		private string m_strTeacherCode;				//教师编号
		private CoBooleanType m_IsFail;					//不合规(0-合规,1-不合规,-1-未知)
		private string m_strMakeMan;					//创建人
		private DateTime m_MakeTime;					//创建时间
		/// <summary>
		/// The parameterless constructor does not set the four From/To fields, so they start at
		/// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
		/// are given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;				
		private DateTime m_ToMakeTime;					
		private string m_strEditMan;					//最后修改人
		private DateTime m_EditTime;					//最后修改时间
		private DateTime m_FromEditTime;				
		private DateTime m_ToEditTime;					
		private string m_strRemark;					//备注

		#region 构造类
		/// <summary>
		/// Strings start as empty rather than null, so the getters return "" on a fresh object, and
		/// IsFail starts as Unknown.
		/// </summary>
		public TBrExamTeacher()
		{
			m_strExamTeacherID = string.Empty;		//考试教师ID
			m_strExamCode = string.Empty;			//考试编号
			m_strSchoolCode = string.Empty;			//学校编号
			m_strClassCode = string.Empty;			//班级编号
			m_strCourseCode = string.Empty;			//课程编号
			m_strTeacherCode = string.Empty;		//教师编号
			m_IsFail = CoBooleanType.Unknown;		//不合规(0-合规,1-不合规,-1-未知)
			m_strMakeMan = string.Empty;			//创建人
			m_MakeTime = DateTime.MinValue;			//创建时间
			m_strEditMan = string.Empty;			//最后修改人
			m_EditTime = DateTime.MinValue;			//最后修改时间
			m_strRemark = string.Empty;				//备注
		}
		
		/// <summary>
		/// Copies through the public getters. Strings are immutable and the other fields are value
		/// types, so the copy shares nothing mutable with reference. It does not chain to the
		/// parameterless constructor, so with a null reference it returns at once and the string
		/// fields stay null, unlike on a new TBrExamTeacher().
		/// </summary>
		public TBrExamTeacher(TBrExamTeacher reference)
		{
			if (reference == null) return;

			m_strExamTeacherID = reference.ExamTeacherID;		//考试教师ID
			m_strExamCode = reference.ExamCode;		//考试编号
			m_strSchoolCode = reference.SchoolCode;		//学校编号
			m_strClassCode = reference.ClassCode;		//班级编号
			m_strCourseCode = reference.CourseCode;		//课程编号
			m_strTeacherCode = reference.TeacherCode;		//教师编号
			m_IsFail = reference.IsFail;			//不合规(0-合规,1-不合规,-1-未知)
			m_strMakeMan = reference.MakeMan;		//创建人
			m_MakeTime = reference.MakeTime;		//创建时间
			m_FromMakeTime = reference.FromMakeTime;		
			m_ToMakeTime = reference.ToMakeTime;		
			m_strEditMan = reference.EditMan;		//最后修改人
			m_EditTime = reference.EditTime;		//最后修改时间
			m_FromEditTime = reference.FromEditTime;		
			m_ToEditTime = reference.ToEditTime;		
			m_strRemark = reference.Remark;		//备注
		}
		
		/// <summary>
		/// Adds nothing beyond the base call; this class reads its fields only in Deserialize,
		/// under the keys that Serialize writes.
		/// </summary>
		protected TBrExamTeacher(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region 属性
		public string ExamTeacherID				//考试教师ID
		{
			get
			{
				return m_strExamTeacherID;
			}
			set 
			{
				// Trim runs on the incoming value, so assigning null throws
				// NullReferenceException, and "  T01 " is stored as "T01". Every other string
				// setter in this class works the same way.
				m_strExamTeacherID = value.Trim();
			}
		}
		
		public string ExamCode				//考试编号
		{
			get
			{
				return m_strExamCode;
			}
			set 
			{
				m_strExamCode = value.Trim();
			}
		}
		
		public string SchoolCode				//学校编号
		{
			get
			{
				return m_strSchoolCode;
			}
			set 
			{
				m_strSchoolCode = value.Trim();
			}
		}
		
		public string ClassCode				//班级编号
		{
			get
			{
				return m_strClassCode;
			}
			set 
			{
				m_strClassCode = value.Trim();
			}
		}
		
		public string CourseCode				//课程编号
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
		
		public string TeacherCode				//教师编号
		{
			get
			{
				return m_strTeacherCode;
			}
			set 
			{
				m_strTeacherCode = value.Trim();
			}
		}
		
		/// <summary>
		/// No trimming or range check; any CoBooleanType value is stored as given.
		/// </summary>
		public CoBooleanType IsFail				//不合规(0-合规,1-不合规,-1-未知)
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
		
		public string MakeMan				//创建人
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
		
		public DateTime MakeTime				//创建时间
		{
			get
			{
				return m_MakeTime;
			}
			set 
			{
				m_MakeTime = value;
			}
		}
		
		/// <summary>
		/// Stored separately from MakeTime; nothing in this class relates the two or compares
		/// FromMakeTime with ToMakeTime.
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
		
		public string EditMan				//最后修改人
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
		
		public DateTime EditTime				//最后修改时间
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
		
		public string Remark				//备注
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
		#region 序列化和克隆函数

		/// <summary>
		/// Reads each field back by the key Serialize wrote. A missing key makes SerializationInfo
		/// throw SerializationException, so renaming a key in only one of the two methods breaks
		/// reading. Values go straight into the fields and bypass the trimming setters.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strExamTeacherID = info.GetString("ExamTeacherID");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strCourseCode = info.GetString("CourseCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// GetValue returns object, so the enum needs an explicit cast, and the requested type
			// must match the typeof used in Serialize.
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
		/// Writes all sixteen fields under keys equal to the property names; the types declared
		/// here are the ones Deserialize asks for.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ExamTeacherID", m_strExamTeacherID, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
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
		}

		/// <summary>
		/// Reads fields by position: each XmlSerializer consumes the next element from reader, so
		/// the order must match XmlSerialize exactly. Swapping two string fields in only one method
		/// would silently swap their values. Reading a DateTime element as a string would make
		/// Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// A new serializer is created for each field, and each one reads exactly one element
			// of its own type.
			XmlSerializer xs;
			xs = new XmlSerializer(typeof(string));
			m_strExamTeacherID = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strExamCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strClassCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strRemark = (string)xs.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own element, named after the serializer's type (string,
		/// dateTime, CoBooleanType), with no field names in the output. The fixed order is all that
		/// lets XmlDeserialize map elements back to fields.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xs;
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strExamTeacherID);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strExamCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strSchoolCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strClassCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strCourseCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strTeacherCode);
			xs = new XmlSerializer(typeof(CoBooleanType));
			xs.Serialize(writer, m_IsFail);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strMakeMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_MakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromMakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToMakeTime);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strEditMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_EditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromEditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToEditTime);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Delegates to the copy constructor, so a clone carries all sixteen fields, including the
		/// From/To times.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamTeacher(this);
		}
		#endregion
		
		#region JSON操作
		/// <summary>
		/// Stores each field in the hashtable under the same key names the binary path uses, with
		/// one typed helper per kind of field; LoadFromJsonElement reads these keys back.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element, "ExamTeacherID", m_strExamTeacherID);
			this.JsonSetString(element, "ExamCode", m_strExamCode);
			this.JsonSetString(element, "SchoolCode", m_strSchoolCode);
			this.JsonSetString(element, "ClassCode", m_strClassCode);
			this.JsonSetString(element, "CourseCode", m_strCourseCode);
			this.JsonSetString(element, "TeacherCode", m_strTeacherCode);
			this.JsonSetBooleanType(element, "IsFail", m_IsFail);
			this.JsonSetString(element, "MakeMan", m_strMakeMan);
			this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
			this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			this.JsonSetString(element, "EditMan", m_strEditMan);
			this.JsonSetDateTime(element, "EditTime", m_EditTime);
			this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			this.JsonSetString(element, "Remark", m_strRemark);
		}

		/// <summary>
		/// Reads each field by key through the base JsonGet helpers and assigns it directly, so the
		/// setters' trimming is not applied to loaded strings.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strExamTeacherID = this.JsonGetString(element, "ExamTeacherID");
			m_strExamCode = this.JsonGetString(element, "ExamCode");
			m_strSchoolCode = this.JsonGetString(element, "SchoolCode");
			m_strClassCode = this.JsonGetString(element, "ClassCode");
			m_strCourseCode = this.JsonGetString(element, "CourseCode");
			m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			m_IsFail = this.JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = this.JsonGetString(element, "MakeMan");
			m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = this.JsonGetString(element, "EditMan");
			m_EditTime = this.JsonGetDateTime(element, "EditTime");
			m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
			m_strRemark = this.JsonGetString(element, "Remark");
		}
		#endregion

	}
	
	#endregion
	#endregion
	
}
