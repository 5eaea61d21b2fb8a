/*
 * Holds the data of one school class as a TBoDatum. Codes and names are strings, category, type
 * and stage are CoEnumerateInteger, flags are CoBooleanType, the head count is an int, and dates
 * are DateTime. Extra From/To fields sit beside the build date, head count, graduation date and
 * the make and edit times. The parameterless constructor fills each field with a not-set value,
 * the copy constructor and Clone copy every field from another instance, and the string setters
 * trim their input. The same field list is written and read by three override pairs:
 * SerializationInfo keys, a positional XML stream and a JSON Hashtable, so a new field has to be
 * added to the constructors and all six methods together.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using System.Runtime.Serialization;
using System.Data;


using System.Security.Permissions;

namespace Galnolor.EpsInterface.Class
{
	/// <summary>
	///	班级信息
	/// </summary>
	[Serializable]
	public class TBrClass : TBoDatum
	{
		#region 字段
	
		/// <summary>
		/// String fields start as string.Empty and are trimmed when set through their properties.
		/// The constructors, Deserialize, XmlDeserialize and LoadFromJsonElement assign them
		/// directly, so no trimming happens on those paths.
		/// </summary>
		private string							m_strClassId;
		private string							m_strClassNumber;
		private string							m_strClassAnotherName;
		private string							m_strCurrentHonor;
		/// <summary>
		/// Enumeration-like fields hold CoEnumerateInteger.Unknown until assigned, and each
		/// serialization pair reads and writes them with the CoEnumerateInteger type or its
		/// dedicated JSON helper.
		/// </summary>
		private CoEnumerateInteger				m_ClassCategory;
		private CoEnumerateInteger				m_ClassType;
		private string							m_strSubjectType;
		private DateTime						m_BuildClassDate;
		/// <summary>
		/// The parameterless constructor never assigns the From/To date fields here or further
		/// down. They start at default(DateTime), which equals DateTime.MinValue, the same value
		/// the other date fields receive explicitly.
		/// </summary>
		private DateTime						m_FromBuildClassDate;
		private DateTime						m_ToBuildClassDate;
		private string							m_strSchoolCode;
		private string							m_strCollegeCode;
		private CoEnumerateInteger				m_SchoolStage;
		private string							m_strSchoolSystem;
		private string							m_strTeacherCode;
		private string							m_strMonitorCode;
		/// <summary>
		/// Counts use int.MinValue, not zero, as the not-set value, so zero stays available as a
		/// real count. The From and To counts get the same starting value.
		/// </summary>
		private int								m_nPlaitCount;
		private int								m_nFromPlaitCount;
		private int								m_nToPlaitCount;
		/// <summary>
		/// Flag fields begin as CoBooleanType.Unknown until a caller assigns them.
		/// </summary>
		private CoBooleanType					m_IsGrad;
		private DateTime						m_GradDate;
		private DateTime						m_FromGradDate;
		private DateTime						m_ToGradDate;
		private CoBooleanType					m_IsFail;
		private string							m_strMakeMan;
		private DateTime						m_MakeTime;
		private DateTime						m_FromMakeTime;
		private DateTime						m_ToMakeTime;
		private string							m_strEditMan;
		private DateTime						m_EditTime;
		private DateTime						m_FromEditTime;
		private DateTime						m_ToEditTime;
		private string							m_strRemark;
		private CoBooleanType					m_IsDelete;
		#endregion

		#region 构造函数
		
		/// <summary>
		/// Runs the TBoDatum parameterless constructor and then sets each value field to the value
		/// this class uses for not set.
		/// </summary>
		public TBrClass()
			: base()
		{
			// Strings start empty rather than null, so reading a property on a fresh instance
			// never yields null.
			m_strClassId = string.Empty;
			m_strClassNumber = string.Empty;
			m_strClassAnotherName = string.Empty;
			m_strCurrentHonor = string.Empty;
			m_ClassCategory = CoEnumerateInteger.Unknown;
			m_ClassType = CoEnumerateInteger.Unknown;
			m_strSubjectType = string.Empty;
			m_BuildClassDate = DateTime.MinValue;
			m_strSchoolCode = string.Empty;
			m_strCollegeCode = string.Empty;
			m_SchoolStage = CoEnumerateInteger.Unknown;
			m_strSchoolSystem = string.Empty;
			m_strTeacherCode = string.Empty;
			m_strMonitorCode = string.Empty;
			// int.MinValue marks a count that has not been given; a real count of 0 stays
			// distinguishable from it.
			m_nPlaitCount = int.MinValue;
			m_nFromPlaitCount = int.MinValue;
			m_nToPlaitCount = int.MinValue;
			m_IsGrad = CoBooleanType.Unknown;
			m_GradDate = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
		}

		/// <summary>
		/// Copies every field declared in this class from reference, reading through the public
		/// getters. Base state comes only from the implicit base() call, because nothing from the
		/// TBoDatum part of reference is copied.
		/// </summary>
		public TBrClass( TBrClass reference )
		{		
			// On a null reference the method returns before any assignment. Every field then keeps
			// its CLR default, such as null strings and zero counts, not the values the
			// parameterless constructor sets.
			if (null == reference) return;	
			// Values go from the getters straight into the fields, so the trimming setters do not
			// run again on this path.
			m_strClassId = reference.ClassId;
			m_strClassNumber = reference.ClassNumber;
			m_strClassAnotherName = reference.ClassAnotherName;
			m_strCurrentHonor = reference.CurrentHonor;
			m_ClassCategory = reference.ClassCategory;
			m_ClassType = reference.ClassType;
			m_strSubjectType = reference.SubjectType;
			m_BuildClassDate = reference.BuildClassDate;
			m_FromBuildClassDate = reference.FromBuildClassDate;
			m_ToBuildClassDate = reference.ToBuildClassDate;
			m_strSchoolCode = reference.SchoolCode;
			m_strCollegeCode = reference.CollegeCode;
			m_SchoolStage = reference.SchoolStage;
			m_strSchoolSystem = reference.SchoolSystem;
			m_strTeacherCode = reference.TeacherCode;
			m_strMonitorCode = reference.MonitorCode;
			m_nPlaitCount = reference.PlaitCount;
			m_nFromPlaitCount = reference.FromPlaitCount;
			m_nToPlaitCount = reference.ToPlaitCount;
			m_IsGrad = reference.IsGrad;
			m_GradDate = reference.GradDate;
			m_FromGradDate = reference.FromGradDate;
			m_ToGradDate = reference.ToGradDate;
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

		#endregion

		#region 串行化构造函数
		
		/// <summary>
		/// Hands info and context to the TBoDatum constructor and adds nothing of its own. The
		/// fields declared here are read from a SerializationInfo only in Deserialize, which uses
		/// the keys written by Serialize.
		/// </summary>
		protected TBrClass( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		#endregion

		#region 属性Id
		
		/// <summary>
		///	标识
		/// </summary>
		public string ClassId
		{
			// Trim removes leading and trailing white space, so " C01 " is stored as "C01". A null
			// value throws NullReferenceException because Trim is called on it, and the same holds
			// for every string setter in this class.
			set
			{
				m_strClassId = value.Trim();				
			}

			get
			{
				return m_strClassId;
			}
		}


		/// <summary>
		///	班级编码
		/// </summary>
		public string ClassNumber
		{
			set
			{
				m_strClassNumber = value.Trim();				
			}

			get
			{
				return m_strClassNumber;
			}
		}


		/// <summary>
		///	班级别名
		/// </summary>
		public string ClassAnotherName
		{
			set
			{
				m_strClassAnotherName = value.Trim();				
			}

			get
			{
				return m_strClassAnotherName;
			}
		}


		/// <summary>
		///	当前学习层次
		/// </summary>
		public string CurrentHonor
		{
			set
			{
				m_strCurrentHonor = value.Trim();				
			}

			get
			{
				return m_strCurrentHonor;
			}
		}


		/// <summary>
		///	班级类型
		/// </summary>
		public CoEnumerateInteger ClassCategory
		{
			// Enumeration and flag setters store the value as given, with no check against Unknown
			// or any other member.
			set
			{
				m_ClassCategory = value;
			}

			get
			{
				return m_ClassCategory;
			}
		}


		/// <summary>
		///	班级性质
		/// </summary>
		public CoEnumerateInteger ClassType
		{
			set
			{
				m_ClassType = value;
			}

			get
			{
				return m_ClassType;
			}
		}


		/// <summary>
		///	科目类别
		/// </summary>
		public string SubjectType
		{
			set
			{
				m_strSubjectType = value.Trim();				
			}

			get
			{
				return m_strSubjectType;
			}
		}


		/// <summary>
		///	创建日期
		/// </summary>
		public DateTime BuildClassDate
		{
			// Date setters keep the value unchanged. DateTime.MinValue is what a freshly
			// constructed instance holds for a date not yet set.
			set
			{
				m_BuildClassDate = value;
			}

			get
			{
				return m_BuildClassDate;
			}
		}
		
		
		/// <summary>
		/// FromBuildClassDate and ToBuildClassDate are plain holders with no check that From is
		/// earlier than To. They are copied and serialized exactly like BuildClassDate.
		/// </summary>
		public DateTime FromBuildClassDate
		{
			set
			{
				m_FromBuildClassDate = value;
			}

			get
			{
				return m_FromBuildClassDate;
			}
		}
		
		
		public DateTime ToBuildClassDate
		{
			set
			{
				m_ToBuildClassDate = value;
			}

			get
			{
				return m_ToBuildClassDate;
			}
		}


		/// <summary>
		///	学校
		/// </summary>
		public string SchoolCode
		{
			set
			{
				m_strSchoolCode = value.Trim();				
			}

			get
			{
				return m_strSchoolCode;
			}
		}


		/// <summary>
		///	专业代码
		/// </summary>
		public string CollegeCode
		{
			set
			{
				m_strCollegeCode = value.Trim();				
			}

			get
			{
				return m_strCollegeCode;
			}
		}


		/// <summary>
		///	学段
		/// </summary>
		public CoEnumerateInteger SchoolStage
		{
			set
			{
				m_SchoolStage = value;
			}

			get
			{
				return m_SchoolStage;
			}
		}


		/// <summary>
		///	学制
		/// </summary>
		public string SchoolSystem
		{
			set
			{
				m_strSchoolSystem = value.Trim();				
			}

			get
			{
				return m_strSchoolSystem;
			}
		}


		/// <summary>
		///	班主任
		/// </summary>
		public string TeacherCode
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
		///	学习委员
		/// </summary>
		public string MonitorCode
		{
			set
			{
				m_strMonitorCode = value.Trim();				
			}

			get
			{
				return m_strMonitorCode;
			}
		}


		/// <summary>
		///	班级人数
		/// </summary>
		public int PlaitCount
		{
			// No range check applies, so negative counts are accepted. Storing int.MinValue makes
			// the count look identical to the constructor's not-set value.
			set
			{
				m_nPlaitCount = value;
			}

			get
			{
				return m_nPlaitCount;
			}
		}
		
		
		/// <summary>
		/// Like the From/To dates, the From and To counts are stored independently, and nothing
		/// here keeps From at or below To.
		/// </summary>
		public int FromPlaitCount
		{
			set
			{
				m_nFromPlaitCount = value;
			}

			get
			{
				return m_nFromPlaitCount;
			}
		}
		
		
		public int ToPlaitCount
		{
			set
			{
				m_nToPlaitCount = value;
			}

			get
			{
				return m_nToPlaitCount;
			}
		}


		/// <summary>
		///	是否毕业
		/// </summary>
		public CoBooleanType IsGrad
		{
			// IsGrad is not tied to GradDate; setting either one leaves the other unchanged.
			set
			{
				m_IsGrad = value;
			}

			get
			{
				return m_IsGrad;
			}
		}


		/// <summary>
		///	毕业日期
		/// </summary>
		public DateTime GradDate
		{
			set
			{
				m_GradDate = value;
			}

			get
			{
				return m_GradDate;
			}
		}
		
		
		public DateTime FromGradDate
		{
			set
			{
				m_FromGradDate = value;
			}

			get
			{
				return m_FromGradDate;
			}
		}
		
		
		public DateTime ToGradDate
		{
			set
			{
				m_ToGradDate = value;
			}

			get
			{
				return m_ToGradDate;
			}
		}


		/// <summary>
		///	是否结业
		/// </summary>
		public CoBooleanType IsFail
		{
			// IsFail is stored independently of IsGrad, and no combination of the two is rejected.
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
		///	创建人
		/// </summary>
		public string MakeMan
		{
			// MakeMan, MakeTime, EditMan and EditTime are only stored here. Nothing in this class
			// fills them in automatically when a record is created or changed.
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
		///	创建日期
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
		///	编辑人
		/// </summary>
		public string EditMan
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
		///	编辑日期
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
		///	备注
		/// </summary>
		public string Remark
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
		///	是否删除
		/// </summary>
		public CoBooleanType IsDelete
		{
			// Changing IsDelete only updates the field; nothing in this class removes or hides the
			// record.
			set
			{
				m_IsDelete = value;
			}

			get
			{
				return m_IsDelete;
			}
		}
		#endregion

		#region 构造串行化函数

		/// <summary>
		/// 根据Formatter进行反串行化
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			// Each key must match the one written in Serialize. The SerializationInfo getters
			// throw SerializationException when a key is absent, so a stream that lacks any of
			// these keys cannot be loaded without a change here.
			m_strClassId = info.GetString( "ClassId" );
			m_strClassNumber = info.GetString( "ClassNumber" );
			m_strClassAnotherName = info.GetString( "ClassAnotherName" );
			m_strCurrentHonor = info.GetString( "CurrentHonor" );
			// GetValue returns object, so the CoEnumerateInteger and CoBooleanType entries are
			// cast back to the type they were added with.
			m_ClassCategory = (CoEnumerateInteger)info.GetValue( "ClassCategory", typeof(CoEnumerateInteger) );
			m_ClassType = (CoEnumerateInteger)info.GetValue( "ClassType", typeof(CoEnumerateInteger) );
			m_strSubjectType = info.GetString( "SubjectType" );
			m_BuildClassDate = info.GetDateTime( "BuildClassDate" );
			m_FromBuildClassDate = info.GetDateTime( "FromBuildClassDate" );
			m_ToBuildClassDate = info.GetDateTime( "ToBuildClassDate" );
			m_strSchoolCode = info.GetString( "SchoolCode" );
			m_strCollegeCode = info.GetString( "CollegeCode" );
			m_SchoolStage = (CoEnumerateInteger)info.GetValue( "SchoolStage", typeof(CoEnumerateInteger) );
			m_strSchoolSystem = info.GetString( "SchoolSystem" );
			m_strTeacherCode = info.GetString( "TeacherCode" );
			m_strMonitorCode = info.GetString( "MonitorCode" );
			// GetInt32 returns int.MinValue unchanged, so a count that was not set before
			// serialization is still not set afterwards.
			m_nPlaitCount = info.GetInt32( "PlaitCount" );
			m_nFromPlaitCount = info.GetInt32( "FromPlaitCount" );
			m_nToPlaitCount = info.GetInt32( "ToPlaitCount" );
			m_IsGrad = (CoBooleanType)info.GetValue( "IsGrad", typeof(CoBooleanType) );
			m_GradDate = info.GetDateTime( "GradDate" );
			m_FromGradDate = info.GetDateTime( "FromGradDate" );
			m_ToGradDate = info.GetDateTime( "ToGradDate" );
			m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
			m_strMakeMan = info.GetString( "MakeMan" );
			m_MakeTime = info.GetDateTime( "MakeTime" );
			m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
			m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
			m_strEditMan = info.GetString( "EditMan" );
			m_EditTime = info.GetDateTime( "EditTime" );
			m_FromEditTime = info.GetDateTime( "FromEditTime" );
			m_ToEditTime = info.GetDateTime( "ToEditTime" );
			m_strRemark = info.GetString( "Remark" );
			m_IsDelete = (CoBooleanType)info.GetValue( "IsDelete", typeof(CoBooleanType) );
		}

		/// <summary>
		/// 根据Formatter进行串行化
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			// Keys are the property names, and values are found by key, so the order of these
			// calls does not matter, unlike the XML pair. The type passed to AddValue must agree
			// with the getter Deserialize uses for the same key.
			info.AddValue( "ClassId", m_strClassId, typeof(string) );
			info.AddValue( "ClassNumber", m_strClassNumber, typeof(string) );
			info.AddValue( "ClassAnotherName", m_strClassAnotherName, typeof(string) );
			info.AddValue( "CurrentHonor", m_strCurrentHonor, typeof(string) );
			info.AddValue( "ClassCategory", m_ClassCategory, typeof(CoEnumerateInteger) );
			info.AddValue( "ClassType", m_ClassType, typeof(CoEnumerateInteger) );
			info.AddValue( "SubjectType", m_strSubjectType, typeof(string) );
			info.AddValue( "BuildClassDate", m_BuildClassDate, typeof(DateTime) );
			info.AddValue( "FromBuildClassDate", m_FromBuildClassDate, typeof(DateTime) );
			info.AddValue( "ToBuildClassDate", m_ToBuildClassDate, typeof(DateTime) );
			info.AddValue( "SchoolCode", m_strSchoolCode, typeof(string) );
			info.AddValue( "CollegeCode", m_strCollegeCode, typeof(string) );
			info.AddValue( "SchoolStage", m_SchoolStage, typeof(CoEnumerateInteger) );
			info.AddValue( "SchoolSystem", m_strSchoolSystem, typeof(string) );
			info.AddValue( "TeacherCode", m_strTeacherCode, typeof(string) );
			info.AddValue( "MonitorCode", m_strMonitorCode, typeof(string) );
			// The three counts are written as int, matching the GetInt32 calls that read them
			// back.
			info.AddValue( "PlaitCount", m_nPlaitCount, typeof(int) );
			info.AddValue( "FromPlaitCount", m_nFromPlaitCount, typeof(int) );
			info.AddValue( "ToPlaitCount", m_nToPlaitCount, typeof(int) );
			info.AddValue( "IsGrad", m_IsGrad, typeof(CoBooleanType) );
			info.AddValue( "GradDate", m_GradDate, typeof(DateTime) );
			info.AddValue( "FromGradDate", m_FromGradDate, typeof(DateTime) );
			info.AddValue( "ToGradDate", m_ToGradDate, typeof(DateTime) );
			info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
			info.AddValue( "MakeMan", m_strMakeMan, typeof(string) );
			info.AddValue( "MakeTime", m_MakeTime, typeof(DateTime) );
			info.AddValue( "FromMakeTime", m_FromMakeTime, typeof(DateTime) );
			info.AddValue( "ToMakeTime", m_ToMakeTime, typeof(DateTime) );
			info.AddValue( "EditMan", m_strEditMan, typeof(string) );
			info.AddValue( "EditTime", m_EditTime, typeof(DateTime) );
			info.AddValue( "FromEditTime", m_FromEditTime, typeof(DateTime) );
			info.AddValue( "ToEditTime", m_ToEditTime, typeof(DateTime) );
			info.AddValue( "Remark", m_strRemark, typeof(string) );
			info.AddValue( "IsDelete", m_IsDelete, typeof(CoBooleanType) );
		}

		/// <summary>
		/// XML反串行化
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			// No element name ties a value to its field. Each XmlSerializer reads the next root
			// element of its type from reader (string, int, dateTime or one of the Co types), so
			// the order here must match XmlSerialize exactly. Swapping two string lines, for
			// example ClassNumber and ClassAnotherName, would load each value into the other field
			// without any error.
			XmlSerializer serializer = null;
			// A type mismatch between writer and reader, such as reading an int where a string was
			// written, makes XmlSerializer.Deserialize throw InvalidOperationException. The
			// remaining fields are then left as they were.
			serializer = new XmlSerializer( typeof( string ) );
			m_strClassId = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strClassNumber = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strClassAnotherName = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strCurrentHonor = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_ClassCategory = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_ClassType = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strSubjectType = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			// The three build-date values arrive as consecutive dateTime elements, so only their
			// order separates BuildClassDate from its From and To fields.
			m_BuildClassDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromBuildClassDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToBuildClassDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strSchoolCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strCollegeCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			m_SchoolStage = (CoEnumerateInteger)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strSchoolSystem = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strTeacherCode = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strMonitorCode = (string)serializer.Deserialize( reader );
			// Count fields are read from int elements, so a written int.MinValue comes back
			// unchanged.
			serializer = new XmlSerializer( typeof( int ) );
			m_nPlaitCount = (int)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( int ) );
			m_nFromPlaitCount = (int)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( int ) );
			m_nToPlaitCount = (int)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsGrad = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_GradDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromGradDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToGradDate = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			m_IsFail = (CoBooleanType)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strMakeMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_MakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToMakeTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strEditMan = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_EditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_FromEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( DateTime ) );
			m_ToEditTime = (DateTime)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( string ) );
			m_strRemark = (string)serializer.Deserialize( reader );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			// IsDelete is the last element read, matching the last element written by
			// XmlSerialize.
			m_IsDelete = (CoBooleanType)serializer.Deserialize( reader );
		}

		/// <summary>
		/// XML串行化
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// Writes one root element per field, in declaration order, each through its own
			// XmlSerializer, and adds no element around them. XmlDeserialize reads them back by
			// position only.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strClassId );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strClassNumber );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strClassAnotherName );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCurrentHonor );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer, m_ClassCategory );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer, m_ClassType );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSubjectType );
			serializer = new XmlSerializer( typeof( DateTime ) );
			// Dates are written by the dateTime serializer, so the value that comes back depends
			// on how that format treats the DateTime Kind stored here.
			serializer.Serialize( writer, m_BuildClassDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromBuildClassDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToBuildClassDate );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSchoolCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strCollegeCode );
			serializer = new XmlSerializer( typeof( CoEnumerateInteger ) );
			serializer.Serialize( writer, m_SchoolStage );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strSchoolSystem );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strTeacherCode );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strMonitorCode );
			serializer = new XmlSerializer( typeof( int ) );
			// The head count and its From/To pair are written consecutively as int elements, in
			// the same order XmlDeserialize expects them.
			serializer.Serialize( writer, m_nPlaitCount );
			serializer = new XmlSerializer( typeof( int ) );
			serializer.Serialize( writer, m_nFromPlaitCount );
			serializer = new XmlSerializer( typeof( int ) );
			serializer.Serialize( writer, m_nToPlaitCount );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsGrad );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_GradDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromGradDate );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToGradDate );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			serializer.Serialize( writer, m_IsFail );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strMakeMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_MakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromMakeTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToMakeTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strEditMan );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_EditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_FromEditTime );
			serializer = new XmlSerializer( typeof( DateTime ) );
			serializer.Serialize( writer, m_ToEditTime );
			serializer = new XmlSerializer( typeof( string ) );
			serializer.Serialize( writer, m_strRemark );
			serializer = new XmlSerializer( typeof( CoBooleanType ) );
			// Any element added after this one must also be read after IsDelete in XmlDeserialize.
			serializer.Serialize( writer, m_IsDelete );
		}

		#endregion
		#region 拷贝

		/// <summary>
		/// Returns a new instance built by the copy constructor. It has the same field values as
		/// this one but only the base state the TBoDatum parameterless constructor sets. The result
		/// is typed object and needs a cast to TBrClass.
		/// </summary>
		public override object Clone()
		{
			return new TBrClass( this );
		}

		#endregion

		#region JSON序列化方法

		/// <summary>
		/// 保存到JSON节点
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
			// Stores each field in the Hashtable under the same name used as its SerializationInfo
			// key. The base helper for each field is chosen by the field's type, and
			// LoadFromJsonElement reads the same names with the matching getter.
			base.JsonSetString( element, "ClassId", m_strClassId );
			base.JsonSetString( element, "ClassNumber", m_strClassNumber );
			base.JsonSetString( element, "ClassAnotherName", m_strClassAnotherName );
			base.JsonSetString( element, "CurrentHonor", m_strCurrentHonor );
			// Enumeration fields use the EnumerateInteger helper and flags use the BooleanType
			// helper. If a field changes type, both its call here and its call in
			// LoadFromJsonElement must change to the matching helper.
			base.JsonSetEnumerateInteger( element, "ClassCategory", m_ClassCategory );
			base.JsonSetEnumerateInteger( element, "ClassType", m_ClassType );
			base.JsonSetString( element, "SubjectType", m_strSubjectType );
			base.JsonSetDateTime( element, "BuildClassDate", m_BuildClassDate );
			base.JsonSetDateTime( element, "FromBuildClassDate", m_FromBuildClassDate );
			base.JsonSetDateTime( element, "ToBuildClassDate", m_ToBuildClassDate );
			base.JsonSetString( element, "SchoolCode", m_strSchoolCode );
			base.JsonSetString( element, "CollegeCode", m_strCollegeCode );
			base.JsonSetEnumerateInteger( element, "SchoolStage", m_SchoolStage );
			base.JsonSetString( element, "SchoolSystem", m_strSchoolSystem );
			base.JsonSetString( element, "TeacherCode", m_strTeacherCode );
			base.JsonSetString( element, "MonitorCode", m_strMonitorCode );
			// The head count and its From/To pair all go through the integer helper, including
			// when they still hold int.MinValue.
			base.JsonSetInteger( element, "PlaitCount", m_nPlaitCount );
			base.JsonSetInteger( element, "FromPlaitCount", m_nFromPlaitCount );
			base.JsonSetInteger( element, "ToPlaitCount", m_nToPlaitCount );
			base.JsonSetBooleanType( element, "IsGrad", m_IsGrad );
			base.JsonSetDateTime( element, "GradDate", m_GradDate );
			base.JsonSetDateTime( element, "FromGradDate", m_FromGradDate );
			base.JsonSetDateTime( element, "ToGradDate", m_ToGradDate );
			base.JsonSetBooleanType( element, "IsFail", m_IsFail );
			base.JsonSetString( element, "MakeMan", m_strMakeMan );
			base.JsonSetDateTime( element, "MakeTime", m_MakeTime );
			base.JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
			base.JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
			base.JsonSetString( element, "EditMan", m_strEditMan );
			base.JsonSetDateTime( element, "EditTime", m_EditTime );
			base.JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
			base.JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
			base.JsonSetString( element, "Remark", m_strRemark );
			base.JsonSetBooleanType( element, "IsDelete", m_IsDelete );
		}

		/// <summary>
		/// 从JSON节点加载
		/// </summary>
		protected override void LoadFromJsonElement( Hashtable element )
		{
			// Values are taken as the base getters return them and assigned straight to the
			// fields, so strings loaded here skip the trimming the property setters would apply.
			m_strClassId = base.JsonGetString( element, "ClassId" );
			m_strClassNumber = base.JsonGetString( element, "ClassNumber" );
			m_strClassAnotherName = base.JsonGetString( element, "ClassAnotherName" );
			m_strCurrentHonor = base.JsonGetString( element, "CurrentHonor" );
			m_ClassCategory = base.JsonGetEnumerateInteger( element, "ClassCategory" );
			m_ClassType = base.JsonGetEnumerateInteger( element, "ClassType" );
			m_strSubjectType = base.JsonGetString( element, "SubjectType" );
			m_BuildClassDate = base.JsonGetDateTime( element, "BuildClassDate" );
			m_FromBuildClassDate = base.JsonGetDateTime( element, "FromBuildClassDate" );
			m_ToBuildClassDate = base.JsonGetDateTime( element, "ToBuildClassDate" );
			m_strSchoolCode = base.JsonGetString( element, "SchoolCode" );
			m_strCollegeCode = base.JsonGetString( element, "CollegeCode" );
			m_SchoolStage = base.JsonGetEnumerateInteger( element, "SchoolStage" );
			m_strSchoolSystem = base.JsonGetString( element, "SchoolSystem" );
			m_strTeacherCode = base.JsonGetString( element, "TeacherCode" );
			m_strMonitorCode = base.JsonGetString( element, "MonitorCode" );
			// Counts come back through the integer getter that pairs with the integer setter used
			// in SaveToJsonElement.
			m_nPlaitCount = base.JsonGetInteger( element, "PlaitCount" );
			m_nFromPlaitCount = base.JsonGetInteger( element, "FromPlaitCount" );
			m_nToPlaitCount = base.JsonGetInteger( element, "ToPlaitCount" );
			m_IsGrad = base.JsonGetBooleanType( element, "IsGrad" );
			m_GradDate = base.JsonGetDateTime( element, "GradDate" );
			m_FromGradDate = base.JsonGetDateTime( element, "FromGradDate" );
			m_ToGradDate = base.JsonGetDateTime( element, "ToGradDate" );
			m_IsFail = base.JsonGetBooleanType( element, "IsFail" );
			m_strMakeMan = base.JsonGetString( element, "MakeMan" );
			m_MakeTime = base.JsonGetDateTime( element, "MakeTime" );
			m_FromMakeTime = base.JsonGetDateTime( element, "FromMakeTime" );
			m_ToMakeTime = base.JsonGetDateTime( element, "ToMakeTime" );
			m_strEditMan = base.JsonGetString( element, "EditMan" );
			m_EditTime = base.JsonGetDateTime( element, "EditTime" );
			m_FromEditTime = base.JsonGetDateTime( element, "FromEditTime" );
			m_ToEditTime = base.JsonGetDateTime( element, "ToEditTime" );
			m_strRemark = base.JsonGetString( element, "Remark" );
			// IsDelete is read with the BooleanType getter, matching the BooleanType setter used
			// when saving.
			m_IsDelete = base.JsonGetBooleanType( element, "IsDelete" );
		}

		#endregion
	}
}
