/*
 * Holds one paper-question record as a flat set of 25 fields derived from TBoDatum: codes, a
 * question number, type, answer, score with a pair of score bounds, difficulty, estimated time,
 * course, material and chapter codes, an IsFail flag, and creator and editor names with times and
 * time bounds. String values set through the properties are trimmed. Whole records move through
 * three overridden format pairs: SerializationInfo by key, XmlReader and XmlWriter by position,
 * and a JSON element Hashtable by key. All of these, plus the copy constructor behind Clone,
 * assign fields directly and skip the trimming. Unset numbers and times are marked with MinValue
 * sentinels, not nulls.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PaperQuestion
{

	/// <summary>
	/// 试卷-试题记录
	/// </summary>
    [Serializable]
	public class TBrPaperQuestion : TBoDatum
	{

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference">一个TBrPaperQuestion实例。</param>
		public TBrPaperQuestion(TBrPaperQuestion reference)
		{
			// A null reference returns before any field is set, and this constructor does not
			// chain to the default one. The new record keeps the language defaults: null strings,
			// zero numbers and enum values, and DateTime.MinValue times, not the empty strings and
			// MinValue sentinels a default-constructed record gets.
			if (reference == null)
			{
				return;
			}
			// The code reads the source's getters and writes the fields directly, so values are
			// copied exactly as stored with no trimming. A value loaded untrimmed by Deserialize
			// or LoadFromJsonElement stays untrimmed in the copy.
			m_strPaperQuestionCode    = reference.PaperQuestionCode;
			m_strPaperCode    = reference.PaperCode;
			m_strTypeCode    = reference.TypeCode;
			m_nQuestionNumber    = reference.QuestionNumber;
			m_strQuestionCode    = reference.QuestionCode;
			m_QuestionType    = reference.QuestionType;
			m_strQuestionAnswer    = reference.QuestionAnswer;
			m_decQuestionScore    = reference.QuestionScore;
			m_decFromQuestionScore    = reference.FromQuestionScore;
			m_decToQuestionScore    = reference.ToQuestionScore;
			m_DifficultCode    = reference.DifficultCode;
			m_nEstimationTime    = reference.EstimationTime;
			m_strCourseCode    = reference.CourseCode;
			m_strMaterialCode    = reference.MaterialCode;
			m_strChapterCode    = reference.ChapterCode;
			m_IsFail    = reference.IsFail;
			m_strMakeMan    = reference.MakeMan;
			m_MakeTime    = reference.MakeTime;
			m_FromMakeTime    = reference.FromMakeTime;
			m_ToMakeTime    = reference.ToMakeTime;
			m_strEditMan    = reference.EditMan;
			m_EditTime    = reference.EditTime;
			m_FromEditTime    = reference.FromEditTime;
			m_ToEditTime    = reference.ToEditTime;
			m_strRemark    = reference.Remark;
		}



// Attributes Region：类的属性

		private string m_strPaperQuestionCode;
		private string m_strPaperCode;
		private string m_strTypeCode;
		/// <summary>
		/// The default constructor sets this to int.MinValue (-2147483648), so a record holding
		/// that number cannot be told apart from one whose number was never set.
		/// </summary>
		private int m_nQuestionNumber;
		private string m_strQuestionCode;
		private CoEnumerateInteger m_QuestionType;
		private string m_strQuestionAnswer;
		/// <summary>
		/// The score and its two bounds start at decimal.MinValue in the default constructor, which
		/// serves as the not-set marker because the fields are not nullable.
		/// </summary>
		private decimal m_decQuestionScore;
		private decimal m_decFromQuestionScore;
		private decimal m_decToQuestionScore;
		private CoEnumerateInteger m_DifficultCode;
		private int m_nEstimationTime;
		private string m_strCourseCode;
		private string m_strMaterialCode;
		private string m_strChapterCode;
		/// <summary>
		/// The default constructor gives this the raw value -1 by cast rather than a named member.
		/// The copy constructor, serializers and JSON methods carry that value through unchanged.
		/// </summary>
		private CoBooleanType m_IsFail;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// The From/To time fields are never assigned in the default constructor. They keep
		/// default(DateTime), which equals DateTime.MinValue, so they match the explicit MinValue
		/// given to MakeTime and EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;


		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrPaperQuestion()
		{
			// Strings start empty rather than null, so a freshly built record returns empty
			// strings from its getters.
			m_strPaperQuestionCode    = string.Empty;
			m_strPaperCode    = string.Empty;
			m_strTypeCode    = string.Empty;
			// From here on, MinValue marks a number or time as unset, while zero is a real value.
			// For example, an EstimationTime of 0 has been set, but int.MinValue has not.
			m_nQuestionNumber    = int.MinValue;
			m_strQuestionCode    = string.Empty;
			m_QuestionType    = CoEnumerateInteger.Unknown;
			m_strQuestionAnswer    = string.Empty;
			m_decQuestionScore    = decimal.MinValue;
			m_decFromQuestionScore    = decimal.MinValue;
			m_decToQuestionScore    = decimal.MinValue;
			m_DifficultCode    = CoEnumerateInteger.Unknown;
			m_nEstimationTime    = int.MinValue;
			m_strCourseCode    = string.Empty;
			m_strMaterialCode    = string.Empty;
			m_strChapterCode    = string.Empty;
			m_IsFail    = (CoBooleanType)(-1);
			m_strMakeMan    = string.Empty;
			m_MakeTime    = DateTime.MinValue;
			m_strEditMan    = string.Empty;
			m_EditTime    = DateTime.MinValue;
			m_strRemark    = string.Empty;
		}

		/// <summary>
		/// 序列化构造函数
		/// </summary>
		protected TBrPaperQuestion(SerializationInfo info,StreamingContext context)
			:base(info,context)
		{
			// Empty
		}




		#region Property Region ==========

		public string PaperQuestionCode
		{
			get
			{
				return m_strPaperQuestionCode;
			}
			set
			{
				// Each set trims the value, so "  Q01 " is stored as "Q01". A null value throws
				// NullReferenceException at the Trim call.
				m_strPaperQuestionCode    = value.Trim();;
			}
		}

		/// <summary>
		/// 试卷编码
		/// </summary>
		/// <returns>试卷编码</returns>
		public string PaperCode
		{
			get
			{
				return m_strPaperCode;
			}
			set
			{
				// This is the same trim-on-set rule: "P001 " is stored as "P001", and null throws.
				m_strPaperCode    = value.Trim();;
			}
		}

		public string TypeCode
		{
			get
			{
				return m_strTypeCode;
			}
			set
			{
				// This is trimmed like the other codes. Values loaded by the deserializers bypass
				// this setter.
				m_strTypeCode    = value.Trim();;
			}
		}

		/// <summary>
		/// 题目号
		/// </summary>
		/// <returns>题目号</returns>
		public int QuestionNumber
		{
			get
			{
				return m_nQuestionNumber;
			}
			set
			{
				// Any int is stored as given, with no range check, including negatives and the
				// int.MinValue sentinel.
				m_nQuestionNumber    = value;;
			}
		}

		/// <summary>
		/// 试题代码
		/// </summary>
		/// <returns>试题代码</returns>
		public string QuestionCode
		{
			get
			{
				return m_strQuestionCode;
			}
			set
			{
				// This is trimmed on set. No lookup or format check is done on the code.
				m_strQuestionCode    = value.Trim();;
			}
		}

		/// <summary>
		/// 题型
		/// </summary>
		/// <returns>题型</returns>
		public CoEnumerateInteger QuestionType
		{
			get
			{
				return m_QuestionType;
			}
			set
			{
				// The value is stored as given, with no check that it is a known member.
				m_QuestionType    = value;;
			}
		}

		public string QuestionAnswer
		{
			get
			{
				return m_strQuestionAnswer;
			}
			set
			{
				// The answer text is trimmed too, so leading or trailing spaces typed as part of
				// an answer are dropped on set. The XML, binary and JSON loaders restore the
				// stored string unchanged.
				m_strQuestionAnswer    = value.Trim();;
			}
		}

		public decimal QuestionScore
		{
			get
			{
				return m_decQuestionScore;
			}
			set
			{
				// There is no rounding or range check. Writing decimal.MinValue here puts the
				// field back into its unset state.
				m_decQuestionScore    = value;;
			}
		}

		/// <summary>
		/// 分数从
		/// </summary>
		/// <returns>分数从</returns>
		public decimal FromQuestionScore
		{
			get
			{
				return m_decFromQuestionScore;
			}
			set
			{
				// The lower bound is stored independently; nothing here checks it against
				// ToQuestionScore.
				m_decFromQuestionScore    = value;;
			}
		}

		/// <summary>
		/// 分数到
		/// </summary>
		/// <returns>分数到</returns>
		public decimal ToQuestionScore
		{
			get
			{
				return m_decToQuestionScore;
			}
			set
			{
				// The upper bound is stored as given. A value below FromQuestionScore is accepted.
				m_decToQuestionScore    = value;;
			}
		}

		/// <summary>
		/// 难度
		/// </summary>
		/// <returns>难度</returns>
		public CoEnumerateInteger DifficultCode
		{
			get
			{
				return m_DifficultCode;
			}
			set
			{
				// This is stored as given, like QuestionType, with no member check.
				m_DifficultCode    = value;;
			}
		}

		/// <summary>
		/// 预计时间
		/// </summary>
		/// <returns>预计时间</returns>
		public int EstimationTime
		{
			get
			{
				return m_nEstimationTime;
			}
			set
			{
				// Negative values are accepted. A default-constructed record holds int.MinValue
				// here, not zero.
				m_nEstimationTime    = value;;
			}
		}

		/// <summary>
		/// 课程代码
		/// </summary>
		/// <returns>课程代码</returns>
		public string CourseCode
		{
			get
			{
				return m_strCourseCode;
			}
			set
			{
				// Course, material and chapter codes all follow the trim-on-set rule, and null
				// throws.
				m_strCourseCode    = value.Trim();;
			}
		}

		/// <summary>
		/// 教材代码
		/// </summary>
		/// <returns>教材代码</returns>
		public string MaterialCode
		{
			get
			{
				return m_strMaterialCode;
			}
			set
			{
				// This is trimmed on set, so "M1 " and "M1" store the same value.
				m_strMaterialCode    = value.Trim();;
			}
		}

		public string ChapterCode
		{
			get
			{
				return m_strChapterCode;
			}
			set
			{
				// This is trimmed on set. Values loaded by the deserializers bypass this setter.
				m_strChapterCode    = value.Trim();;
			}
		}

		/// <summary>
		/// 无效标志
		/// </summary>
		/// <returns>无效标志</returns>
		public CoBooleanType IsFail
		{
			get
			{
				return m_IsFail;
			}
			set
			{
				// Any value of the type is accepted, including the -1 the default constructor
				// assigns.
				m_IsFail    = value;;
			}
		}

		/// <summary>
		/// 创建人
		/// </summary>
		/// <returns>创建人</returns>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// The name is trimmed on set, and null throws NullReferenceException.
				m_strMakeMan    = value.Trim();;
			}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		/// <returns>创建时间</returns>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// The DateTime is stored with its Kind unchanged; no conversion to local or UTC
				// time happens here.
				m_MakeTime    = value;;
			}
		}

		/// <summary>
		/// 创建时间-始
		/// </summary>
		/// <returns>创建时间-始</returns>
		public DateTime FromMakeTime
		{
			get
			{
				return m_FromMakeTime;
			}
			set
			{
				// This bound is independent of MakeTime and ToMakeTime; no ordering between them
				// is enforced.
				m_FromMakeTime    = value;;
			}
		}

		/// <summary>
		/// 创建时间-终
		/// </summary>
		/// <returns>创建时间-终</returns>
		public DateTime ToMakeTime
		{
			get
			{
				return m_ToMakeTime;
			}
			set
			{
				// The upper bound is stored as given, even if it is earlier than FromMakeTime.
				m_ToMakeTime    = value;;
			}
		}

		/// <summary>
		/// 修改人
		/// </summary>
		/// <returns>修改人</returns>
		public string EditMan
		{
			get
			{
				return m_strEditMan;
			}
			set
			{
				// This is trimmed on set like MakeMan.
				m_strEditMan    = value.Trim();;
			}
		}

		/// <summary>
		/// 修改时间
		/// </summary>
		/// <returns>修改时间</returns>
		public DateTime EditTime
		{
			get
			{
				return m_EditTime;
			}
			set
			{
				// This is stored as given, with its Kind unchanged, like MakeTime.
				m_EditTime    = value;;
			}
		}

		/// <summary>
		/// 修改时间-始
		/// </summary>
		/// <returns>修改时间-始</returns>
		public DateTime FromEditTime
		{
			get
			{
				return m_FromEditTime;
			}
			set
			{
				// The edit time bounds are independent fields, with no check that FromEditTime is
				// not later than ToEditTime.
				m_FromEditTime    = value;;
			}
		}

		/// <summary>
		/// 修改时间-终
		/// </summary>
		/// <returns>修改时间-终</returns>
		public DateTime ToEditTime
		{
			get
			{
				return m_ToEditTime;
			}
			set
			{
				// Together with FromEditTime, a default-constructed record holds DateTime.MinValue
				// here.
				m_ToEditTime    = value;;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		/// <returns>备注</returns>
		public string Remark
		{
			get
			{
				return m_strRemark;
			}
			set
			{
				// This is trimmed on set, so trailing spaces in a remark are lost, and null
				// throws.
				m_strRemark    = value.Trim();;
			}
		}


		#endregion Property Region End


		#region Serialize Region

		/// <summary>
		/// 方法2：将存储的字节/字码，变成具体的数据项
		/// </summary>
		/// <param name="info">这中间包含了保存的数据。</param>
		/// <param name="context">Presents a stream context. </param>
		protected override void Deserialize(SerializationInfo info,StreamingContext context)
		{
			// Each key here must match a key written in Serialize exactly. SerializationInfo
			// throws SerializationException when a name is missing, so data lacking any of the 25
			// keys fails to load. Values go straight into fields, so the setters' trimming is not
			// applied.
			m_strPaperQuestionCode = info.GetString("PaperQuestionCode");
			m_strPaperCode = info.GetString("PaperCode");
			m_strTypeCode = info.GetString("TypeCode");
			m_nQuestionNumber = info.GetInt32("QuestionNumber");
			m_strQuestionCode = info.GetString("QuestionCode");
			// Enum-typed fields are read with GetValue and the target type, then cast, because
			// SerializationInfo has no typed getter for them.
			m_QuestionType = (CoEnumerateInteger)info.GetValue("QuestionType",typeof(CoEnumerateInteger));
			m_strQuestionAnswer = info.GetString("QuestionAnswer");
			m_decQuestionScore = info.GetDecimal("QuestionScore");
			m_decFromQuestionScore = info.GetDecimal("FromQuestionScore");
			m_decToQuestionScore = info.GetDecimal("ToQuestionScore");
			m_DifficultCode = (CoEnumerateInteger)info.GetValue("DifficultCode",typeof(CoEnumerateInteger));
			m_nEstimationTime = info.GetInt32("EstimationTime");
			m_strCourseCode = info.GetString("CourseCode");
			m_strMaterialCode = info.GetString("MaterialCode");
			m_strChapterCode = info.GetString("ChapterCode");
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
		/// /// 方法1：将数据存储变为可以传递&存储的字节/字码
		/// </summary>
		/// <param name="info">负责保存数据的对象</param>
		/// <param name="context">Presents a stream context.</param>
		protected override void Serialize(SerializationInfo info,StreamingContext context)
		{
			// Each name is recorded with an explicit type. Adding the same name twice throws
			// SerializationException, so every key here is unique and pairs with one read in
			// Deserialize.
			info.AddValue("PaperQuestionCode",m_strPaperQuestionCode,typeof(string));
			info.AddValue("PaperCode",m_strPaperCode,typeof(string));
			info.AddValue("TypeCode",m_strTypeCode,typeof(string));
			info.AddValue("QuestionNumber",m_nQuestionNumber,typeof(int));
			info.AddValue("QuestionCode",m_strQuestionCode,typeof(string));
			// The declared type passed here matches the type Deserialize asks for with GetValue.
			info.AddValue("QuestionType",m_QuestionType,typeof(CoEnumerateInteger));
			info.AddValue("QuestionAnswer",m_strQuestionAnswer,typeof(string));
			info.AddValue("QuestionScore",m_decQuestionScore,typeof(decimal));
			info.AddValue("FromQuestionScore",m_decFromQuestionScore,typeof(decimal));
			info.AddValue("ToQuestionScore",m_decToQuestionScore,typeof(decimal));
			info.AddValue("DifficultCode",m_DifficultCode,typeof(CoEnumerateInteger));
			info.AddValue("EstimationTime",m_nEstimationTime,typeof(int));
			info.AddValue("CourseCode",m_strCourseCode,typeof(string));
			info.AddValue("MaterialCode",m_strMaterialCode,typeof(string));
			info.AddValue("ChapterCode",m_strChapterCode,typeof(string));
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
		/// /// 方法4：将数据变别还原
		/// </summary>
		/// <param name="reader">XmlReader</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// The XML carries no field names: values are read one after another by a serializer
			// for each type, so the order here must mirror XmlSerialize call for call. Swapping
			// two string fields would silently exchange their values. Swapping fields of different
			// types makes XmlSerializer throw InvalidOperationException on the unexpected root
			// element.
			XmlSerializer serializer = null;
			// A new XmlSerializer is created for every field, and each Deserialize call consumes
			// one element from the shared reader.
			serializer = new XmlSerializer(typeof(string));
			m_strPaperQuestionCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strPaperCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strTypeCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			// Numbers, enums and times follow the same path as strings, each serializer expecting
			// the root element name of its own type.
			m_nQuestionNumber = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strQuestionCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_QuestionType = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strQuestionAnswer = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decQuestionScore = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromQuestionScore = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToQuestionScore = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_DifficultCode = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nEstimationTime = (int)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strMaterialCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// IsFail is read sixteenth, after ChapterCode, matching its write position in
			// XmlSerialize.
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
			// Remark is the last of the 25 reads, so the reader is left just after the element
			// written last by XmlSerialize.
			m_strRemark = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// /// 方法3：将数据变为可以传递&存储的字节/字码
		/// </summary>
		/// <param name="writer">XmlWriter</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// This writes 25 consecutive values with no wrapping element or names, in exactly the
			// order XmlDeserialize reads them. A field added here must be added at the same
			// position there.
			XmlSerializer serializer = null;
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strPaperQuestionCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strPaperCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strTypeCode);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer,m_nQuestionNumber);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strQuestionCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_QuestionType);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strQuestionAnswer);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decQuestionScore);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decFromQuestionScore);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer,m_decToQuestionScore);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer,m_DifficultCode);
			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer,m_nEstimationTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strCourseCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMaterialCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strChapterCode);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			// The raw -1 from the default constructor is handed to XmlSerializer as it is, with no
			// mapping to a named member.
			serializer.Serialize(writer,m_IsFail);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer,m_strMakeMan);
			serializer = new XmlSerializer(typeof(DateTime));
			// Unset times go out as DateTime.MinValue, like any other DateTime.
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
			serializer.Serialize(writer,m_strRemark);
		}


		/// <summary>
		/// /// 深层拷贝
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The clone is built by the copy constructor, so every field is assigned directly,
			// untrimmed values included. Strings are immutable, so sharing them between the
			// original and the clone cannot carry a change from one to the other.
			return new TBrPaperQuestion(this);
		}



		#endregion Serialize Region End



		#region Json Region

		/// <summary>
		/// 把数据存储到Json对象中(JsonObject.Elements[name] = new JsonValue(value))
		/// </summary>
		/// <param name="element">用于保存属性的容器</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// 不能修改生成方法，系统自动生成的。
			JsonSetString(element, "PaperQuestionCode", m_strPaperQuestionCode);
			// Each field is written by the helper for its type under the key LoadFromJsonElement
			// reads back. For example, QuestionScore goes in with JsonSetDecimal and comes out
			// with JsonGetDecimal, so a key's Set and Get helpers must stay matched.
			JsonSetString(element, "PaperCode", m_strPaperCode);
			JsonSetString(element, "TypeCode", m_strTypeCode);
			JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
			JsonSetString(element, "QuestionCode", m_strQuestionCode);
			// QuestionType and DifficultCode use the enumerate-integer helper, and IsFail uses the
			// boolean-type helper.
			JsonSetEnumerateInteger(element, "QuestionType", m_QuestionType);
			JsonSetString(element, "QuestionAnswer", m_strQuestionAnswer);
			JsonSetDecimal(element, "QuestionScore", m_decQuestionScore);
			JsonSetDecimal(element, "FromQuestionScore", m_decFromQuestionScore);
			JsonSetDecimal(element, "ToQuestionScore", m_decToQuestionScore);
			JsonSetEnumerateInteger(element, "DifficultCode", m_DifficultCode);
			JsonSetInteger(element, "EstimationTime", m_nEstimationTime);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "MaterialCode", m_strMaterialCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// Times are passed as they are, including the DateTime.MinValue sentinel on unset
			// values.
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
		/// 通过Json对象数据对象中的成员(JsonObject.Elements)
		/// </summary>
		/// <param name="element">用于保存属性的容器</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// 不能修改生成方法，系统自动生成的。
			m_strPaperQuestionCode = JsonGetString(element, "PaperQuestionCode");
			// Fields are assigned directly rather than through the setters, so no trimming
			// happens. The key names mirror SaveToJsonElement exactly.
			m_strPaperCode = JsonGetString(element, "PaperCode");
			m_strTypeCode = JsonGetString(element, "TypeCode");
			m_nQuestionNumber = JsonGetInteger(element, "QuestionNumber");
			m_strQuestionCode = JsonGetString(element, "QuestionCode");
			m_QuestionType = JsonGetEnumerateInteger(element, "QuestionType");
			m_strQuestionAnswer = JsonGetString(element, "QuestionAnswer");
			m_decQuestionScore = JsonGetDecimal(element, "QuestionScore");
			m_decFromQuestionScore = JsonGetDecimal(element, "FromQuestionScore");
			m_decToQuestionScore = JsonGetDecimal(element, "ToQuestionScore");
			m_DifficultCode = JsonGetEnumerateInteger(element, "DifficultCode");
			m_nEstimationTime = JsonGetInteger(element, "EstimationTime");
			m_strCourseCode = JsonGetString(element, "CourseCode");
			m_strMaterialCode = JsonGetString(element, "MaterialCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			// IsFail is read with JsonGetBooleanType, the counterpart of the JsonSetBooleanType
			// call in SaveToJsonElement.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark closes the load; after this all 25 fields have been replaced from the
			// Hashtable.
			m_strRemark = JsonGetString(element, "Remark");
		}

		#endregion Json Region End


	} // end class TBrPaperQuestion


} // end namespace Galnolor.EpsInterface.PaperQuestion
