/*
 * Holds one record of 35 values: codes and text trimmed on entry, a decimal count, begin and end
 * dates that each come with From and To companions, a status, a failure flag, and who and when the
 * record was made and last edited. The class moves all 35 values through four channels:
 * SerializationInfo by key, XML by position, a JSON Hashtable by key, and a copy constructor that
 * Clone reuses. Every channel touches the same 35 backing fields, so a field added in one channel
 * must be added in the other three and in the copy constructor. Values loaded from any channel go
 * straight into the fields and skip the trimming that the string setters do.
 */
using System;
using System.Xml;
using System.Data;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateList
{
	/// <summary>
	/// 辅导名单
	/// </summary>
	[Serializable]
	public class TBrSupportEducateList : TBoDatum
	{
		#region 构造函数

		/// <summary>
		/// 构造函数: TBrSupportEducateList
		/// </summary>
		public TBrSupportEducateList()
			: base()
		{
			// The parameterless constructor gives each string an empty value rather than null, so
			// the Trim calls in the setters and reads of the getters start from a usable value.
			// The From and To date fields are not assigned here, but a DateTime field defaults to
			// DateTime.MinValue, so every date on a new object starts at DateTime.MinValue.
			m_strListCode = string.Empty;
			m_strSupportEducateCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strTeacherCode = string.Empty;
			// The count and both of its range bounds start at decimal.MinValue, not zero. A caller
			// that checks whether a value was filled must compare against decimal.MinValue,
			// because zero is a real value that a setter can store.
			m_decSupportEducateLimit = decimal.MinValue;
			m_decFromSupportEducateLimit = decimal.MinValue;
			m_decToSupportEducateLimit = decimal.MinValue;
			// DateTime.MinValue marks a date that has not been set, as with the decimals; any
			// comparison that treats these dates as "empty" must use the same sentinel.
			m_SupportEducateBeginDate = DateTime.MinValue;
			m_SupportEducateEndDate = DateTime.MinValue;
			m_strSupportEducateArea = string.Empty;
			m_strSupportEducateSchool = string.Empty;
			m_strSubjectCode = string.Empty;
			m_strSupportEducateTreatment = string.Empty;
			m_strSupportEducatePolicy = string.Empty;
			m_FactBeginDate = DateTime.MinValue;
			m_FactEndDate = DateTime.MinValue;
			// Unknown is the starting state for both the status and the failure flag, so a new
			// object reports neither a known status nor a pass or fail until a setter or loader
			// assigns one.
			m_SupportEducateStatus = CoEnumerateInteger.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">引用对象TBrSupportEducateList</param>
		public TBrSupportEducateList(TBrSupportEducateList reference)
		{
			// With a null reference the constructor returns at once and assigns nothing. Every
			// field then keeps its language default: null strings, zero decimals,
			// DateTime.MinValue dates and the zero value of the two flag types. This differs from
			// what the parameterless constructor sets.
			if (reference == null)
				return;
			// Each value is read through the source's public getter and written straight to this
			// object's field, so the string setters' Trim is not run again. Strings are immutable,
			// so sharing the same string instance between source and copy is harmless.
			m_strListCode = reference.ListCode;
			m_strSupportEducateCode = reference.SupportEducateCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strTeacherCode = reference.TeacherCode;
			// Decimals and DateTimes are value types, so the copy holds independent values;
			// changing the source afterwards does not affect the clone.
			m_decSupportEducateLimit = reference.SupportEducateLimit;
			m_decFromSupportEducateLimit = reference.FromSupportEducateLimit;
			m_decToSupportEducateLimit = reference.ToSupportEducateLimit;
			m_SupportEducateBeginDate = reference.SupportEducateBeginDate;
			// Unlike the parameterless constructor, the copy constructor carries every From and To
			// range field over as well, so a clone keeps all 35 values.
			m_FromSupportEducateBeginDate = reference.FromSupportEducateBeginDate;
			m_ToSupportEducateBeginDate = reference.ToSupportEducateBeginDate;
			m_SupportEducateEndDate = reference.SupportEducateEndDate;
			m_FromSupportEducateEndDate = reference.FromSupportEducateEndDate;
			m_ToSupportEducateEndDate = reference.ToSupportEducateEndDate;
			m_strSupportEducateArea = reference.SupportEducateArea;
			m_strSupportEducateSchool = reference.SupportEducateSchool;
			m_strSubjectCode = reference.SubjectCode;
			m_strSupportEducateTreatment = reference.SupportEducateTreatment;
			m_strSupportEducatePolicy = reference.SupportEducatePolicy;
			m_FactBeginDate = reference.FactBeginDate;
			m_FromFactBeginDate = reference.FromFactBeginDate;
			m_ToFactBeginDate = reference.ToFactBeginDate;
			m_FactEndDate = reference.FactEndDate;
			m_FromFactEndDate = reference.FromFactEndDate;
			m_ToFactEndDate = reference.ToFactEndDate;
			// The status and failure flag are assigned as they are, with no mapping or check.
			m_SupportEducateStatus = reference.SupportEducateStatus;
			m_IsFail = reference.IsFail;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			// The field order here mirrors the declaration order and the order of every serializer
			// below, which makes a missing field easy to spot when a new one is added.
			m_strRemark = reference.Remark;

		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrSupportEducateList(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region 属性
		/// <summary>
		/// 清单编号
		/// </summary>
		public string ListCode
		{
			get
			{
				return m_strListCode;
			}
			set
			{
				 // A string setter trims leading and trailing whitespace before storing, so " A01
				 // " is stored as "A01" and "   " as "". Passing null throws
				 // NullReferenceException from Trim, so callers must pass an empty string, not
				 // null, to clear a value.
				 m_strListCode = value.Trim() ;
			}
		}
		/// <summary>
		/// 辅导编号
		/// </summary>
		public string SupportEducateCode
		{
			get
			{
				return m_strSupportEducateCode;
			}
			set
			{
				 // Trimmed the same way as ListCode; a null value throws before anything is
				 // stored.
				 m_strSupportEducateCode = value.Trim() ;
			}
		}
		/// <summary>
		/// 学员编号
		/// </summary>
		public string SchoolCode
		{
			get
			{
				return m_strSchoolCode;
			}
			set
			{
				 // Trimmed on set. Values that arrive by deserialization or JSON loading are not
				 // trimmed, because those paths write the field directly.
				 m_strSchoolCode = value.Trim() ;
			}
		}
		/// <summary>
		/// 教师编号
		/// </summary>
		public string TeacherCode
		{
			get
			{
				return m_strTeacherCode;
			}
			set
			{
				 // Trimmed on set; null throws.
				 m_strTeacherCode = value.Trim() ;
			}
		}
		/// <summary>
		/// 课时数
		/// </summary>
		public decimal SupportEducateLimit
		{
			get
			{
				return m_decSupportEducateLimit;
			}
			set
			{
				 // Decimal setters store the value as given, with no range check; negative values
				 // and decimal.MinValue are accepted unchanged.
				 m_decSupportEducateLimit = value ;
			}
		}
		/// <summary>
		/// 开始范围 课时数
		/// </summary>
		public decimal FromSupportEducateLimit
		{
			get
			{
				return m_decFromSupportEducateLimit;
			}
			set
			{
				 // Nothing in this class checks the From bound against the To bound or against
				 // SupportEducateLimit; an inverted pair such as From 10 and To 2 is stored as
				 // given.
				 m_decFromSupportEducateLimit = value ;
			}
		}
		/// <summary>
		/// 结束范围 课时数
		/// </summary>
		public decimal ToSupportEducateLimit
		{
			get
			{
				return m_decToSupportEducateLimit;
			}
			set
			{
				 // The upper bound is stored as given and starts at decimal.MinValue, like the
				 // lower bound.
				 m_decToSupportEducateLimit = value ;
			}
		}
		/// <summary>
		/// 辅导时间
		/// </summary>
		public DateTime SupportEducateBeginDate
		{
			get
			{
				return m_SupportEducateBeginDate;
			}
			set
			{
				 // DateTime setters store the value as given, including its Kind, and never check
				 // that a begin date precedes its end date.
				 m_SupportEducateBeginDate = value ;
			}
		}
		/// <summary>
		/// 开始范围 辅导时间
		/// </summary>
		public DateTime FromSupportEducateBeginDate
		{
			get
			{
				return m_FromSupportEducateBeginDate;
			}
			set
			{
				 // The lower bound of the begin-date range. Its only relation to
				 // SupportEducateBeginDate is the shared name; this class never compares them.
				 m_FromSupportEducateBeginDate = value ;
			}
		}
		/// <summary>
		/// 结束范围 辅导时间
		/// </summary>
		public DateTime ToSupportEducateBeginDate
		{
			get
			{
				return m_ToSupportEducateBeginDate;
			}
			set
			{
				 // The upper bound of the begin-date range, stored as given. It starts at
				 // DateTime.MinValue through the field's default.
				 m_ToSupportEducateBeginDate = value ;
			}
		}
		/// <summary>
		/// 辅导时间
		/// </summary>
		public DateTime SupportEducateEndDate
		{
			get
			{
				return m_SupportEducateEndDate;
			}
			set
			{
				 // The end date is independent of SupportEducateBeginDate in this class; an end
				 // before the begin is accepted.
				 m_SupportEducateEndDate = value ;
			}
		}
		/// <summary>
		/// 开始范围 辅导时间
		/// </summary>
		public DateTime FromSupportEducateEndDate
		{
			get
			{
				return m_FromSupportEducateEndDate;
			}
			set
			{
				 // Lower bound of the end-date range, with no link to the other fields in this
				 // class.
				 m_FromSupportEducateEndDate = value ;
			}
		}
		/// <summary>
		/// 结束范围 辅导时间
		/// </summary>
		public DateTime ToSupportEducateEndDate
		{
			get
			{
				return m_ToSupportEducateEndDate;
			}
			set
			{
				 // Upper bound of the end-date range, stored as given.
				 m_ToSupportEducateEndDate = value ;
			}
		}
		/// <summary>
		/// 辅导地点
		/// </summary>
		public string SupportEducateArea
		{
			get
			{
				return m_strSupportEducateArea;
			}
			set
			{
				 // Trimmed on set, so trailing spaces typed into the place text are dropped.
				 m_strSupportEducateArea = value.Trim() ;
			}
		}
		/// <summary>
		/// 辅导学校
		/// </summary>
		public string SupportEducateSchool
		{
			get
			{
				return m_strSupportEducateSchool;
			}
			set
			{
				 // Trimmed on set; null throws NullReferenceException.
				 m_strSupportEducateSchool = value.Trim() ;
			}
		}
		/// <summary>
		/// 科目
		/// </summary>
		public string SubjectCode
		{
			get
			{
				return m_strSubjectCode;
			}
			set
			{
				 // Trimmed on set like the other code fields.
				 m_strSubjectCode = value.Trim() ;
			}
		}
		/// <summary>
		/// 辅导方式
		/// </summary>
		public string SupportEducateTreatment
		{
			get
			{
				return m_strSupportEducateTreatment;
			}
			set
			{
				 // Trimmed on set.
				 m_strSupportEducateTreatment = value.Trim() ;
			}
		}
		/// <summary>
		/// 辅导制度
		/// </summary>
		public string SupportEducatePolicy
		{
			get
			{
				return m_strSupportEducatePolicy;
			}
			set
			{
				 // Trimmed on set.
				 m_strSupportEducatePolicy = value.Trim() ;
			}
		}
		/// <summary>
		/// 开始辅导时间
		/// </summary>
		public DateTime FactBeginDate
		{
			get
			{
				return m_FactBeginDate;
			}
			set
			{
				 // FactBeginDate is a separate value from SupportEducateBeginDate; setting one
				 // does not change the other.
				 m_FactBeginDate = value ;
			}
		}
		/// <summary>
		/// 开始范围 开始辅导时间
		/// </summary>
		public DateTime FromFactBeginDate
		{
			get
			{
				return m_FromFactBeginDate;
			}
			set
			{
				 // Lower bound for FactBeginDate, stored as given.
				 m_FromFactBeginDate = value ;
			}
		}
		/// <summary>
		/// 结束范围 开始辅导时间
		/// </summary>
		public DateTime ToFactBeginDate
		{
			get
			{
				return m_ToFactBeginDate;
			}
			set
			{
				 // Upper bound for FactBeginDate, stored as given.
				 m_ToFactBeginDate = value ;
			}
		}
		/// <summary>
		/// 结束辅导时间
		/// </summary>
		public DateTime FactEndDate
		{
			get
			{
				return m_FactEndDate;
			}
			set
			{
				 // FactEndDate is not checked against FactBeginDate.
				 m_FactEndDate = value ;
			}
		}
		/// <summary>
		/// 开始范围 结束辅导时间
		/// </summary>
		public DateTime FromFactEndDate
		{
			get
			{
				return m_FromFactEndDate;
			}
			set
			{
				 // Lower bound for FactEndDate.
				 m_FromFactEndDate = value ;
			}
		}
		/// <summary>
		/// 结束范围 结束辅导时间
		/// </summary>
		public DateTime ToFactEndDate
		{
			get
			{
				return m_ToFactEndDate;
			}
			set
			{
				 // Upper bound for FactEndDate.
				 m_ToFactEndDate = value ;
			}
		}
		/// <summary>
		/// 辅导状态
		/// </summary>
		public CoEnumerateInteger SupportEducateStatus
		{
			get
			{
				return m_SupportEducateStatus;
			}
			set
			{
				 // The status is stored with no validation; whichever value is given comes back
				 // from the getter and goes into every serialized form.
				 m_SupportEducateStatus = value ;
			}
		}
		/// <summary>
		/// 是否失败
		/// </summary>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				 // The failure flag is a three-state CoBooleanType, not a bool, so code that reads
				 // it must handle Unknown as well as its other values.
				 m_IsFail = value ;
			}
		}
		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				 // Trimmed on set; nothing in this class fills MakeMan automatically, so the
				 // caller must set it.
				 m_strMakeMan = value.Trim() ;
			}
		}
		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				 // MakeTime is stored as given; this class does not stamp the current time on
				 // creation.
				 m_MakeTime = value ;
			}
		}
		/// <summary>
		/// 开始范围 制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				 // Lower bound for MakeTime.
				 m_FromMakeTime = value ;
			}
		}
		/// <summary>
		/// 结束范围 制单时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				 // Upper bound for MakeTime.
				 m_ToMakeTime = value ;
			}
		}
		/// <summary>
		/// 修改人
		/// </summary>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				 // Trimmed on set; EditMan is not updated automatically when other setters run.
				 m_strEditMan = value.Trim() ;
			}
		}
		/// <summary>
		/// 最后一次修改时间
		/// </summary>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				 // EditTime is stored as given; no setter in this class updates it when a value
				 // changes.
				 m_EditTime = value ;
			}
		}
		/// <summary>
		/// 开始范围 最后一次修改时间
		/// </summary>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				 // Lower bound for EditTime.
				 m_FromEditTime = value ;
			}
		}
		/// <summary>
		/// 结束范围 最后一次修改时间
		/// </summary>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				 // Upper bound for EditTime.
				 m_ToEditTime = value ;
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
				 // Trimmed on set, so a remark made only of spaces is stored as an empty string.
				 m_strRemark = value.Trim() ;
			}
		}
		#endregion

		#region 变量定义

		/// <summary>
		/// 清单编号
		/// </summary>
		private string m_strListCode;

		/// <summary>
		/// 辅导编号
		/// </summary>
		private string m_strSupportEducateCode;

		/// <summary>
		/// 学员编号
		/// </summary>
		private string m_strSchoolCode;

		/// <summary>
		/// 教师编号
		/// </summary>
		private string m_strTeacherCode;

		/// <summary>
		/// 课时数
		/// </summary>
		private decimal m_decSupportEducateLimit;

		/// <summary>
		/// 开始范围 课时数
		/// </summary>
		private decimal m_decFromSupportEducateLimit;

		/// <summary>
		/// 结束范围 课时数
		/// </summary>
		private decimal m_decToSupportEducateLimit;

		/// <summary>
		/// 辅导时间
		/// </summary>
		private DateTime m_SupportEducateBeginDate;

		/// <summary>
		/// 开始范围 辅导时间
		/// </summary>
		private DateTime m_FromSupportEducateBeginDate;

		/// <summary>
		/// 结束范围 辅导时间
		/// </summary>
		private DateTime m_ToSupportEducateBeginDate;

		/// <summary>
		/// 辅导时间
		/// </summary>
		private DateTime m_SupportEducateEndDate;

		/// <summary>
		/// 开始范围 辅导时间
		/// </summary>
		private DateTime m_FromSupportEducateEndDate;

		/// <summary>
		/// 结束范围 辅导时间
		/// </summary>
		private DateTime m_ToSupportEducateEndDate;

		/// <summary>
		/// 辅导地点
		/// </summary>
		private string m_strSupportEducateArea;

		/// <summary>
		/// 辅导学校
		/// </summary>
		private string m_strSupportEducateSchool;

		/// <summary>
		/// 科目
		/// </summary>
		private string m_strSubjectCode;

		/// <summary>
		/// 辅导方式
		/// </summary>
		private string m_strSupportEducateTreatment;

		/// <summary>
		/// 辅导制度
		/// </summary>
		private string m_strSupportEducatePolicy;

		/// <summary>
		/// 开始辅导时间
		/// </summary>
		private DateTime m_FactBeginDate;

		/// <summary>
		/// 开始范围 开始辅导时间
		/// </summary>
		private DateTime m_FromFactBeginDate;

		/// <summary>
		/// 结束范围 开始辅导时间
		/// </summary>
		private DateTime m_ToFactBeginDate;

		/// <summary>
		/// 结束辅导时间
		/// </summary>
		private DateTime m_FactEndDate;

		/// <summary>
		/// 开始范围 结束辅导时间
		/// </summary>
		private DateTime m_FromFactEndDate;

		/// <summary>
		/// 结束范围 结束辅导时间
		/// </summary>
		private DateTime m_ToFactEndDate;

		/// <summary>
		/// 辅导状态
		/// </summary>
		private CoEnumerateInteger m_SupportEducateStatus;

		/// <summary>
		/// 是否失败
		/// </summary>
		private CoBooleanType m_IsFail;

		/// <summary>
		/// 制单人
		/// </summary>
		private string m_strMakeMan;

		/// <summary>
		/// 制单时间
		/// </summary>
		private DateTime m_MakeTime;

		/// <summary>
		/// 开始范围 制单时间
		/// </summary>
		private DateTime m_FromMakeTime;

		/// <summary>
		/// 结束范围 制单时间
		/// </summary>
		private DateTime m_ToMakeTime;

		/// <summary>
		/// 修改人
		/// </summary>
		private string m_strEditMan;

		/// <summary>
		/// 最后一次修改时间
		/// </summary>
		private DateTime m_EditTime;

		/// <summary>
		/// 开始范围 最后一次修改时间
		/// </summary>
		private DateTime m_FromEditTime;

		/// <summary>
		/// 结束范围 最后一次修改时间
		/// </summary>
		private DateTime m_ToEditTime;

		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;

		#endregion

		#region 函数

		#region 反序列化

		/// <summary>
		/// 进行反序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is fetched by the same key name that Serialize writes, so the two lists
			// must keep identical keys. SerializationInfo is keyed, so order does not matter here,
			// but a key that is absent from the stream makes the Get call throw
			// SerializationException. Data written before a new field existed therefore cannot be
			// read back without handling.
			m_strListCode = info.GetString("ListCode");
			m_strSupportEducateCode = info.GetString("SupportEducateCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strTeacherCode = info.GetString("TeacherCode");
			// GetDecimal returns the stored decimal, so a decimal.MinValue sentinel written by
			// Serialize comes back as decimal.MinValue.
			m_decSupportEducateLimit = info.GetDecimal("SupportEducateLimit");
			m_decFromSupportEducateLimit = info.GetDecimal("FromSupportEducateLimit");
			m_decToSupportEducateLimit = info.GetDecimal("ToSupportEducateLimit");
			m_SupportEducateBeginDate = info.GetDateTime("SupportEducateBeginDate");
			m_FromSupportEducateBeginDate = info.GetDateTime("FromSupportEducateBeginDate");
			m_ToSupportEducateBeginDate = info.GetDateTime("ToSupportEducateBeginDate");
			m_SupportEducateEndDate = info.GetDateTime("SupportEducateEndDate");
			m_FromSupportEducateEndDate = info.GetDateTime("FromSupportEducateEndDate");
			m_ToSupportEducateEndDate = info.GetDateTime("ToSupportEducateEndDate");
			// Strings are written straight to the fields, so untrimmed text in the stream stays
			// untrimmed, unlike text that goes through the setters.
			m_strSupportEducateArea = info.GetString("SupportEducateArea");
			m_strSupportEducateSchool = info.GetString("SupportEducateSchool");
			m_strSubjectCode = info.GetString("SubjectCode");
			m_strSupportEducateTreatment = info.GetString("SupportEducateTreatment");
			m_strSupportEducatePolicy = info.GetString("SupportEducatePolicy");
			m_FactBeginDate = info.GetDateTime("FactBeginDate");
			m_FromFactBeginDate = info.GetDateTime("FromFactBeginDate");
			m_ToFactBeginDate = info.GetDateTime("ToFactBeginDate");
			m_FactEndDate = info.GetDateTime("FactEndDate");
			m_FromFactEndDate = info.GetDateTime("FromFactEndDate");
			m_ToFactEndDate = info.GetDateTime("ToFactEndDate");
			// The two flag types have no typed getter on SerializationInfo, so they are read with
			// GetValue and the expected type, then cast back.
			m_SupportEducateStatus = (CoEnumerateInteger)info.GetValue("SupportEducateStatus", typeof(CoEnumerateInteger));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			// Remark is the last of the 35 keys, matching the final AddValue in Serialize.
			m_strRemark = info.GetString("Remark");

		}

		#endregion

		#region 序列化

		/// <summary>
		/// 进行序列化
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each value is stored under its property name with its declared type. These key
			// strings are the contract with Deserialize, so renaming one makes earlier serialized
			// data unreadable under the new name.
			info.AddValue("ListCode", m_strListCode, typeof(string));
			info.AddValue("SupportEducateCode", m_strSupportEducateCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
			// The decimal fields are stored as they are, so the decimal.MinValue sentinel from the
			// parameterless constructor travels through the stream unchanged.
			info.AddValue("SupportEducateLimit", m_decSupportEducateLimit, typeof(decimal));
			info.AddValue("FromSupportEducateLimit", m_decFromSupportEducateLimit, typeof(decimal));
			info.AddValue("ToSupportEducateLimit", m_decToSupportEducateLimit, typeof(decimal));
			info.AddValue("SupportEducateBeginDate", m_SupportEducateBeginDate, typeof(DateTime));
			info.AddValue("FromSupportEducateBeginDate", m_FromSupportEducateBeginDate, typeof(DateTime));
			info.AddValue("ToSupportEducateBeginDate", m_ToSupportEducateBeginDate, typeof(DateTime));
			info.AddValue("SupportEducateEndDate", m_SupportEducateEndDate, typeof(DateTime));
			info.AddValue("FromSupportEducateEndDate", m_FromSupportEducateEndDate, typeof(DateTime));
			info.AddValue("ToSupportEducateEndDate", m_ToSupportEducateEndDate, typeof(DateTime));
			info.AddValue("SupportEducateArea", m_strSupportEducateArea, typeof(string));
			info.AddValue("SupportEducateSchool", m_strSupportEducateSchool, typeof(string));
			info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
			info.AddValue("SupportEducateTreatment", m_strSupportEducateTreatment, typeof(string));
			info.AddValue("SupportEducatePolicy", m_strSupportEducatePolicy, typeof(string));
			info.AddValue("FactBeginDate", m_FactBeginDate, typeof(DateTime));
			info.AddValue("FromFactBeginDate", m_FromFactBeginDate, typeof(DateTime));
			info.AddValue("ToFactBeginDate", m_ToFactBeginDate, typeof(DateTime));
			info.AddValue("FactEndDate", m_FactEndDate, typeof(DateTime));
			info.AddValue("FromFactEndDate", m_FromFactEndDate, typeof(DateTime));
			info.AddValue("ToFactEndDate", m_ToFactEndDate, typeof(DateTime));
			// The explicit typeof arguments make the stored type match what Deserialize asks
			// GetValue for, so the cast there succeeds.
			info.AddValue("SupportEducateStatus", m_SupportEducateStatus, typeof(CoEnumerateInteger));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			// Thirty-five AddValue calls, one per field. Adding the same name twice throws
			// SerializationException, so a new field needs a unique key.
			info.AddValue("Remark", m_strRemark, typeof(string));

		}

		#endregion

		#region XML反序列化

		/// <summary>
		/// XML反序列化
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// XML reading is positional: each value is read as the next element from the reader by
			// a new XmlSerializer for that value's type, with no field names involved. The type
			// and order of every read must match XmlSerialize exactly.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTeacherCode = (string)serializer.Deserialize(reader);
			// The first decimal follows the four strings. If the writer ever wrote a string at
			// this position, this decimal serializer would meet an element it does not expect and
			// Deserialize would throw InvalidOperationException. Every reader and writer line must
			// therefore move together.
			serializer = new XmlSerializer(typeof(decimal));
			m_decSupportEducateLimit = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromSupportEducateLimit = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToSupportEducateLimit = (decimal)serializer.Deserialize(reader);
			// Six DateTime reads in a row: the planned begin date with its two bounds, then the
			// planned end date with its two bounds, in the same order as the writer.
			serializer = new XmlSerializer(typeof(DateTime));
			m_SupportEducateBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromSupportEducateBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToSupportEducateBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_SupportEducateEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromSupportEducateEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToSupportEducateEndDate = (DateTime)serializer.Deserialize(reader);
			// Five strings follow. Like the other loaders, these assignments skip the setters'
			// Trim.
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateArea = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateSchool = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSubjectCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducateTreatment = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strSupportEducatePolicy = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FactBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromFactBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToFactBeginDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FactEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromFactEndDate = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToFactEndDate = (DateTime)serializer.Deserialize(reader);
			// The two flag values sit between the fact dates and MakeMan, and each is read with a
			// serializer built for its own type.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SupportEducateStatus = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);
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
			// Remark is the 35th and last element. Any element left in the reader after it is not
			// consumed by this method.
			m_strRemark = (string)serializer.Deserialize(reader);

		}

		#endregion

		#region XML序列化

		/// <summary>
		/// XML序列化
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each field is written as its own element by a new XmlSerializer for that field's
			// type, in declaration order. Nothing in the output names the field, so XmlDeserialize
			// depends only on this order.
			XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSupportEducateCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strTeacherCode);
			// The three decimals are written after the four codes, including any decimal.MinValue
			// sentinel values.
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decSupportEducateLimit);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromSupportEducateLimit);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToSupportEducateLimit);
			// The begin date and its two bounds, then the end date and its two bounds; this
			// grouping must stay identical in XmlDeserialize.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SupportEducateBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSupportEducateBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSupportEducateBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_SupportEducateEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromSupportEducateEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToSupportEducateEndDate);
			// Five strings follow; their text is written as stored.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSupportEducateArea);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSupportEducateSchool);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSubjectCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSupportEducateTreatment);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSupportEducatePolicy);
			// The six fact dates, begin then end, each followed by its From and To bounds.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FactBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromFactBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToFactBeginDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FactEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromFactEndDate);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToFactEndDate);
			// The status and failure flag are written with serializers for their own types,
			// matching the reads at the same positions.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_SupportEducateStatus);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);
			// MakeTime and its bounds follow MakeMan, and EditTime and its bounds follow EditMan,
			// which mirrors the read order.
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_MakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromMakeTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToMakeTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strEditMan);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_EditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromEditTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToEditTime);
			serializer = new XmlSerializer(typeof(string));
			// Remark closes the sequence of 35 elements, matching the last read in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);

		}

		#endregion

		#region 克隆

		/// <summary>
		/// 克隆
		/// </summary>
		/// <returns>返回</returns>
		public override Object Clone()
		{
			// 产生新的结果
			TBrSupportEducateList result = new TBrSupportEducateList(this);

			// 返回结果
			return result;
		}

		#endregion

		#region 从元素转成json格式

		/// <summary>
		/// 从元素转成json格式
		/// </summary>
		/// <param name="element">元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// The JSON form is a Hashtable keyed by property name, with the same names as the
			// SerializationInfo keys. A typed JsonSet helper inherited from the base class adds
			// each value, one helper per field kind. Because the table is keyed, the order of
			// these calls does not matter.
			JsonSetString(element, "ListCode", m_strListCode);
			JsonSetString(element, "SupportEducateCode", m_strSupportEducateCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "TeacherCode", m_strTeacherCode);
			// Decimals are handed to JsonSetDecimal as stored, so whatever that helper does with
			// decimal.MinValue applies to every unset count.
			JsonSetDecimal(element, "SupportEducateLimit", m_decSupportEducateLimit);
			JsonSetDecimal(element, "FromSupportEducateLimit", m_decFromSupportEducateLimit);
			JsonSetDecimal(element, "ToSupportEducateLimit", m_decToSupportEducateLimit);
			// Every DateTime, whether set or left at DateTime.MinValue, goes through
			// JsonSetDateTime.
			JsonSetDateTime(element, "SupportEducateBeginDate", m_SupportEducateBeginDate);
			JsonSetDateTime(element, "FromSupportEducateBeginDate", m_FromSupportEducateBeginDate);
			JsonSetDateTime(element, "ToSupportEducateBeginDate", m_ToSupportEducateBeginDate);
			JsonSetDateTime(element, "SupportEducateEndDate", m_SupportEducateEndDate);
			JsonSetDateTime(element, "FromSupportEducateEndDate", m_FromSupportEducateEndDate);
			JsonSetDateTime(element, "ToSupportEducateEndDate", m_ToSupportEducateEndDate);
			JsonSetString(element, "SupportEducateArea", m_strSupportEducateArea);
			JsonSetString(element, "SupportEducateSchool", m_strSupportEducateSchool);
			JsonSetString(element, "SubjectCode", m_strSubjectCode);
			JsonSetString(element, "SupportEducateTreatment", m_strSupportEducateTreatment);
			JsonSetString(element, "SupportEducatePolicy", m_strSupportEducatePolicy);
			JsonSetDateTime(element, "FactBeginDate", m_FactBeginDate);
			JsonSetDateTime(element, "FromFactBeginDate", m_FromFactBeginDate);
			JsonSetDateTime(element, "ToFactBeginDate", m_ToFactBeginDate);
			JsonSetDateTime(element, "FactEndDate", m_FactEndDate);
			JsonSetDateTime(element, "FromFactEndDate", m_FromFactEndDate);
			JsonSetDateTime(element, "ToFactEndDate", m_ToFactEndDate);
			// The two flag fields use their own helpers, so the JSON form of the status and
			// failure flag is decided there, not here.
			JsonSetEnumerateInteger(element, "SupportEducateStatus", m_SupportEducateStatus);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			// Thirty-five entries are written in total, one per field.
			JsonSetString(element, "Remark", m_strRemark);

		}

		#endregion

		#region 从json格式加载

		/// <summary>
		/// 从json格式加载
		/// </summary>
		/// <param name="element">元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each field is read back by the same key that SaveToJsonElement uses, through the
			// matching typed JsonGet helper. Renaming a key on one side alone breaks the round
			// trip. The helpers' results go straight into the fields, so loaded strings are not
			// trimmed.
			m_strListCode = JsonGetString(element, "ListCode");
			m_strSupportEducateCode = JsonGetString(element, "SupportEducateCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strTeacherCode = JsonGetString(element, "TeacherCode");
			// Decimal values come from JsonGetDecimal; a value saved as decimal.MinValue returns
			// as whatever that helper produces for it.
			m_decSupportEducateLimit = JsonGetDecimal(element, "SupportEducateLimit");
			m_decFromSupportEducateLimit = JsonGetDecimal(element, "FromSupportEducateLimit");
			m_decToSupportEducateLimit = JsonGetDecimal(element, "ToSupportEducateLimit");
			m_SupportEducateBeginDate = JsonGetDateTime(element, "SupportEducateBeginDate");
			m_FromSupportEducateBeginDate = JsonGetDateTime(element, "FromSupportEducateBeginDate");
			m_ToSupportEducateBeginDate = JsonGetDateTime(element, "ToSupportEducateBeginDate");
			m_SupportEducateEndDate = JsonGetDateTime(element, "SupportEducateEndDate");
			m_FromSupportEducateEndDate = JsonGetDateTime(element, "FromSupportEducateEndDate");
			m_ToSupportEducateEndDate = JsonGetDateTime(element, "ToSupportEducateEndDate");
			m_strSupportEducateArea = JsonGetString(element, "SupportEducateArea");
			m_strSupportEducateSchool = JsonGetString(element, "SupportEducateSchool");
			m_strSubjectCode = JsonGetString(element, "SubjectCode");
			m_strSupportEducateTreatment = JsonGetString(element, "SupportEducateTreatment");
			m_strSupportEducatePolicy = JsonGetString(element, "SupportEducatePolicy");
			m_FactBeginDate = JsonGetDateTime(element, "FactBeginDate");
			m_FromFactBeginDate = JsonGetDateTime(element, "FromFactBeginDate");
			m_ToFactBeginDate = JsonGetDateTime(element, "ToFactBeginDate");
			m_FactEndDate = JsonGetDateTime(element, "FactEndDate");
			m_FromFactEndDate = JsonGetDateTime(element, "FromFactEndDate");
			m_ToFactEndDate = JsonGetDateTime(element, "ToFactEndDate");
			// The two flag fields are read with helpers that match the ones used when saving.
			m_SupportEducateStatus = JsonGetEnumerateInteger(element, "SupportEducateStatus");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last key read, which completes all 35 fields; the From and To bounds
			// are loaded like any other value.
			m_strRemark = JsonGetString(element, "Remark");

		}

		#endregion


		#endregion
	}
}
