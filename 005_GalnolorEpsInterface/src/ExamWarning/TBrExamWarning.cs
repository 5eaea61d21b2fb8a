/*
 * Defines TBrExamWarning, one warning record tied to an exam, school, teacher, class and subject.
 * It holds an integer WarningType, free-text WarningContext, a tri-state IsFail flag, creator and
 * editor audit fields, and From/To DateTime pairs. Values come in through trimming property
 * setters or through three loaders (SerializationInfo, positional XML and JSON hashtable) that
 * write the fields directly. Each loader must mirror its saver field for field: the same keys for
 * the binary and JSON paths, and the same order and types for XML. Clone goes through the copy
 * constructor, so a new field must be added to both constructors and to all six save and load
 * methods.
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


namespace Galnolor.EpsInterface.ExamWarning
{
	
	#region TBrExamWarning	
	
	#region TBrExamWarning - 成绩预警
	/// <summary>
	/// One exam-warning row. WarningType is its only numeric field, and its other values are
	/// strings, a CoBooleanType and DateTimes.
	/// </summary>
	[Serializable]
	public class TBrExamWarning : TBoDatum
	{
		private string m_strWarningCode;				//预警编号
		private string m_strExamCode;					//考试编号
		/// <summary>
		/// Plain int with no range check; the parameterless constructor gives it int.MinValue
		/// rather than 0.
		/// </summary>
		private int m_nWarningType;					//预警类型
		private string m_strSchoolCode;					//学校编号
		private string m_strTeacherCode;					//教师编号
		private string m_strClassCode;					//班级编号
		private string m_strSubjectCode;					//课程编号
		private string m_strWarningContext;					//预警内容
		private CoBooleanType m_IsFail;					//不合规(1-不合规,0-合规,-1-不设置)
		private string m_strMakeMan;					//创建人
		private DateTime m_MakeTime;					//创建时间
		/// <summary>
		/// The parameterless constructor does not set the four From/To fields, so they start at
		/// default(DateTime), which is DateTime.MinValue.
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
		/// Strings start empty rather than null, IsFail starts as Unknown, and WarningType starts
		/// at int.MinValue.
		/// </summary>
		public TBrExamWarning()
		{
			m_strWarningCode = string.Empty;			//预警编号
			m_strExamCode = string.Empty;			//考试编号
			// A fresh record therefore reads -2147483648 here, which keeps it apart from a record
			// whose type was set to 0.
			m_nWarningType = int.MinValue;			//预警类型
			m_strSchoolCode = string.Empty;			//学校编号
			m_strTeacherCode = string.Empty;			//教师编号
			m_strClassCode = string.Empty;			//班级编号
			m_strSubjectCode = string.Empty;			//课程编号
			m_strWarningContext = string.Empty;			//预警内容
			m_IsFail = CoBooleanType.Unknown;			//不合规(1-不合规,0-合规,-1-不设置)
			m_strMakeMan = string.Empty;			//创建人
			m_MakeTime = DateTime.MinValue;			//创建时间
			m_strEditMan = string.Empty;			//最后修改人
			m_EditTime = DateTime.MinValue;			//最后修改时间
			m_strRemark = string.Empty;			//备注
		}
		
		/// <summary>
		/// Copies through the public getters; every field is either an immutable string or a value
		/// type, so nothing mutable is shared. Because it does not chain to the parameterless
		/// constructor, a null reference returns at once and leaves the strings null and
		/// WarningType at 0, not int.MinValue.
		/// </summary>
		public TBrExamWarning(TBrExamWarning reference)
		{
			if (reference == null) return;

			m_strWarningCode = reference.WarningCode;		//预警编号
			m_strExamCode = reference.ExamCode;		//考试编号
			m_nWarningType = reference.WarningType;		//预警类型
			m_strSchoolCode = reference.SchoolCode;		//学校编号
			m_strTeacherCode = reference.TeacherCode;		//教师编号
			m_strClassCode = reference.ClassCode;		//班级编号
			m_strSubjectCode = reference.SubjectCode;		//课程编号
			m_strWarningContext = reference.WarningContext;		//预警内容
			m_IsFail = reference.IsFail;			//不合规(1-不合规,0-合规,-1-不设置)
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
		/// Adds nothing of its own beyond the base call; this class reads its fields only in
		/// Deserialize.
		/// </summary>
		protected TBrExamWarning(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		
		#region 属性
		public string WarningCode				//预警编号
		{
			get
			{
				return m_strWarningCode;
			}
			set 
			{
				// Trim runs on the incoming value, so assigning null throws
				// NullReferenceException, and " W01 " is stored as "W01". The other string setters
				// behave the same way.
				m_strWarningCode = value.Trim();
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
		
		/// <summary>
		/// Stored unchanged, with no check against a set of known types.
		/// </summary>
		public int WarningType				//预警类型
		{
			get
			{
				return m_nWarningType;
			}
			set 
			{
				m_nWarningType = value;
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
		
		public string SubjectCode				//课程编号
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
		/// Trim also strips leading and trailing line breaks, so "  late\n" is stored as "late",
		/// while inner line breaks are kept.
		/// </summary>
		public string WarningContext				//预警内容
		{
			get
			{
				return m_strWarningContext;
			}
			set 
			{
				m_strWarningContext = value.Trim();
			}
		}
		
		/// <summary>
		/// No trimming or validation; any CoBooleanType value is kept as given.
		/// </summary>
		public CoBooleanType IsFail				//不合规(1-不合规,0-合规,-1-不设置)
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
		/// Stored separately from MakeTime; nothing in this class compares FromMakeTime with
		/// ToMakeTime.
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
		/// Reads the eighteen fields back by the keys Serialize wrote. A missing or renamed key
		/// makes SerializationInfo throw SerializationException. The values bypass the setters, so
		/// loaded strings are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strWarningCode = info.GetString("WarningCode");
			m_strExamCode = info.GetString("ExamCode");
			// GetInt32 pairs with typeof(int) in Serialize; changing WarningType's type means
			// changing both lines.
			m_nWarningType = info.GetInt32("WarningType");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strWarningContext = info.GetString("WarningContext");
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
		/// Writes every field under a key equal to its property name; Deserialize depends on these
		/// exact keys and types.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("WarningCode", m_strWarningCode, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("WarningType", m_nWarningType, typeof(int));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("WarningContext", m_strWarningContext, typeof(string));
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
		/// Reads eighteen elements by position: each new XmlSerializer consumes the next element,
		/// so this order must match XmlSerialize exactly. A reordering in only one of the two
		/// methods either swaps values of the same type silently or makes Deserialize throw
		/// InvalidOperationException when the types differ.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xs;
			xs = new XmlSerializer(typeof(string));
			m_strWarningCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strExamCode = (string)xs.Deserialize(reader);
			// The only int element in the sequence comes third, after the two leading strings, and
			// must sit between ExamCode and SchoolCode in both XML methods.
			xs = new XmlSerializer(typeof(int));
			m_nWarningType = (int)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strClassCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(string));
			m_strWarningContext = (string)xs.Deserialize(reader);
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
		/// Writes each field as an element named after its type (string, int, CoBooleanType,
		/// dateTime), with no field names, so position alone identifies each value.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xs;
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strWarningCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strExamCode);
			xs = new XmlSerializer(typeof(int));
			xs.Serialize(writer, m_nWarningType);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strSchoolCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strTeacherCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strClassCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strSubjectCode);
			xs = new XmlSerializer(typeof(string));
			xs.Serialize(writer, m_strWarningContext);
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
		/// Delegates to the copy constructor, so a clone carries all eighteen fields, including
		/// WarningType and the From/To times.
		/// </summary>
		public override object Clone()
		{
			return new TBrExamWarning(this);
		}
		#endregion
		
		#region JSON操作
		/// <summary>
		/// Stores each field under the same key names the binary path uses; WarningType goes
		/// through the integer helper, and an untouched record passes int.MinValue to it like any
		/// other value.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			this.JsonSetString(element, "WarningCode", m_strWarningCode);
			this.JsonSetString(element, "ExamCode", m_strExamCode);
			this.JsonSetInteger(element, "WarningType", m_nWarningType);
			this.JsonSetString(element, "SchoolCode", m_strSchoolCode);
			this.JsonSetString(element, "TeacherCode", m_strTeacherCode);
			this.JsonSetString(element, "ClassCode", m_strClassCode);
			this.JsonSetString(element, "SubjectCode", m_strSubjectCode);
			this.JsonSetString(element, "WarningContext", m_strWarningContext);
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
		/// Reads each field by key through the base JsonGet helpers and assigns it directly,
		/// without the setters' trimming; the keys must match SaveToJsonElement.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strWarningCode = this.JsonGetString(element, "WarningCode");
			m_strExamCode = this.JsonGetString(element, "ExamCode");
			m_nWarningType = this.JsonGetInteger(element, "WarningType");
			m_strSchoolCode = this.JsonGetString(element, "SchoolCode");
			m_strTeacherCode = this.JsonGetString(element, "TeacherCode");
			m_strClassCode = this.JsonGetString(element, "ClassCode");
			m_strSubjectCode = this.JsonGetString(element, "SubjectCode");
			m_strWarningContext = this.JsonGetString(element, "WarningContext");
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
