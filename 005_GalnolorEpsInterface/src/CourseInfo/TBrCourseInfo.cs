/*
 * Holds one course record as a serializable business datum and moves it between memory and four
 * representations: a copy constructor and Clone, binary SerializationInfo, a positional XML
 * stream, and a Hashtable used as a JSON element. Each of the 33 private fields appears in every
 * one of these paths under the same key name, so a field added or removed has to be handled in all
 * of them. Every string setter trims its input, while the load paths assign fields directly.
 * Several decimal and date values carry paired From and To companions that are stored and
 * transferred like any other field.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseInfo
{
	/// <summary>
	/// Each field must be listed in the copy constructor, Serialize, Deserialize, XmlSerialize,
	/// XmlDeserialize, SaveToJsonElement and LoadFromJsonElement. The parameterless constructor is
	/// the one path that skips four of them, the From and To date fields. A field missing from one
	/// writer and reader pair is silently lost on that round trip.
	/// </summary>
	[Serializable]
	public class TBrCourseInfo:TBoDatum
	{
		#region "字段成员定义"

		/// <summary>
		/// String fields are trimmed when set through their properties. Deserialize, XmlDeserialize
		/// and LoadFromJsonElement assign them directly, so values loaded from those sources keep
		/// any surrounding whitespace.
		/// </summary>
		private String m_strCourseCode ;
		private String m_strCourseName ;
		private String m_strCourseShortName ;
		private String m_strEnglishName;
		private String m_strTeacherType ;
		/// <summary>
		/// Decimal fields start at -1 in the parameterless constructor. Each base value such as
		/// StudyTime has a From and a To companion with the same -1 start value.
		/// </summary>
		private Decimal	m_decStudyTime ;
		private Decimal	m_decFromStudyTime ;
		private Decimal	m_decToStudyTime ;
		private Decimal	m_decTotalStudyTime ;
		private Decimal	m_decFromTotalStudyTime ;
		private Decimal	m_decToTotalStudyTime ;
		private Decimal	m_decWeekStudyTime ;
		private Decimal	m_decFromWeekStudyTime ;
		private Decimal	m_decToWeekStudyTime ;
		private Decimal	m_decSelfStudyTime ;
		private Decimal	m_decFromSelfStudyTime ;
		private Decimal	m_decToSelfStudyTime ;
		/// <summary>
		/// The CoBooleanType and CoEnumerateInteger fields start at their Unknown member rather
		/// than at any concrete value.
		/// </summary>
		private CoBooleanType m_IsOptional;
		private String m_strSubjectId;
		private CoEnumerateInteger m_TermCode;
		private String m_strGradeId;
		private CoEnumerateInteger m_Semester;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		private String m_strMakeMan;
		/// <summary>
		/// Only m_MakeTime and m_EditTime are assigned in the parameterless constructor. The From
		/// and To dates keep default(DateTime), which equals DateTime.MinValue, so all six DateTime
		/// fields start at the same value.
		/// </summary>
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private String m_strEditMan;
		private DateTime m_EditTime;
		private	DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private String m_strRemark;
		
		#endregion
		
		#region "构造/解构函数定义"

		/// <summary>
		/// Gives every field an explicit start value: empty strings, -1 decimals, Unknown flags and
		/// DateTime.MinValue times. A new field should get its start value here as well.
		/// </summary>
		public TBrCourseInfo()
		{
			m_strCourseCode = String.Empty ;
			m_strCourseName = String.Empty ;
			m_strCourseShortName =  String.Empty ;
			m_strEnglishName = String.Empty;
			m_strTeacherType = String.Empty;
			// A fresh instance therefore reports StudyTime as -1. Nothing here can tell that value
			// apart from a -1 set later through the property.
			m_decStudyTime = -1 ;
			m_decFromStudyTime = -1 ;
			m_decToStudyTime = -1 ;
			m_decTotalStudyTime = -1 ;
			m_decFromTotalStudyTime = -1 ;
			m_decToTotalStudyTime = -1 ;
			m_decWeekStudyTime = -1 ;
			m_decFromWeekStudyTime = -1 ;
			m_decToWeekStudyTime = -1 ;
			m_decSelfStudyTime = -1 ;
			m_decFromSelfStudyTime = -1 ;
			m_decToSelfStudyTime = -1 ;
			m_IsOptional = CoBooleanType.Unknown;
			m_strSubjectId = String.Empty;
			m_TermCode = CoEnumerateInteger.Unknown;
			m_strGradeId = String.Empty;
			m_Semester = CoEnumerateInteger.Unknown;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}
		
		/// <summary>
		/// Copies each field from another instance by reading its public getters. The getters
		/// return the raw fields, so values are copied exactly as stored and are not trimmed a
		/// second time.
		/// </summary>
		public TBrCourseInfo(TBrCourseInfo reference)
		{
			// For a null reference the constructor returns at once. It does not chain to the
			// parameterless constructor, so the fields keep the language defaults: null strings,
			// zero decimals and default flag values, not the -1 and Unknown start values.
			if (reference == null) return;
			m_strCourseCode = reference.CourseCode ;
			m_strCourseName = reference.CourseName ;
			m_strCourseShortName = reference.CourseShortName;
			m_strEnglishName = reference.EnglishName;
			m_strTeacherType = reference.TeacherType;
			m_decStudyTime = reference.StudyTime;
			m_decFromStudyTime = reference.FromStudyTime;
			m_decToStudyTime = reference.ToStudyTime;
			m_decTotalStudyTime = reference.TotalStudyTime;
			m_decFromTotalStudyTime = reference.FromTotalStudyTime;
			m_decToTotalStudyTime = reference.ToTotalStudyTime;
			m_decWeekStudyTime = reference.WeekStudyTime;
			m_decFromWeekStudyTime = reference.FromWeekStudyTime;
			m_decToWeekStudyTime = reference.ToWeekStudyTime;
			m_decSelfStudyTime = reference.SelfStudyTime;
			m_decFromSelfStudyTime = reference.FromSelfStudyTime;
			m_decToSelfStudyTime = reference.ToSelfStudyTime;
			m_IsOptional = reference.IsOptional;
			m_strSubjectId = reference.SubjectId;
			m_TermCode = reference.TermCode;
			m_strGradeId = reference.GradeId;
			m_Semester = reference.Semester;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			// The From and To date fields are copied here even though the parameterless
			// constructor leaves them at their defaults.
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
		}
	
		

		/// <summary>
		/// The runtime calls this constructor during binary deserialization. Its body is empty, so
		/// the base constructor receives info and context, and field values are read back in the
		/// Deserialize override.
		/// </summary>
		protected TBrCourseInfo(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		#endregion

		#region "属性定义"

		/// <summary>
		/// The setters of every string property call Trim, so assigning null throws
		/// NullReferenceException instead of storing null.
		/// </summary>
		public String CourseCode
		{
			get {return m_strCourseCode;}
			set 
			{
				// For example, assigning "  C101 " stores "C101", and the getter then returns
				// "C101".
				m_strCourseCode = value.Trim() ;				
			}
		
		}

		public String CourseName
		{
			get {return m_strCourseName;}
			set 
			{
				m_strCourseName = value.Trim() ;				
			}
		
		}

		public String CourseShortName
		{
			get {return m_strCourseShortName;}
			set 
			{
				m_strCourseShortName = value.Trim() ;				
			}
		
		}

		public String EnglishName
		{
			get { return m_strEnglishName; }
			set { m_strEnglishName = value.Trim();
			}

		}

		public String TeacherType
		{
			get {return m_strTeacherType;}
			set 
			{
				m_strTeacherType = value.Trim() ;				
			}
		
		}

		/// <summary>
		/// The decimal properties store any value unchanged, with no range check. Negative values
		/// such as -1 are accepted.
		/// </summary>
		public Decimal StudyTime
		{
			get {return m_decStudyTime;}
			set {m_decStudyTime = value ;}
		}

		public Decimal FromStudyTime
		{
			get {return m_decFromStudyTime;}
			set {m_decFromStudyTime = value ;}
		}

		public Decimal ToStudyTime
		{
			get {return m_decToStudyTime;}
			set {m_decToStudyTime = value ;}
		}

		public Decimal TotalStudyTime
		{
			get {return m_decTotalStudyTime;}
			set {m_decTotalStudyTime = value ;}
		}

		public Decimal FromTotalStudyTime
		{
			get {return m_decFromTotalStudyTime;}
			set {m_decFromTotalStudyTime = value ;}
		}

		public Decimal ToTotalStudyTime
		{
			get {return m_decToTotalStudyTime;}
			set {m_decToTotalStudyTime = value ;}
		}

		public Decimal WeekStudyTime
		{
			get {return m_decWeekStudyTime;}
			set {m_decWeekStudyTime = value ;}
		}

		public Decimal FromWeekStudyTime
		{
			get {return m_decFromWeekStudyTime;}
			set {m_decFromWeekStudyTime = value ;}
		}

		public Decimal ToWeekStudyTime
		{
			get {return m_decToWeekStudyTime;}
			set {m_decToWeekStudyTime = value ;}
		}

		public Decimal SelfStudyTime
		{
			get {return m_decSelfStudyTime;}
			set {m_decSelfStudyTime = value ;}
		}

		public Decimal FromSelfStudyTime
		{
			get {return m_decFromSelfStudyTime;}
			set {m_decFromSelfStudyTime = value ;}
		}

		public Decimal ToSelfStudyTime
		{
			get {return m_decToSelfStudyTime;}
			set {m_decToSelfStudyTime = value ;}
		}

		/// <summary>
		/// The flag and enumeration properties store the value as given, with no trimming or
		/// conversion.
		/// </summary>
		public CoBooleanType IsOptional
		{
			get { return m_IsOptional; }
			set { m_IsOptional = value; }

		}

		/// <summary>
		/// SubjectId and GradeId trim like the other string properties, so a null assignment throws
		/// here too.
		/// </summary>
		public String SubjectId
		{
			get { return m_strSubjectId; }
			set { 	m_strSubjectId = value.Trim() ;	}

		}

		public CoEnumerateInteger TermCode
		{
			get { return m_TermCode; }
			set { m_TermCode = value; }

		}

		public String GradeId
		{
			get { return m_strGradeId; }
			set { 	m_strGradeId = value.Trim() ;	}

		}

		public CoEnumerateInteger Semester
		{
			get { return m_Semester; }
			set { m_Semester = value; }

		}

		public CoBooleanType IsDelete
		{
			get { return m_IsDelete; }
			set { m_IsDelete = value; }

		}

		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }

		}

		public String MakeMan
		{
			get { return m_strMakeMan; }
			set { 	m_strMakeMan = value.Trim() ;	}

		}

		/// <summary>
		/// The DateTime properties store the value unchanged, so a MakeTime that is never assigned
		/// keeps the constructor's DateTime.MinValue.
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }

		}

		/// <summary>
		/// FromMakeTime and ToMakeTime have no start value of their own. A new instance reads
		/// default(DateTime) from both.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime;}
			set {  m_FromMakeTime = value ;	}

		}

		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime;}
			set {  m_ToMakeTime = value ;	}

		}

		public String EditMan
		{
			get { return m_strEditMan; }
			set { 	m_strEditMan = value.Trim() ;	}

		}

		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }

		}

		public DateTime FromEditTime
		{
			get { return m_FromEditTime;}
			set {  m_FromEditTime = value ;	}

		}

		public DateTime ToEditTime
		{
			get { return m_ToEditTime;}
			set {  m_ToEditTime = value ;	}

		}

		/// <summary>
		/// Remark follows the same trimming rule as the other strings. Whitespace-only input
		/// becomes an empty string.
		/// </summary>
		public String Remark
		{
			get { return m_strRemark; }
			set { 	m_strRemark = value.Trim() ;	}

		}

		#endregion
		
		#region "继承的基本方法"
        /// <summary>
        /// Binary反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// SerializationInfo finds each value by name, so the order of these reads does not
			// matter. Each name must match one written in Serialize, because a missing name throws
			// SerializationException.
			m_strCourseCode =info.GetString("CourseCode");
			m_strCourseName =info.GetString("CourseName");
			m_strCourseShortName =info.GetString("CourseShortName");
			m_strEnglishName =info.GetString("EnglishName");
			m_strTeacherType =info.GetString("TeacherType");
			m_decStudyTime =info.GetDecimal("StudyTime");
			m_decFromStudyTime =info.GetDecimal("FromStudyTime");
			m_decToStudyTime =info.GetDecimal("ToStudyTime");
			m_decTotalStudyTime =info.GetDecimal("TotalStudyTime");
			m_decFromTotalStudyTime =info.GetDecimal("FromTotalStudyTime");
			m_decToTotalStudyTime =info.GetDecimal("ToTotalStudyTime");
			m_decWeekStudyTime =info.GetDecimal("WeekStudyTime");
			m_decFromWeekStudyTime =info.GetDecimal("FromWeekStudyTime");
			m_decToWeekStudyTime =info.GetDecimal("ToWeekStudyTime");
			m_decSelfStudyTime =info.GetDecimal("SelfStudyTime");
			m_decFromSelfStudyTime =info.GetDecimal("FromSelfStudyTime");
			m_decToSelfStudyTime =info.GetDecimal("ToSelfStudyTime");
			// GetValue returns object, so the requested type is passed in and the result is cast
			// back to the field's type.
			m_IsOptional =(CoBooleanType) info.GetValue("IsOptional",typeof(CoBooleanType));
			m_strSubjectId =info.GetString("SubjectId");
			m_TermCode =(CoEnumerateInteger) info.GetValue("TermCode",typeof(CoEnumerateInteger));
			m_strGradeId =info.GetString("GradeId");
			m_Semester =(CoEnumerateInteger) info.GetValue("Semester",typeof(CoEnumerateInteger));
			m_IsDelete =(CoBooleanType) info.GetValue("IsDelete",typeof(CoBooleanType));
			m_IsFail =(CoBooleanType) info.GetValue("IsFail",typeof(CoBooleanType));
			m_strMakeMan =info.GetString("MakeMan");
			m_MakeTime =info.GetDateTime("MakeTime");
			m_FromMakeTime =info.GetDateTime("FromMakeTime");
			m_ToMakeTime =info.GetDateTime("ToMakeTime");
			m_strEditMan =info.GetString("EditMan");
			m_EditTime =info.GetDateTime("EditTime");
			m_FromEditTime =info.GetDateTime("FromEditTime");
			m_ToEditTime =info.GetDateTime("ToEditTime");
			m_strRemark =info.GetString("Remark");
		}
        /// <summary>
        /// Binary序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Writes each field under the same name Deserialize reads. Calling AddValue twice with
			// the same name throws SerializationException, so every key must be unique.
			info.AddValue("CourseCode",m_strCourseCode,typeof(String));
			info.AddValue("CourseName",m_strCourseName,typeof(String));
			info.AddValue("CourseShortName",m_strCourseShortName,typeof(String));
			info.AddValue("EnglishName",m_strEnglishName,typeof(String));
			info.AddValue("TeacherType",m_strTeacherType,typeof(String));
			info.AddValue("StudyTime",m_decStudyTime,typeof(Decimal));
			info.AddValue("FromStudyTime",m_decFromStudyTime,typeof(Decimal));
			info.AddValue("ToStudyTime",m_decToStudyTime,typeof(Decimal));
			info.AddValue("TotalStudyTime",m_decTotalStudyTime,typeof(Decimal));
			info.AddValue("FromTotalStudyTime",m_decFromTotalStudyTime,typeof(Decimal));
			info.AddValue("ToTotalStudyTime",m_decToTotalStudyTime,typeof(Decimal));
			info.AddValue("WeekStudyTime",m_decWeekStudyTime,typeof(Decimal));
			info.AddValue("FromWeekStudyTime",m_decFromWeekStudyTime,typeof(Decimal));
			info.AddValue("ToWeekStudyTime",m_decToWeekStudyTime,typeof(Decimal));
			info.AddValue("SelfStudyTime",m_decSelfStudyTime,typeof(Decimal));
			info.AddValue("FromSelfStudyTime",m_decFromSelfStudyTime,typeof(Decimal));
			info.AddValue("ToSelfStudyTime",m_decToSelfStudyTime,typeof(Decimal));
			// The CoBooleanType and CoEnumerateInteger values are stored as they are, so the
			// formatter in use has to be able to serialize those types.
			info.AddValue("IsOptional",m_IsOptional,typeof(CoBooleanType));
			info.AddValue("SubjectId",m_strSubjectId,typeof(String));
			info.AddValue("TermCode",m_TermCode,typeof(CoEnumerateInteger));
			info.AddValue("GradeId",m_strGradeId,typeof(String));
			info.AddValue("Semester",m_Semester,typeof(CoEnumerateInteger));
			info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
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
		
		
		/// <summary>
		/// XML反序列化: 从XML流读取
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads fields by position, not by name. Each Deserialize call consumes the next
			// element in the stream, so the sequence of types and fields must match XmlSerialize
			// exactly.
			XmlSerializer ser = null ;
			// A new XmlSerializer is created for each value, even when the type repeats. Each one
			// expects the root element its type maps to, such as string, decimal or dateTime.
			ser = new XmlSerializer(typeof(String)); 
			m_strCourseCode = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strCourseName = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strCourseShortName = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strEnglishName = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strTeacherType = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			// If the next element does not match the expected type, XmlSerializer throws
			// InvalidOperationException. A string and a decimal placed in the wrong order
			// therefore fail loudly.
			m_decStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decFromStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decToStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decTotalStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decFromTotalStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decToTotalStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decWeekStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decFromWeekStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decToWeekStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decSelfStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decFromSelfStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(Decimal)); 
			m_decToSelfStudyTime = (Decimal)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_IsOptional  = (CoBooleanType) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			// Two adjacent string fields in the wrong order raise no error. Their values would
			// simply swap, as with SubjectId and another string field.
			m_strSubjectId = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_TermCode  = (CoEnumerateInteger) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strGradeId = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_Semester  = (CoEnumerateInteger) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete  = (CoBooleanType) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail  = (CoBooleanType) ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strMakeMan = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_MakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_FromMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_ToMakeTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			m_strEditMan = (String)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_EditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_FromEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(DateTime)); 
			m_ToEditTime = (DateTime)ser.Deserialize(reader);
			ser = new XmlSerializer(typeof(String)); 
			// Remark is the final element, so after this read the reader sits just past the last
			// value this object wrote.
			m_strRemark = (String)ser.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化: 写至XML流
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the fields as a flat run of XML elements in a fixed order. Field names are
			// not recorded, and only the order connects each element to its field.
			XmlSerializer ser = null;
			ser = new XmlSerializer(typeof(String));
			// Each Serialize call writes one complete element for a single value, using the
			// default root name for its type.
			ser.Serialize(writer,m_strCourseCode);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strCourseName);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strCourseShortName);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strEnglishName);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strTeacherType);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decFromStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decToStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decTotalStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decFromTotalStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decToTotalStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decWeekStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decFromWeekStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decToWeekStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decSelfStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decFromSelfStudyTime);
			ser = new XmlSerializer(typeof(Decimal));
			ser.Serialize(writer,m_decToSelfStudyTime);
			ser = new XmlSerializer(typeof(CoBooleanType));
			// CoBooleanType and CoEnumerateInteger values are written with their own
			// XmlSerializer, and XmlDeserialize reads them back at the same positions.
			ser.Serialize(writer,m_IsOptional);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strSubjectId);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			ser.Serialize(writer,m_TermCode);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strGradeId);
			ser = new XmlSerializer(typeof(CoEnumerateInteger));
			ser.Serialize(writer,m_Semester);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer,m_IsDelete);
			ser = new XmlSerializer(typeof(CoBooleanType));
			ser.Serialize(writer,m_IsFail);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strMakeMan);
			ser = new XmlSerializer(typeof(DateTime));
			// DateTime values are written through XmlSerializer's own date format. The From and To
			// dates follow immediately, in the order XmlDeserialize expects.
			ser.Serialize(writer,m_MakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer,m_FromMakeTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer,m_ToMakeTime);
			ser = new XmlSerializer(typeof(String));
			ser.Serialize(writer,m_strEditMan);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer,m_EditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer,m_FromEditTime);
			ser = new XmlSerializer(typeof(DateTime));
			ser.Serialize(writer,m_ToEditTime);
			ser = new XmlSerializer(typeof(String));
			// Remark is written last, and XmlDeserialize must read it last as well.
			ser.Serialize(writer,m_strRemark);
		}

		

		/// <summary>
		/// 克隆：拷贝出一个备份
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			// Produces the copy through the copy constructor, so Clone and the copy constructor
			// always agree on which fields are copied. The result is typed as Object, so callers
			// must cast it back.
			return new TBrCourseInfo(this );
		} 

		/// <summary>
		/// 保存至Json对象
		/// </summary>
		/// <param name="element"></param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Puts each field into the Hashtable with a setter chosen by field type. The keys are
			// the same names used by binary serialization.
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "CourseName", m_strCourseName);
			JsonSetString(element, "CourseShortName", m_strCourseShortName);
			JsonSetString(element, "EnglishName", m_strEnglishName);
			JsonSetString(element, "TeacherType", m_strTeacherType);
			JsonSetDecimal(element, "StudyTime", m_decStudyTime);
			JsonSetDecimal(element, "FromStudyTime", m_decFromStudyTime);
			JsonSetDecimal(element, "ToStudyTime", m_decToStudyTime);
			JsonSetDecimal(element, "TotalStudyTime", m_decTotalStudyTime);
			JsonSetDecimal(element, "FromTotalStudyTime", m_decFromTotalStudyTime);
			JsonSetDecimal(element, "ToTotalStudyTime", m_decToTotalStudyTime);
			JsonSetDecimal(element, "WeekStudyTime", m_decWeekStudyTime);
			JsonSetDecimal(element, "FromWeekStudyTime", m_decFromWeekStudyTime);
			JsonSetDecimal(element, "ToWeekStudyTime", m_decToWeekStudyTime);
			JsonSetDecimal(element, "SelfStudyTime", m_decSelfStudyTime);
			JsonSetDecimal(element, "FromSelfStudyTime", m_decFromSelfStudyTime);
			JsonSetDecimal(element, "ToSelfStudyTime", m_decToSelfStudyTime);
			// The flag and enumeration fields use their own JSON setters, matching the getters in
			// LoadFromJsonElement.
			JsonSetBooleanType(element, "IsOptional", m_IsOptional);
			JsonSetString(element, "SubjectId", m_strSubjectId);
			JsonSetEnumerateInteger(element, "TermCode", m_TermCode);
			JsonSetString(element, "GradeId", m_strGradeId);
			JsonSetEnumerateInteger(element, "Semester", m_Semester);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Date fields, including the From and To pairs, use the DateTime setter, so a date
			// that was never set is written as DateTime.MinValue.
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
		/// 从Json对象加载
		/// </summary>
		/// <param name="element"></param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads back every key written by SaveToJsonElement, using the getter that matches
			// each field's type. A key renamed in one method must also be renamed in the other.
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strCourseName = JsonGetString(element, "CourseName");
			m_strCourseShortName = JsonGetString(element, "CourseShortName");
			m_strEnglishName = JsonGetString(element, "EnglishName");
			m_strTeacherType = JsonGetString(element, "TeacherType");
			m_decStudyTime = JsonGetDecimal(element, "StudyTime");
			m_decFromStudyTime = JsonGetDecimal(element, "FromStudyTime");
			m_decToStudyTime = JsonGetDecimal(element, "ToStudyTime");
			m_decTotalStudyTime = JsonGetDecimal(element, "TotalStudyTime");
			m_decFromTotalStudyTime = JsonGetDecimal(element, "FromTotalStudyTime");
			m_decToTotalStudyTime = JsonGetDecimal(element, "ToTotalStudyTime");
			m_decWeekStudyTime = JsonGetDecimal(element, "WeekStudyTime");
			m_decFromWeekStudyTime = JsonGetDecimal(element, "FromWeekStudyTime");
			m_decToWeekStudyTime = JsonGetDecimal(element, "ToWeekStudyTime");
			m_decSelfStudyTime = JsonGetDecimal(element, "SelfStudyTime");
			m_decFromSelfStudyTime = JsonGetDecimal(element, "FromSelfStudyTime");
			m_decToSelfStudyTime = JsonGetDecimal(element, "ToSelfStudyTime");
			// Flags and enumerations come back through their typed getters, mirroring the setters
			// used in SaveToJsonElement.
			m_IsOptional = JsonGetBooleanType(element, "IsOptional");
			m_strSubjectId = JsonGetString(element, "SubjectId");
			m_TermCode = JsonGetEnumerateInteger(element, "TermCode");
			m_strGradeId = JsonGetString(element, "GradeId");
			m_Semester = JsonGetEnumerateInteger(element, "Semester");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Values are assigned straight to the fields, without the trimming the property
			// setters apply.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion

	}
}
