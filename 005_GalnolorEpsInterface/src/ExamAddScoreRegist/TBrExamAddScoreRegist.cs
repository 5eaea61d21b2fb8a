//****************************************************
//该文件为计算机自动生成，不能手工修改
//请机器重新生成时请转移自定义代码(--u和--/u)
//该类为Regist的业务类
//文件生成日期：2016/3/25 18:25:45

using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness; 

namespace Galnolor.EpsInterface.ExamAddScoreRegist
{
   //-u disable--

	//业务类
	[Serializable]
	public class TBrExamAddScoreRegist : TBoDatum
	{
		//成员
		private String m_strAddCode; //key 加分编码 
		/// <summary>
		/// Holds one add-score record: its report, exam, school, class and student codes, the
		/// score, type, reason and fail flag, entry and edit audit fields, and From/To pairs for
		/// the score and both times. The default constructor fills marker values, and every string
		/// setter trims its input. The copy constructor, which Clone uses, duplicates every field.
		/// The same field set also travels through binary SerializationInfo keys, positional XML
		/// and JSON hashtable keys. Each read method must list the same fields as its write
		/// partner, under the same keys or in the same order, or values land in the wrong field.
		/// </summary>
		private String m_strReportCode; //key report_code，成绩单编号
		private String m_strExamCode; //key no_code，考试类型编码
		private String m_strSchoolCode; //key school_code，学校编码
		private String m_strClassCode; //key class_code，班级编码
		private String m_strStudentCode; //key student_code，学生编码
		private Decimal m_decAddScore; //key add_score，加分分数
		/// <summary>
		/// FromAddScore and ToAddScore carry the same column note as AddScore. They are copied and
		/// serialized like every other field, but no logic in this class reads them.
		/// </summary>
		private Decimal m_decFromAddScore; //key add_score，加分分数
		private Decimal m_decToAddScore; //key add_score，加分分数
		private String m_strAddScoreType; //key add_score_type，加分类型
		private String m_strAddScoreReson; //key add_score_reson，加分原因
		private CoBooleanType m_IsFail; //key is_fail，是否不及格
		private String m_strMakeMan; //key make_man，录入员
		private DateTime m_MakeTime; //key make_time，录入时间
		/// <summary>
		/// The default constructor never assigns the From/To time fields. They keep
		/// default(DateTime), which equals DateTime.MinValue, so they start with the same value
		/// MakeTime and EditTime are given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime; //key make_time，录入时间
		private DateTime m_ToMakeTime; //key make_time，录入时间
		private String m_strEditMan; //key edit_man，修改人
		private DateTime m_EditTime; //key edit_time，修改时间
		private DateTime m_FromEditTime; //key edit_time，修改时间
		private DateTime m_ToEditTime; //key edit_time，修改时间
		private String m_strRemark; //key remark，备注1
	
		//构造函数
		public TBrExamAddScoreRegist()
		{
			// All strings start as String.Empty rather than null, so a getter on a fresh instance
			// can be trimmed or compared without a null check.
			m_strAddCode = String.Empty;
			m_strReportCode = String.Empty;
			m_strExamCode = String.Empty;
			m_strSchoolCode = String.Empty;
			m_strClassCode = String.Empty;
			m_strStudentCode = String.Empty;
			// Decimal.MinValue marks a score that was never assigned. A real score of 0 stays
			// distinguishable from it, since 0 != Decimal.MinValue.
			m_decAddScore = Decimal.MinValue;
			m_decFromAddScore = Decimal.MinValue;
			m_decToAddScore = Decimal.MinValue;
			m_strAddScoreType = String.Empty;
			m_strAddScoreReson = String.Empty;
			// IsFail starts at CoBooleanType.Unknown rather than at either of the enum's other
			// values.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		//构造函数
	
		public TBrExamAddScoreRegist(TBrExamAddScoreRegist reference)
		{
			// With a null reference the constructor returns before any assignment. String fields
			// then stay null instead of String.Empty, and the decimals are 0 instead of
			// Decimal.MinValue. The result therefore differs from an instance built with the
			// parameterless constructor.
			if(reference == null) return;
			// Values are read through the getters but written straight to the fields, so Trim does
			// not run again. Anything loaded by Deserialize, XmlDeserialize or LoadFromJsonElement
			// is copied exactly as it was loaded, untrimmed.
			m_strAddCode = reference.AddCode;
			m_strReportCode = reference.ReportCode;
			m_strExamCode = reference.ExamCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_strStudentCode = reference.StudentCode;
			m_decAddScore = reference.AddScore;
			m_decFromAddScore = reference.FromAddScore;
			m_decToAddScore = reference.ToAddScore;
			m_strAddScoreType = reference.AddScoreType;
			m_strAddScoreReson = reference.AddScoreReson;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// Unlike the default constructor, the copy also carries over the From/To time fields.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}

	  //-u enable--
	
		//构造函数
		protected TBrExamAddScoreRegist(SerializationInfo info,StreamingContext context):base(info,context)
		{}
		//构造函数
	
		//加分编码 的属性访问器
		public String AddCode
		{
			get
			{
				return m_strAddCode;
			}
			set
			{
				// Trim strips leading and trailing whitespace, so "  A01 " is stored as "A01".
				// Assigning null throws NullReferenceException here instead of storing null. The
				// same rule holds for every String property in this class.
				m_strAddCode = value.Trim();
			}
		}
		//加分编码 的属性访问器
	
		//report_code，成绩单编号 的属性访问器
		public String ReportCode
		{
			get
			{
				return m_strReportCode;
			}
			set
			{
				m_strReportCode = value.Trim();
			}
		}
		//report_code，成绩单编号 的属性访问器
	
		//no_code，考试类型编码 的属性访问器
		public String ExamCode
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
		//no_code，考试类型编码 的属性访问器
	
		//school_code，学校编码 的属性访问器
		public String SchoolCode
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
		//school_code，学校编码 的属性访问器
	
		//class_code，班级编码 的属性访问器
		public String ClassCode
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
		//class_code，班级编码 的属性访问器
	
		//student_code，学生编码 的属性访问器
		public String StudentCode
		{
			get
			{
				return m_strStudentCode;
			}
			set
			{
				m_strStudentCode = value.Trim();
			}
		}
		//student_code，学生编码 的属性访问器
	
		//add_score，加分分数 的属性访问器
		public Decimal AddScore
		{
			get
			{
				return m_decAddScore;
			}
			set
			{
				// The score is stored as given, with no range check, so negative values and
				// Decimal.MinValue are accepted.
				m_decAddScore = value;
			}
		}
		//add_score，加分分数 的属性访问器
	
		//add_score，加分分数 的属性访问器
		public Decimal FromAddScore
		{
			get
			{
				return m_decFromAddScore;
			}
			set
			{
				m_decFromAddScore = value;
			}
		}
		//add_score，加分分数 的属性访问器
	
		//add_score，加分分数 的属性访问器
		public Decimal ToAddScore
		{
			get
			{
				return m_decToAddScore;
			}
			set
			{
				m_decToAddScore = value;
			}
		}
		//add_score，加分分数 的属性访问器
	
		//add_score_type，加分类型 的属性访问器
		public String AddScoreType
		{
			get
			{
				return m_strAddScoreType;
			}
			set
			{
				m_strAddScoreType = value.Trim();
			}
		}
		//add_score_type，加分类型 的属性访问器
	
		//add_score_reson，加分原因 的属性访问器
		public String AddScoreReson
		{
			get
			{
				return m_strAddScoreReson;
			}
			set
			{
				m_strAddScoreReson = value.Trim();
			}
		}
		//add_score_reson，加分原因 的属性访问器
	
		//is_fail，是否不及格 的属性访问器
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Stored without validation; any CoBooleanType value, including Unknown, is kept
				// as is.
				m_IsFail = value;
			}
		}
		//is_fail，是否不及格 的属性访问器
	
		//make_man，录入员 的属性访问器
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
		//make_man，录入员 的属性访问器
	
		//make_time，录入时间 的属性访问器
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// The DateTime is stored unchanged, with no conversion of its Kind or time zone.
				m_MakeTime = value;
			}
		}
		//make_time，录入时间 的属性访问器
	
		//make_time，录入时间 的属性访问器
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
		//make_time，录入时间 的属性访问器
	
		//make_time，录入时间 的属性访问器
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
		//make_time，录入时间 的属性访问器
	
		//edit_man，修改人 的属性访问器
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
		//edit_man，修改人 的属性访问器
	
		//edit_time，修改时间 的属性访问器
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
		//edit_time，修改时间 的属性访问器
	
		//edit_time，修改时间 的属性访问器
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
		//edit_time，修改时间 的属性访问器
	
		//edit_time，修改时间 的属性访问器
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
		//edit_time，修改时间 的属性访问器
	
		//remark，备注1 的属性访问器
		public String Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// Like the other string setters, this trims the value and rejects null with a
				// NullReferenceException.
				m_strRemark = value.Trim();
			}
		}
		//remark，备注1 的属性访问器
	
		//-u disable--
		#region protected method
		//个性化数据反序列化
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each key must match the name Serialize wrote. SerializationInfo throws
			// SerializationException for a missing key, so data written without one of these keys
			// cannot be read back.
			m_strAddCode = info.GetString("AddCode");
			m_strReportCode = info.GetString("ReportCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strStudentCode = info.GetString("StudentCode");
			m_decAddScore = info.GetDecimal("AddScore");
			m_decFromAddScore = info.GetDecimal("FromAddScore");
			m_decToAddScore = info.GetDecimal("ToAddScore");
			m_strAddScoreType = info.GetString("AddScoreType");
			m_strAddScoreReson = info.GetString("AddScoreReson");
			// SerializationInfo has no typed getter for this enum, so it is fetched with GetValue
			// and the target type, then cast.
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
		//个性化数据序列化
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// These key strings are the binary contract shared with Deserialize. Renaming one here
			// without renaming it there breaks round-tripping.
			info.AddValue("AddCode",m_strAddCode,typeof(String));
			info.AddValue("ReportCode",m_strReportCode,typeof(String));
			info.AddValue("ExamCode",m_strExamCode,typeof(String));
			info.AddValue("SchoolCode",m_strSchoolCode,typeof(String));
			info.AddValue("ClassCode",m_strClassCode,typeof(String));
			info.AddValue("StudentCode",m_strStudentCode,typeof(String));
			info.AddValue("AddScore",m_decAddScore,typeof(Decimal));
			info.AddValue("FromAddScore",m_decFromAddScore,typeof(Decimal));
			info.AddValue("ToAddScore",m_decToAddScore,typeof(Decimal));
			info.AddValue("AddScoreType",m_strAddScoreType,typeof(String));
			info.AddValue("AddScoreReson",m_strAddScoreReson,typeof(String));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan,typeof(String));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(String));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(String));
		}
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML values are read purely by position. Each Deserialize call consumes the next
			// element, and no field name is checked. The sequence must mirror XmlSerialize
			// exactly. If two string fields are swapped, their values are silently exchanged. If a
			// string is read where a decimal was written, XmlSerializer throws
			// InvalidOperationException.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			m_strAddCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strReportCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strExamCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strSchoolCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strClassCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strStudentCode = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decAddScore = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decFromAddScore = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(Decimal));
			m_decToAddScore = (Decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strAddScoreType = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strAddScoreReson = (String)serializer.Deserialize(reader);
			// XmlSerializer writes and reads an enum by its member name, so renaming a
			// CoBooleanType member would break stored XML.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strEditMan = (String)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(String));
			m_strRemark = (String)serializer.Deserialize(reader);
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each field is written as its own element named after its type, such as string,
			// decimal or dateTime, with no field name attached. Only the order below tells a
			// reader which value belongs to which field.
			XmlSerializer serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strAddCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strReportCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strExamCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strClassCode);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strStudentCode);
			// The decimal fields are written even when they still hold the Decimal.MinValue
			// marker, so the marker round-trips through XML.
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decAddScore);
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decFromAddScore);
			serializer = new XmlSerializer(typeof(Decimal));
			serializer.Serialize(writer, m_decToAddScore);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strAddScoreType);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strAddScoreReson);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(String));
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Returns a new instance built by the copy constructor. The return type is System.Object,
		/// so callers must cast it back to TBrExamAddScoreRegist.
		/// </summary>
		public override System.Object Clone()
		{
			// Because the copy constructor reads its source through getters, a clone holds exactly
			// the current field values, From/To fields included.
			return new TBrExamAddScoreRegist(this);
		}
		
		//将数据实例保存到JSON元素中
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON keys are the same names used by Serialize, so one field name stays
			// consistent across binary and JSON. Each value goes through the base-class helper
			// that matches its field type.
			JsonSetString(element, "AddCode", m_strAddCode);
			JsonSetString(element, "ReportCode", m_strReportCode);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			JsonSetDecimal(element, "AddScore", m_decAddScore);
			JsonSetDecimal(element, "FromAddScore", m_decFromAddScore);
			JsonSetDecimal(element, "ToAddScore", m_decToAddScore);
			JsonSetString(element, "AddScoreType", m_strAddScoreType);
			JsonSetString(element, "AddScoreReson", m_strAddScoreReson);
			// IsFail uses the boolean-type helper rather than JsonSetString, so its encoding is
			// decided by the base class.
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
		
		//将JSON元素中的数据转化为数据实例
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Every field is overwritten from the hashtable. The keys must match those written in
			// SaveToJsonElement.
			m_strAddCode = JsonGetString(element, "AddCode");
			m_strReportCode = JsonGetString(element, "ReportCode");
			m_strExamCode = JsonGetString(element, "ExamCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strStudentCode = JsonGetString(element, "StudentCode");
			m_decAddScore = JsonGetDecimal(element, "AddScore");
			m_decFromAddScore = JsonGetDecimal(element, "FromAddScore");
			m_decToAddScore = JsonGetDecimal(element, "ToAddScore");
			m_strAddScoreType = JsonGetString(element, "AddScoreType");
			m_strAddScoreReson = JsonGetString(element, "AddScoreReson");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			// The time fields are read with JsonGetDateTime and assigned without trimming or
			// validation, just like the other loaded values.
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
		//-u enable--
	}
	//-u enable--
}
