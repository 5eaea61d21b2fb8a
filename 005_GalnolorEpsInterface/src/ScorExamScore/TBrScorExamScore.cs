/*
 * Holds one exam-score record: identifying codes, raw and adjusted totals and averages, an added
 * or subtracted score with its type and reason, four levels of rank, three CoBooleanType flags,
 * and creator and editor names and times. Each score, rank and time also has a From and a To
 * companion that sits beside it. String setters trim their input, and the other setters store
 * values as given. The same fields move through four paths that must stay in step: the copy
 * constructor used by Clone, the keyed SerializationInfo pair, the positional XML pair and the
 * Hashtable JSON pair. Adding, removing or renaming a field means touching the constructors and
 * all six override methods.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;

namespace Galnolor.EpsInterface.ScorExamScore
{
	// TBrScorExamScore  
	// <summary>
	// 考试成绩
	// </summary>
	[Serializable]
	public class TBrScorExamScore : TBoDatum
	{
		// 成绩编号
		private string m_strScoreCode;
		// 考试编号
		private string m_strExamCode;
		// 县市编号
		private string m_strCountyCode;
		// 学校编号
		private string m_strSchoolCode;
		// 班级编号
		private string m_strClassCode;
		// 学生编号
		private string m_strStudentCode;
		// 考试总分
		private decimal m_decExamTotalScore;
		// 考试总分（下限）
		private decimal m_decFromExamTotalScore;
		// 考试总分（上限）
		private decimal m_decToExamTotalScore;
		// 考试平均分
		private decimal m_decExamAverageScore;
		// 考试平均分（下限）
		private decimal m_decFromExamAverageScore;
		// 考试平均分（上限）
		private decimal m_decToExamAverageScore;
		// 总分(含加分)
		private decimal m_decTotalScore;
		// 总分(含加分)（下限）
		private decimal m_decFromTotalScore;
		// 总分(含加分)（上限）
		private decimal m_decToTotalScore;
		// 平均分(含加分)
		private decimal m_decAverageScore;
		// 平均分(含加分)（下限）
		private decimal m_decFromAverageScore;
		// 平均分(含加分)（上限）
		private decimal m_decToAverageScore;
		// 加减分数
		private decimal m_decAddScore;
		// 加减分数（下限）
		private decimal m_decFromAddScore;
		// 加减分数（上限）
		private decimal m_decToAddScore;
		// 加减分类别
		private string m_strAddScoreType;
		// 加减分原因
		private string m_strAddScoreReason;
		// 成绩评定
		private string m_strExamComments;
		// 市名次
		private int m_nCityRanking;
		// 市名次（下限）
		private int m_nFromCityRanking;
		// 市名次（上限）
		private int m_nToCityRanking;
		// 县市名次
		private int m_nCountyRanking;
		// 县市名次（下限）
		private int m_nFromCountyRanking;
		// 县市名次（上限）
		private int m_nToCountyRanking;
		// 学校名次
		private int m_nSchoolRanking;
		// 学校名次（下限）
		private int m_nFromSchoolRanking;
		// 学校名次（上限）
		private int m_nToSchoolRanking;
		// 班级名次
		private int m_nClassRanking;
		// 班级名次（下限）
		private int m_nFromClassRanking;
		// 班级名次（上限）
		private int m_nToClassRanking;
		// 是否接读
		private CoBooleanType m_IsJiedu;
		// 是否有效
		private CoBooleanType m_IsEffect;
		// 是否补考
		private CoBooleanType m_IsFail;
		// 建档员
		private string m_strMakeMan;
		// 建档时间
		private DateTime m_MakeTime;
		// 建档时间（下限）
		private DateTime m_FromMakeTime;
		// 建档时间（上限）
		private DateTime m_ToMakeTime;
		// 修改员
		private string m_strEditMan;
		// 修改时间
		private DateTime m_EditTime;
		// 修改时间（下限）
		private DateTime m_FromEditTime;
		// 修改时间（上限）
		private DateTime m_ToEditTime;
		// 备注
		private string m_strRemark;

		/// <summary>
		/// Puts every field into a known starting state. Strings start at String.Empty, so the
		/// getters of a fresh object never return null. Numbers start at their type's MinValue
		/// rather than zero, and the three flags start at CoBooleanType.Unknown.
		/// </summary>
		public TBrScorExamScore() : base()
		{
			m_strScoreCode = String.Empty;
			m_strExamCode = String.Empty;
			m_strCountyCode = String.Empty;
			m_strSchoolCode = String.Empty;
			m_strClassCode = String.Empty;
			m_strStudentCode = String.Empty;
			// decimal.MinValue is -79228162514264337593543950335, far outside any score. A real
			// ExamTotalScore of 0 therefore stays distinguishable from one never assigned, which a
			// test such as ExamTotalScore == decimal.MinValue can detect.
			m_decExamTotalScore = decimal.MinValue;
			m_decFromExamTotalScore = decimal.MinValue;
			m_decToExamTotalScore = decimal.MinValue;
			m_decExamAverageScore = decimal.MinValue;
			m_decFromExamAverageScore = decimal.MinValue;
			m_decToExamAverageScore = decimal.MinValue;
			m_decTotalScore = decimal.MinValue;
			m_decFromTotalScore = decimal.MinValue;
			m_decToTotalScore = decimal.MinValue;
			m_decAverageScore = decimal.MinValue;
			m_decFromAverageScore = decimal.MinValue;
			m_decToAverageScore = decimal.MinValue;
			m_decAddScore = decimal.MinValue;
			m_decFromAddScore = decimal.MinValue;
			m_decToAddScore = decimal.MinValue;
			m_strAddScoreType = String.Empty;
			m_strAddScoreReason = String.Empty;
			m_strExamComments = String.Empty;
			// int.MinValue is -2147483648. A rank of 0 or 1 can therefore be told apart from a
			// rank that was never filled in.
			m_nCityRanking = int.MinValue;
			m_nFromCityRanking = int.MinValue;
			m_nToCityRanking = int.MinValue;
			m_nCountyRanking = int.MinValue;
			m_nFromCountyRanking = int.MinValue;
			m_nToCountyRanking = int.MinValue;
			m_nSchoolRanking = int.MinValue;
			m_nFromSchoolRanking = int.MinValue;
			m_nToSchoolRanking = int.MinValue;
			m_nClassRanking = int.MinValue;
			m_nFromClassRanking = int.MinValue;
			m_nToClassRanking = int.MinValue;
			// Unknown is the third state next to yes and no. A record whose flags were never set
			// can be recognised by comparing with CoBooleanType.Unknown.
			m_IsJiedu = CoBooleanType.Unknown;
			m_IsEffect = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// Only MakeTime and EditTime are assigned here. The four From and To time fields are
			// left alone, but default(DateTime) equals DateTime.MinValue, so all six DateTime
			// fields still start with the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		/// <summary>
		/// Copies every field from reference by reading its public properties. The getters return
		/// the fields unchanged, so nothing is trimmed on the way and the MinValue starting values
		/// come across as they are. Every copied field is a value type or an immutable string, so
		/// later changes to either object do not show in the other.
		/// </summary>
		public TBrScorExamScore(TBrScorExamScore reference) : base(reference)
		{
			// With a null reference the body returns before copying anything. The fields then keep
			// their CLR defaults: null strings, zero numbers, the zero value of CoBooleanType and
			// DateTime.MinValue. These differ from what the parameterless constructor sets, so
			// string getters on such an object return null.
			if (reference == null) return;
			m_strScoreCode = reference.ScoreCode;
			m_strExamCode = reference.ExamCode;
			m_strCountyCode = reference.CountyCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_strStudentCode = reference.StudentCode;
			m_decExamTotalScore = reference.ExamTotalScore;
			m_decFromExamTotalScore = reference.FromExamTotalScore;
			m_decToExamTotalScore = reference.ToExamTotalScore;
			m_decExamAverageScore = reference.ExamAverageScore;
			m_decFromExamAverageScore = reference.FromExamAverageScore;
			m_decToExamAverageScore = reference.ToExamAverageScore;
			m_decTotalScore = reference.TotalScore;
			m_decFromTotalScore = reference.FromTotalScore;
			m_decToTotalScore = reference.ToTotalScore;
			m_decAverageScore = reference.AverageScore;
			m_decFromAverageScore = reference.FromAverageScore;
			m_decToAverageScore = reference.ToAverageScore;
			m_decAddScore = reference.AddScore;
			m_decFromAddScore = reference.FromAddScore;
			m_decToAddScore = reference.ToAddScore;
			m_strAddScoreType = reference.AddScoreType;
			m_strAddScoreReason = reference.AddScoreReason;
			m_strExamComments = reference.ExamComments;
			m_nCityRanking = reference.CityRanking;
			m_nFromCityRanking = reference.FromCityRanking;
			m_nToCityRanking = reference.ToCityRanking;
			m_nCountyRanking = reference.CountyRanking;
			m_nFromCountyRanking = reference.FromCountyRanking;
			m_nToCountyRanking = reference.ToCountyRanking;
			m_nSchoolRanking = reference.SchoolRanking;
			m_nFromSchoolRanking = reference.FromSchoolRanking;
			m_nToSchoolRanking = reference.ToSchoolRanking;
			m_nClassRanking = reference.ClassRanking;
			m_nFromClassRanking = reference.FromClassRanking;
			m_nToClassRanking = reference.ToClassRanking;
			m_IsJiedu = reference.IsJiedu;
			m_IsEffect = reference.IsEffect;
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
		/// The body assigns no field. Any values an object built through this constructor holds
		/// must come from the base constructor call; until then every field has its CLR default.
		/// </summary>
		protected TBrScorExamScore(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// 成绩编号
		public string ScoreCode
		{
			// Returns the field as stored. Values that arrive through the copy constructor,
			// Deserialize, XmlDeserialize or LoadFromJsonElement bypass the setter's Trim and are
			// returned untrimmed.
			get
			{
				return m_strScoreCode;
			}

			// Trim strips leading and trailing white space, so "  S001 " is stored as "S001". A
			// null value makes Trim throw NullReferenceException, so callers must pass
			// String.Empty to clear the code.
			set
			{
				m_strScoreCode = value.Trim();
			}
		}

		// 考试编号
		public string ExamCode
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

		// 县市编号
		public string CountyCode
		{
			get
			{
				return m_strCountyCode;
			}

			set
			{
				m_strCountyCode = value.Trim();
			}
		}

		// 学校编号
		public string SchoolCode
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

		// 班级编号
		public string ClassCode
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

		// 学生编号
		public string StudentCode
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

		// 考试总分
		public decimal ExamTotalScore
		{
			get
			{
				return m_decExamTotalScore;
			}

			set
			{
				// The value is stored with no range check. Assigning decimal.MinValue restores the
				// starting value the parameterless constructor gives.
				m_decExamTotalScore = value;
			}
		}

		// 考试总分（下限）
		public decimal FromExamTotalScore
		{
			get
			{
				return m_decFromExamTotalScore;
			}

			set
			{
				// Nothing ties this value to ToExamTotalScore or to ExamTotalScore. A lower bound
				// larger than the upper bound is accepted as it stands.
				m_decFromExamTotalScore = value;
			}
		}

		// 考试总分（上限）
		public decimal ToExamTotalScore
		{
			get
			{
				return m_decToExamTotalScore;
			}

			set
			{
				m_decToExamTotalScore = value;
			}
		}

		// 考试平均分
		public decimal ExamAverageScore
		{
			get
			{
				return m_decExamAverageScore;
			}

			set
			{
				m_decExamAverageScore = value;
			}
		}

		// 考试平均分（下限）
		public decimal FromExamAverageScore
		{
			get
			{
				return m_decFromExamAverageScore;
			}

			set
			{
				m_decFromExamAverageScore = value;
			}
		}

		// 考试平均分（上限）
		public decimal ToExamAverageScore
		{
			get
			{
				return m_decToExamAverageScore;
			}

			set
			{
				m_decToExamAverageScore = value;
			}
		}

		// 总分(含加分)
		public decimal TotalScore
		{
			get
			{
				return m_decTotalScore;
			}

			set
			{
				m_decTotalScore = value;
			}
		}

		// 总分(含加分)（下限）
		public decimal FromTotalScore
		{
			get
			{
				return m_decFromTotalScore;
			}

			set
			{
				m_decFromTotalScore = value;
			}
		}

		// 总分(含加分)（上限）
		public decimal ToTotalScore
		{
			get
			{
				return m_decToTotalScore;
			}

			set
			{
				m_decToTotalScore = value;
			}
		}

		// 平均分(含加分)
		public decimal AverageScore
		{
			get
			{
				return m_decAverageScore;
			}

			set
			{
				m_decAverageScore = value;
			}
		}

		// 平均分(含加分)（下限）
		public decimal FromAverageScore
		{
			get
			{
				return m_decFromAverageScore;
			}

			set
			{
				m_decFromAverageScore = value;
			}
		}

		// 平均分(含加分)（上限）
		public decimal ToAverageScore
		{
			get
			{
				return m_decToAverageScore;
			}

			set
			{
				m_decToAverageScore = value;
			}
		}

		// 加减分数
		public decimal AddScore
		{
			get
			{
				return m_decAddScore;
			}

			set
			{
				// No sign or range restriction applies, so negative values are stored as given.
				m_decAddScore = value;
			}
		}

		// 加减分数（下限）
		public decimal FromAddScore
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

		// 加减分数（上限）
		public decimal ToAddScore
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

		// 加减分类别
		public string AddScoreType
		{
			get
			{
				return m_strAddScoreType;
			}

			set
			{
				// Trimming works the same way as in the code setters. Only the ends are stripped,
				// so spaces inside a type or reason text are kept.
				m_strAddScoreType = value.Trim();
			}
		}

		// 加减分原因
		public string AddScoreReason
		{
			get
			{
				return m_strAddScoreReason;
			}

			set
			{
				m_strAddScoreReason = value.Trim();
			}
		}

		// 成绩评定
		public string ExamComments
		{
			get
			{
				return m_strExamComments;
			}

			set
			{
				m_strExamComments = value.Trim();
			}
		}

		// 市名次
		public int CityRanking
		{
			get
			{
				return m_nCityRanking;
			}

			set
			{
				// The value is stored unchecked, so zero or negative ranks are accepted.
				// int.MinValue is the starting value set by the parameterless constructor.
				m_nCityRanking = value;
			}
		}

		// 市名次（下限）
		public int FromCityRanking
		{
			get
			{
				return m_nFromCityRanking;
			}

			set
			{
				// As with the score bounds, no comparison with ToCityRanking or CityRanking is
				// made.
				m_nFromCityRanking = value;
			}
		}

		// 市名次（上限）
		public int ToCityRanking
		{
			get
			{
				return m_nToCityRanking;
			}

			set
			{
				m_nToCityRanking = value;
			}
		}

		// 县市名次
		public int CountyRanking
		{
			get
			{
				return m_nCountyRanking;
			}

			set
			{
				m_nCountyRanking = value;
			}
		}

		// 县市名次（下限）
		public int FromCountyRanking
		{
			get
			{
				return m_nFromCountyRanking;
			}

			set
			{
				m_nFromCountyRanking = value;
			}
		}

		// 县市名次（上限）
		public int ToCountyRanking
		{
			get
			{
				return m_nToCountyRanking;
			}

			set
			{
				m_nToCountyRanking = value;
			}
		}

		// 学校名次
		public int SchoolRanking
		{
			get
			{
				return m_nSchoolRanking;
			}

			set
			{
				m_nSchoolRanking = value;
			}
		}

		// 学校名次（下限）
		public int FromSchoolRanking
		{
			get
			{
				return m_nFromSchoolRanking;
			}

			set
			{
				m_nFromSchoolRanking = value;
			}
		}

		// 学校名次（上限）
		public int ToSchoolRanking
		{
			get
			{
				return m_nToSchoolRanking;
			}

			set
			{
				m_nToSchoolRanking = value;
			}
		}

		// 班级名次
		public int ClassRanking
		{
			get
			{
				return m_nClassRanking;
			}

			set
			{
				m_nClassRanking = value;
			}
		}

		// 班级名次（下限）
		public int FromClassRanking
		{
			get
			{
				return m_nFromClassRanking;
			}

			set
			{
				m_nFromClassRanking = value;
			}
		}

		// 班级名次（上限）
		public int ToClassRanking
		{
			get
			{
				return m_nToClassRanking;
			}

			set
			{
				m_nToClassRanking = value;
			}
		}

		// 是否接读
		public CoBooleanType IsJiedu
		{
			get
			{
				return m_IsJiedu;
			}

			set
			{
				// Any CoBooleanType value is accepted, including Unknown, which makes the flag
				// equal to its starting state again.
				m_IsJiedu = value;
			}
		}

		// 是否有效
		public CoBooleanType IsEffect
		{
			get
			{
				return m_IsEffect;
			}

			set
			{
				m_IsEffect = value;
			}
		}

		// 是否补考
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

		// 建档员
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

		// 建档时间
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}

			set
			{
				// The DateTime is stored without conversion, so its Kind (local, UTC or
				// unspecified) is kept exactly as passed.
				m_MakeTime = value;
			}
		}

		// 建档时间（下限）
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}

			set
			{
				// The lower time bound is independent of MakeTime and ToMakeTime; no order between
				// them is enforced.
				m_FromMakeTime = value;
			}
		}

		// 建档时间（上限）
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

		// 修改员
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

		// 修改时间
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

		// 修改时间（下限）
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

		// 修改时间（上限）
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

		// 备注
		public string Remark
		{
			get
			{
				return m_strRemark;
			}

			set
			{
				// Trimming means a remark made only of white space is stored as String.Empty.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// Restores each field from SerializationInfo by the key string Serialize wrote. Lookup is
		/// by name, so the order of these lines does not matter. A key renamed on only one side
		/// makes the Get call throw SerializationException when the entry is missing.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Values go straight into the fields rather than through the setters, so strings come
			// back exactly as they were stored.
			m_strScoreCode = info.GetString("ScoreCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strCountyCode = info.GetString("CountyCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strStudentCode = info.GetString("StudentCode");
			// GetDecimal returns the stored decimal. A MinValue starting value therefore comes
			// back as MinValue, not as zero.
			m_decExamTotalScore = info.GetDecimal("ExamTotalScore");
			m_decFromExamTotalScore = info.GetDecimal("FromExamTotalScore");
			m_decToExamTotalScore = info.GetDecimal("ToExamTotalScore");
			m_decExamAverageScore = info.GetDecimal("ExamAverageScore");
			m_decFromExamAverageScore = info.GetDecimal("FromExamAverageScore");
			m_decToExamAverageScore = info.GetDecimal("ToExamAverageScore");
			m_decTotalScore = info.GetDecimal("TotalScore");
			m_decFromTotalScore = info.GetDecimal("FromTotalScore");
			m_decToTotalScore = info.GetDecimal("ToTotalScore");
			m_decAverageScore = info.GetDecimal("AverageScore");
			m_decFromAverageScore = info.GetDecimal("FromAverageScore");
			m_decToAverageScore = info.GetDecimal("ToAverageScore");
			m_decAddScore = info.GetDecimal("AddScore");
			m_decFromAddScore = info.GetDecimal("FromAddScore");
			m_decToAddScore = info.GetDecimal("ToAddScore");
			m_strAddScoreType = info.GetString("AddScoreType");
			m_strAddScoreReason = info.GetString("AddScoreReason");
			m_strExamComments = info.GetString("ExamComments");
			m_nCityRanking = info.GetInt32("CityRanking");
			m_nFromCityRanking = info.GetInt32("FromCityRanking");
			m_nToCityRanking = info.GetInt32("ToCityRanking");
			m_nCountyRanking = info.GetInt32("CountyRanking");
			m_nFromCountyRanking = info.GetInt32("FromCountyRanking");
			m_nToCountyRanking = info.GetInt32("ToCountyRanking");
			m_nSchoolRanking = info.GetInt32("SchoolRanking");
			m_nFromSchoolRanking = info.GetInt32("FromSchoolRanking");
			m_nToSchoolRanking = info.GetInt32("ToSchoolRanking");
			m_nClassRanking = info.GetInt32("ClassRanking");
			m_nFromClassRanking = info.GetInt32("FromClassRanking");
			m_nToClassRanking = info.GetInt32("ToClassRanking");
			// SerializationInfo has no typed getter for an enum, so GetValue is given
			// typeof(CoBooleanType) and the returned object is cast to the enum.
			m_IsJiedu = (CoBooleanType)info.GetValue("IsJiedu", typeof(CoBooleanType));
			m_IsEffect = (CoBooleanType)info.GetValue("IsEffect", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = info.GetString("MakeMan");
			// GetDateTime reads back the DateTime stored under the key, including the
			// DateTime.MinValue starting value of an unset time.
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
		/// Writes every field under a key equal to its property name, passing the declared type
		/// explicitly. These key strings are the contract with Deserialize, and SaveToJsonElement
		/// and LoadFromJsonElement reuse the same names.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ScoreCode", m_strScoreCode, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("CountyCode", m_strCountyCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("StudentCode", m_strStudentCode, typeof(string));
			// MinValue starting values are written like any other number. A record fresh from the
			// parameterless constructor therefore round-trips with its starting values intact.
			info.AddValue("ExamTotalScore", m_decExamTotalScore, typeof(decimal));
			info.AddValue("FromExamTotalScore", m_decFromExamTotalScore, typeof(decimal));
			info.AddValue("ToExamTotalScore", m_decToExamTotalScore, typeof(decimal));
			info.AddValue("ExamAverageScore", m_decExamAverageScore, typeof(decimal));
			info.AddValue("FromExamAverageScore", m_decFromExamAverageScore, typeof(decimal));
			info.AddValue("ToExamAverageScore", m_decToExamAverageScore, typeof(decimal));
			info.AddValue("TotalScore", m_decTotalScore, typeof(decimal));
			info.AddValue("FromTotalScore", m_decFromTotalScore, typeof(decimal));
			info.AddValue("ToTotalScore", m_decToTotalScore, typeof(decimal));
			info.AddValue("AverageScore", m_decAverageScore, typeof(decimal));
			info.AddValue("FromAverageScore", m_decFromAverageScore, typeof(decimal));
			info.AddValue("ToAverageScore", m_decToAverageScore, typeof(decimal));
			info.AddValue("AddScore", m_decAddScore, typeof(decimal));
			info.AddValue("FromAddScore", m_decFromAddScore, typeof(decimal));
			info.AddValue("ToAddScore", m_decToAddScore, typeof(decimal));
			info.AddValue("AddScoreType", m_strAddScoreType, typeof(string));
			info.AddValue("AddScoreReason", m_strAddScoreReason, typeof(string));
			info.AddValue("ExamComments", m_strExamComments, typeof(string));
			info.AddValue("CityRanking", m_nCityRanking, typeof(int));
			info.AddValue("FromCityRanking", m_nFromCityRanking, typeof(int));
			info.AddValue("ToCityRanking", m_nToCityRanking, typeof(int));
			info.AddValue("CountyRanking", m_nCountyRanking, typeof(int));
			info.AddValue("FromCountyRanking", m_nFromCountyRanking, typeof(int));
			info.AddValue("ToCountyRanking", m_nToCountyRanking, typeof(int));
			info.AddValue("SchoolRanking", m_nSchoolRanking, typeof(int));
			info.AddValue("FromSchoolRanking", m_nFromSchoolRanking, typeof(int));
			info.AddValue("ToSchoolRanking", m_nToSchoolRanking, typeof(int));
			info.AddValue("ClassRanking", m_nClassRanking, typeof(int));
			info.AddValue("FromClassRanking", m_nFromClassRanking, typeof(int));
			info.AddValue("ToClassRanking", m_nToClassRanking, typeof(int));
			// The enum is added with typeof(CoBooleanType), which is the type Deserialize asks
			// GetValue for when reading it back.
			info.AddValue("IsJiedu", m_IsJiedu, typeof(CoBooleanType));
			info.AddValue("IsEffect", m_IsEffect, typeof(CoBooleanType));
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
		/// Reads fields positionally. Each XmlSerializer consumes the next element of its type from
		/// the reader, and no field name appears in the XML. The sequence must match XmlSerialize
		/// exactly: swapping two fields of the same type silently swaps their values, and a type
		/// mismatch makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A serializer built for typeof(string) expects the element that XmlSerializer writes
			// for a bare string, so this first read must meet the ScoreCode element written first.
			serializer = new XmlSerializer(typeof(string));
			// Assigned directly to the field, so no Trim is applied to strings read from XML.
			m_strScoreCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strExamCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strCountyCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strStudentCode = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			// The cast unboxes the object that Deserialize returns. It matches because this
			// serializer was created for typeof(decimal).
			m_decExamTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromExamTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToExamTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decExamAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromExamAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToExamAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToTotalScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToAverageScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decAddScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromAddScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToAddScore = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strAddScoreType = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strAddScoreReason = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strExamComments = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			// The twelve int reads follow the same city, county, school and class order, each with
			// value, lower and upper bound, as in XmlSerialize.
			m_nCityRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromCityRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToCityRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nCountyRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromCountyRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToCountyRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nSchoolRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromSchoolRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToSchoolRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nClassRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromClassRanking = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToClassRanking = (int)serializer.Deserialize(reader);

			// Enum text that matches no CoBooleanType member makes Deserialize throw, so the XML
			// must carry names the enum defines.
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsJiedu = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsEffect = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			// DateTime values come back from their xs:dateTime text form. An unset time written as
			// DateTime.MinValue reads back as DateTime.MinValue.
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
			// Remark is the last field read. Anything after it in the reader is left for the
			// caller.
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Writes each field as its own element with no field names, in a fixed order.
		/// XmlDeserialize relies on this exact order, so a new field must be inserted at the same
		/// position in both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;
			// A serializer built for typeof(string) writes the value inside the root element used
			// for a bare string. The element name carries the type, not ScoreCode.
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strScoreCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCountyCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strSchoolCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strClassCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strStudentCode);

			serializer = new XmlSerializer(typeof(decimal));
			// decimal.MinValue is written as its full numeric text, so the starting value survives
			// the XML round trip.
			serializer.Serialize(writer, m_decExamTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromExamTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToExamTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decExamAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromExamAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToExamAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToAverageScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decAddScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromAddScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToAddScore);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAddScoreType);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAddScoreReason);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExamComments);

			serializer = new XmlSerializer(typeof(int));
			// Rank values, including the int.MinValue starting value, are written as plain
			// integers.
			serializer.Serialize(writer, m_nCityRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromCityRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToCityRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nCountyRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromCountyRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToCountyRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nSchoolRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromSchoolRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToSchoolRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nClassRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromClassRanking);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToClassRanking);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The flags are written as enum text. Unknown is written like any other member.
			serializer.Serialize(writer, m_IsJiedu);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsEffect);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);

			serializer = new XmlSerializer(typeof(DateTime));
			// Times are written in xs:dateTime form. DateTime.MinValue, the starting value, is
			// written as the earliest representable date.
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
			// Remark is written last, matching the final read in XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// Builds the copy through the copy constructor, so Clone copies exactly the fields that
		/// constructor copies. Every field declared here is a value type or an immutable string, so
		/// the clone shares nothing that one object could change under the other.
		/// </summary>
		public override Object Clone()
		{
			// this is never null here, so the copy constructor's early return for a null reference
			// does not apply.
			return new TBrScorExamScore(this);
		}

		/// <summary>
		/// Fills the given Hashtable with one entry per field through the type-named JsonSet
		/// helpers. It uses the same key names as Serialize, and LoadFromJsonElement reads the same
		/// keys back, so renaming a key here requires the same change there.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "ScoreCode", m_strScoreCode);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "CountyCode", m_strCountyCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "StudentCode", m_strStudentCode);
			// Scores use the decimal helper, and the matching JsonGetDecimal call in
			// LoadFromJsonElement must use the same key and helper type for the value to come
			// back.
			JsonSetDecimal(element, "ExamTotalScore", m_decExamTotalScore);
			JsonSetDecimal(element, "FromExamTotalScore", m_decFromExamTotalScore);
			JsonSetDecimal(element, "ToExamTotalScore", m_decToExamTotalScore);
			JsonSetDecimal(element, "ExamAverageScore", m_decExamAverageScore);
			JsonSetDecimal(element, "FromExamAverageScore", m_decFromExamAverageScore);
			JsonSetDecimal(element, "ToExamAverageScore", m_decToExamAverageScore);
			JsonSetDecimal(element, "TotalScore", m_decTotalScore);
			JsonSetDecimal(element, "FromTotalScore", m_decFromTotalScore);
			JsonSetDecimal(element, "ToTotalScore", m_decToTotalScore);
			JsonSetDecimal(element, "AverageScore", m_decAverageScore);
			JsonSetDecimal(element, "FromAverageScore", m_decFromAverageScore);
			JsonSetDecimal(element, "ToAverageScore", m_decToAverageScore);
			JsonSetDecimal(element, "AddScore", m_decAddScore);
			JsonSetDecimal(element, "FromAddScore", m_decFromAddScore);
			JsonSetDecimal(element, "ToAddScore", m_decToAddScore);
			JsonSetString(element, "AddScoreType", m_strAddScoreType);
			JsonSetString(element, "AddScoreReason", m_strAddScoreReason);
			JsonSetString(element, "ExamComments", m_strExamComments);
			JsonSetInteger(element, "CityRanking", m_nCityRanking);
			JsonSetInteger(element, "FromCityRanking", m_nFromCityRanking);
			JsonSetInteger(element, "ToCityRanking", m_nToCityRanking);
			JsonSetInteger(element, "CountyRanking", m_nCountyRanking);
			JsonSetInteger(element, "FromCountyRanking", m_nFromCountyRanking);
			JsonSetInteger(element, "ToCountyRanking", m_nToCountyRanking);
			JsonSetInteger(element, "SchoolRanking", m_nSchoolRanking);
			JsonSetInteger(element, "FromSchoolRanking", m_nFromSchoolRanking);
			JsonSetInteger(element, "ToSchoolRanking", m_nToSchoolRanking);
			JsonSetInteger(element, "ClassRanking", m_nClassRanking);
			JsonSetInteger(element, "FromClassRanking", m_nFromClassRanking);
			JsonSetInteger(element, "ToClassRanking", m_nToClassRanking);
			// The three flags go through the boolean-type helper, paired with JsonGetBooleanType
			// in LoadFromJsonElement.
			JsonSetBooleanType(element, "IsJiedu", m_IsJiedu);
			JsonSetBooleanType(element, "IsEffect", m_IsEffect);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Times go through the DateTime helper, which is paired with JsonGetDateTime on load.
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
		/// Overwrites every field from the Hashtable by key. Values are assigned directly rather
		/// than through the setters, so strings read here are not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Field order here does not matter, because each value is looked up by its key rather
			// than by position.
			m_strScoreCode = JsonGetString(element, "ScoreCode");
			m_strExamCode = JsonGetString(element, "ExamCode");
			m_strCountyCode = JsonGetString(element, "CountyCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strStudentCode = JsonGetString(element, "StudentCode");
			m_decExamTotalScore = JsonGetDecimal(element, "ExamTotalScore");
			m_decFromExamTotalScore = JsonGetDecimal(element, "FromExamTotalScore");
			m_decToExamTotalScore = JsonGetDecimal(element, "ToExamTotalScore");
			m_decExamAverageScore = JsonGetDecimal(element, "ExamAverageScore");
			m_decFromExamAverageScore = JsonGetDecimal(element, "FromExamAverageScore");
			m_decToExamAverageScore = JsonGetDecimal(element, "ToExamAverageScore");
			m_decTotalScore = JsonGetDecimal(element, "TotalScore");
			m_decFromTotalScore = JsonGetDecimal(element, "FromTotalScore");
			m_decToTotalScore = JsonGetDecimal(element, "ToTotalScore");
			m_decAverageScore = JsonGetDecimal(element, "AverageScore");
			m_decFromAverageScore = JsonGetDecimal(element, "FromAverageScore");
			m_decToAverageScore = JsonGetDecimal(element, "ToAverageScore");
			m_decAddScore = JsonGetDecimal(element, "AddScore");
			m_decFromAddScore = JsonGetDecimal(element, "FromAddScore");
			m_decToAddScore = JsonGetDecimal(element, "ToAddScore");
			m_strAddScoreType = JsonGetString(element, "AddScoreType");
			m_strAddScoreReason = JsonGetString(element, "AddScoreReason");
			m_strExamComments = JsonGetString(element, "ExamComments");
			m_nCityRanking = JsonGetInteger(element, "CityRanking");
			m_nFromCityRanking = JsonGetInteger(element, "FromCityRanking");
			m_nToCityRanking = JsonGetInteger(element, "ToCityRanking");
			m_nCountyRanking = JsonGetInteger(element, "CountyRanking");
			m_nFromCountyRanking = JsonGetInteger(element, "FromCountyRanking");
			m_nToCountyRanking = JsonGetInteger(element, "ToCountyRanking");
			m_nSchoolRanking = JsonGetInteger(element, "SchoolRanking");
			m_nFromSchoolRanking = JsonGetInteger(element, "FromSchoolRanking");
			m_nToSchoolRanking = JsonGetInteger(element, "ToSchoolRanking");
			m_nClassRanking = JsonGetInteger(element, "ClassRanking");
			m_nFromClassRanking = JsonGetInteger(element, "FromClassRanking");
			m_nToClassRanking = JsonGetInteger(element, "ToClassRanking");
			// The flags are read with the boolean-type getter, matching JsonSetBooleanType in
			// SaveToJsonElement.
			m_IsJiedu = JsonGetBooleanType(element, "IsJiedu");
			m_IsEffect = JsonGetBooleanType(element, "IsEffect");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark completes the set; every field written by SaveToJsonElement is read back
			// here.
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
