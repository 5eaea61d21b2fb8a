/*
 * Holds one paper record in 26 private fields behind property accessors. It also moves that record
 * through three formats by overriding TBoDatum hooks: keyed binary SerializationInfo entries, a
 * fixed sequence of XML elements, and a Hashtable of JSON values. UseTime, QuestionNumber,
 * TotalScore, MakeTime and EditTime each have From and To companion fields, which are stored and
 * persisted like any other field and never compared here. String setters trim their input, but
 * every load path and the copy constructor write fields directly and skip that trimming. The XML
 * writer and reader must list fields in the same order, while the binary and JSON forms match by
 * key name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PaperInfo
{
	[ Serializable ]
	public class TBrPaperInfo : TBoDatum
	{
		/// <summary>
		/// Six code and name strings; the parameterless constructor starts them empty, and only the
		/// public setters trim them.
		/// </summary>
		private string m_strTestCode;
		private string m_strExaminationCode;
		private string m_strCombinationCode;
		private string m_strCourseCode;
		private string m_strMaterialCode;
		private string m_strPaperName;
		/// <summary>
		/// Each of the three numeric values has From and To companions, and all nine int and
		/// decimal fields start at their type's MinValue instead of zero.
		/// </summary>
		private int    m_nUseTime;
		private int    m_nFromUseTime;
		private int    m_nToUseTime;
		private int    m_nQuestionNumber;
		private int    m_nFromQuestionNumber;
		private int    m_nToQuestionNumber;
		private decimal m_decTotalScore;
		private decimal m_decFromTotalScore;
		private decimal m_decToTotalScore;
		/// <summary>
		/// Both start at their Unknown member in the parameterless constructor, and their values
		/// are carried through every format with type-specific calls rather than as plain integers
		/// or booleans.
		/// </summary>
		private CoEnumerateInteger m_PaperState;
		private CoBooleanType      m_IsFail;
		/// <summary>
		/// Maker and editor stamps: a name string and a time for each, and each time has From and
		/// To companions.
		/// </summary>
		private string   m_strMakeMan;
		private DateTime m_MakeTime;
		/// <summary>
		/// FromMakeTime, ToMakeTime, FromEditTime and ToEditTime are not set by the parameterless
		/// constructor. They keep default(DateTime), which equals DateTime.MinValue, so a fresh
		/// object still ends up with the same value as MakeTime and EditTime.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string   m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;

		/// <summary>
		/// 试卷信息
		/// </summary>
		public TBrPaperInfo()
		{
			// Empty rather than null, so code reading a freshly built record gets empty strings it
			// can call methods on.
			m_strTestCode               = string.Empty;
			m_strExaminationCode        = string.Empty;
			m_strCombinationCode        = string.Empty;
			m_strCourseCode             = string.Empty;
			m_strMaterialCode           = string.Empty;
			m_strPaperName              = string.Empty;
			// int.MinValue (-2147483648) instead of 0 lets a record whose time was never given be
			// told apart from one explicitly set to 0 minutes; the same holds for the question
			// counts.
			m_nUseTime                  = int.MinValue;
			m_nFromUseTime              = int.MinValue;
			m_nToUseTime                = int.MinValue;
			m_nQuestionNumber           = int.MinValue;
			m_nFromQuestionNumber       = int.MinValue;
			m_nToQuestionNumber         = int.MinValue;
			// decimal.MinValue plays the same role for the scores, so a real total of 0 stays
			// distinguishable from an untouched one.
			m_decTotalScore             = decimal.MinValue;
			m_decFromTotalScore         = decimal.MinValue;
			m_decToTotalScore           = decimal.MinValue;
			m_PaperState                = CoEnumerateInteger.Unknown;
			m_IsFail                    = CoBooleanType.Unknown;
			m_strMakeMan                = string.Empty;
			// DateTime.MinValue is 0001-01-01 00:00:00, the earliest value DateTime can hold.
			m_MakeTime                  = DateTime.MinValue;
			m_strEditMan                = string.Empty;
			m_EditTime                  = DateTime.MinValue;
			m_strRemark                 = string.Empty;
		}

		/// <summary>
		/// 试卷信息
		/// </summary>
		/// <param name="reference">试卷信息</param>
		public TBrPaperInfo(TBrPaperInfo reference)
		{
			// A null reference returns before any assignment. Every field then keeps its language
			// default: null strings, 0 for the int and decimal fields, DateTime.MinValue, and the
			// default of the PaperState and IsFail types. These are not the empty strings and
			// MinValue markers the parameterless constructor sets.
			if (reference == null)
				return;

			// Values are read through the getters and stored straight into the fields, so strings
			// are copied as they are, untrimmed. Strings are immutable and the numbers and times
			// are value types, so later changes to either object leave those fields of the other
			// unchanged.
			m_strTestCode               = reference.TestCode;
			m_strExaminationCode        = reference.ExaminationCode;
			m_strCombinationCode        = reference.CombinationCode;
			m_strCourseCode             = reference.CourseCode;
			m_strMaterialCode           = reference.MaterialCode;
			m_strPaperName              = reference.PaperName;
			m_nUseTime                  = reference.UseTime;
			m_nFromUseTime              = reference.FromUseTime;
			m_nToUseTime                = reference.ToUseTime;
			m_nQuestionNumber           = reference.QuestionNumber;
			m_nFromQuestionNumber       = reference.FromQuestionNumber;
			m_nToQuestionNumber         = reference.ToQuestionNumber;
			m_decTotalScore             = reference.TotalScore;
			m_decFromTotalScore         = reference.FromTotalScore;
			m_decToTotalScore           = reference.ToTotalScore;
			// PaperState and IsFail are copied exactly as their getters return them.
			m_PaperState                = reference.PaperState;
			m_IsFail                    = reference.IsFail;
			m_strMakeMan                = reference.MakeMan;
			m_MakeTime                  = reference.MakeTime;
			m_FromMakeTime              = reference.FromMakeTime;
			m_ToMakeTime                = reference.ToMakeTime;
			m_strEditMan                = reference.EditMan;
			m_EditTime                  = reference.EditTime;
			m_FromEditTime              = reference.FromEditTime;
			m_ToEditTime                = reference.ToEditTime;
			m_strRemark                 = reference.Remark;
		}
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		protected TBrPaperInfo(SerializationInfo info, StreamingContext context):base(info, context)
		{}

		/// <summary>
		/// 试卷编号
		/// </summary>
		public string TestCode
		{
			get
			{
				return m_strTestCode;
			}
			set
			{
				// Trim strips leading and trailing white space, so "  T001 " is stored as "T001".
				// A null value throws NullReferenceException here because Trim is called on it,
				// and every other string setter shares this rule.
				m_strTestCode = value.Trim();
			}
		}

		/// <summary>
		/// 考试编号
		/// </summary>
		public string ExaminationCode
		{
			get
			{
				return m_strExaminationCode;
			}
			set
			{
				// Same trimming as TestCode, so an all-space code becomes an empty string.
				m_strExaminationCode = value.Trim();
			}
		}

		/// <summary>
		/// 课程组合编号
		/// </summary>
		public string CombinationCode
		{
			get
			{
				return m_strCombinationCode;
			}
			set
			{
				m_strCombinationCode = value.Trim();
			}
		}

		/// <summary>
		/// 课程编号
		/// </summary>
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

		/// <summary>
		/// 教材编号
		/// </summary>
		public string MaterialCode
		{
			get
			{
				return m_strMaterialCode;
			}
			set
			{
				m_strMaterialCode = value.Trim();
			}
		}

		/// <summary>
		/// 试卷名称
		/// </summary>
		public string PaperName
		{
			get
			{
				return m_strPaperName;
			}
			set
			{
				m_strPaperName = value.Trim();
			}
		}

		/// <summary>
		/// 考试用时长(分钟)
		/// </summary>
		public int UseTime
		{
			get
			{
				return m_nUseTime;
			}
			set
			{
				// Stored as given with no range check; negative values and int.MinValue are
				// accepted.
				m_nUseTime = value;
			}
		}

		/// <summary>
		/// 考试用时范围（起始值）(分钟)
		/// </summary>
		public int FromUseTime
		{
			get
			{
				return m_nFromUseTime;
			}
			set
			{
				// Nothing keeps FromUseTime at or below ToUseTime, so a pair such as 90 and 60 is
				// stored and persisted unchanged.
				m_nFromUseTime = value;
			}
		}

		/// <summary>
		/// 考试用时范围（终止值）(分钟)
		/// </summary>
		public int ToUseTime
		{
			get
			{
				return m_nToUseTime;
			}
			set
			{
				m_nToUseTime = value;
			}
		}

		/// <summary>
		/// 题目数量
		/// </summary>
		public int QuestionNumber
		{
			get
			{
				return m_nQuestionNumber;
			}
			set
			{
				// No check ties QuestionNumber to its From and To companions or to zero.
				m_nQuestionNumber = value;
			}
		}

		/// <summary>
		/// 题目数量范围（起始值）
		/// </summary>
		public int FromQuestionNumber
		{
			get
			{
				return m_nFromQuestionNumber;
			}
			set
			{
				m_nFromQuestionNumber = value;
			}
		}

		/// <summary>
		/// 题目数量范围（终止值）
		/// </summary>
		public int ToQuestionNumber
		{
			get
			{
				return m_nToQuestionNumber;
			}
			set
			{
				m_nToQuestionNumber = value;
			}
		}

		/// <summary>
		/// 总分
		/// </summary>
		public decimal TotalScore
		{
			get
			{
				return m_decTotalScore;
			}
			set
			{
				// Decimal keeps the scale it is given, so 100 and 100.0 compare equal but are held
				// as different representations.
				m_decTotalScore = value;
			}
		}

		/// <summary>
		/// 总分范围（起始值）
		/// </summary>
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

		/// <summary>
		/// 总分范围（终止值）
		/// </summary>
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

		/// <summary>
		/// 试卷状态
		/// </summary>
		public CoEnumerateInteger PaperState
		{
			get
			{
				return m_PaperState;
			}
			set
			{
				// Any value of the type is accepted; nothing here checks it against a set of
				// allowed states.
				m_PaperState = value;
			}
		}

		/// <summary>
		/// 是否不及格
		/// </summary>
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

		/// <summary>
		/// 制卷人
		/// </summary>
		public string MakeMan
		{
			get
			{
				return m_strMakeMan;
			}
			set
			{
				// Trimmed like the codes; null throws because Trim is called on it.
				m_strMakeMan = value.Trim();
			}
		}

		/// <summary>
		/// 制卷时间
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return m_MakeTime;
			}
			set
			{
				// Stored with its DateTimeKind untouched; nothing here converts between local time
				// and UTC.
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 制卷时间范围（起始值）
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

		/// <summary>
		/// 制卷时间范围（终止值）
		/// </summary>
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

		/// <summary>
		/// 编辑人
		/// </summary>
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

		/// <summary>
		/// 编辑时间
		/// </summary>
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

		/// <summary>
		/// 编辑时间范围（起始值）
		/// </summary>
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

		/// <summary>
		/// 编辑时间范围（终止值）
		/// </summary>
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
				// A remark made only of spaces is stored as an empty string.
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// 二进制反序列化
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// SerializationInfo looks values up by name, so the order here is free, but each key
			// must match the one Serialize writes. A missing key makes the Get call throw
			// SerializationException. Strings arrive without passing through the trimming setters.
			m_strTestCode               = info.GetString("TestCode");
			m_strExaminationCode        = info.GetString("ExaminationCode");
			m_strCombinationCode        = info.GetString("CombinationCode");
			m_strCourseCode             = info.GetString("CourseCode");
			m_strMaterialCode           = info.GetString("MaterialCode");
			m_strPaperName              = info.GetString("PaperName");
			m_nUseTime                  = info.GetInt32("UseTime");
			m_nFromUseTime              = info.GetInt32("FromUseTime");
			m_nToUseTime                = info.GetInt32("ToUseTime");
			m_nQuestionNumber           = info.GetInt32("QuestionNumber");
			m_nFromQuestionNumber       = info.GetInt32("FromQuestionNumber");
			m_nToQuestionNumber         = info.GetInt32("ToQuestionNumber");
			m_decTotalScore             = info.GetDecimal("TotalScore");
			m_decFromTotalScore         = info.GetDecimal("FromTotalScore");
			m_decToTotalScore           = info.GetDecimal("ToTotalScore");
			// GetValue returns object, so the result is cast back to the type that Serialize
			// recorded for the same key.
			m_PaperState                = (CoEnumerateInteger)info.GetValue("PaperState", typeof(CoEnumerateInteger));
			m_IsFail                    = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan                = info.GetString("MakeMan");
			// GetDateTime returns the stored value, so the same DateTime value comes back.
			m_MakeTime                  = info.GetDateTime("MakeTime");
			m_FromMakeTime              = info.GetDateTime("FromMakeTime");
			m_ToMakeTime                = info.GetDateTime("ToMakeTime");
			m_strEditMan                = info.GetString("EditMan");
			m_EditTime                  = info.GetDateTime("EditTime");
			m_FromEditTime              = info.GetDateTime("FromEditTime");
			m_ToEditTime                = info.GetDateTime("ToEditTime");
			m_strRemark                 = info.GetString("Remark");
		}

		/// <summary>
		/// 二进制序列化
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// The key strings are the contract Deserialize reads by. Renaming one on this side
			// only breaks reading that key back, while adding a key here without reading it in
			// Deserialize is simply ignored on load.
			info.AddValue("TestCode", m_strTestCode, typeof(string));
			info.AddValue("ExaminationCode", m_strExaminationCode, typeof(string));
			info.AddValue("CombinationCode", m_strCombinationCode, typeof(string));
			info.AddValue("CourseCode", m_strCourseCode, typeof(string));
			info.AddValue("MaterialCode", m_strMaterialCode, typeof(string));
			info.AddValue("PaperName", m_strPaperName, typeof(string));
			info.AddValue("UseTime", m_nUseTime, typeof(int));
			info.AddValue("FromUseTime", m_nFromUseTime, typeof(int));
			info.AddValue("ToUseTime", m_nToUseTime, typeof(int));
			info.AddValue("QuestionNumber", m_nQuestionNumber, typeof(int));
			info.AddValue("FromQuestionNumber", m_nFromQuestionNumber, typeof(int));
			info.AddValue("ToQuestionNumber", m_nToQuestionNumber, typeof(int));
			info.AddValue("TotalScore", m_decTotalScore, typeof(decimal));
			info.AddValue("FromTotalScore", m_decFromTotalScore, typeof(decimal));
			info.AddValue("ToTotalScore", m_decToTotalScore, typeof(decimal));
			// The value is boxed and stored together with the declared type CoEnumerateInteger.
			info.AddValue("PaperState", m_PaperState, typeof(CoEnumerateInteger));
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
		/// Xml格式反序列化
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads 26 consecutive elements, one per field, in exactly the order XmlSerialize
			// writes them. Unlike the binary and JSON forms there are no keys, so each value is
			// identified only by its position.
			XmlSerializer serializer;
			// A new XmlSerializer is built for each value's type. Its Deserialize expects the
			// reader to be on the element for that type, here <string>, and throws
			// InvalidOperationException when the next element is a different one.
			serializer = new XmlSerializer(typeof(string));
			m_strTestCode              = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strExaminationCode       = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strCombinationCode       = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strCourseCode            = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMaterialCode          = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strPaperName             = (string)serializer.Deserialize(reader);

			// After six <string> elements the seventh must be <int>. If a field were added to only
			// one of the two XML methods, the shifted sequence would surface from this point on as
			// an exception or a value landing in the wrong field.
			serializer = new XmlSerializer(typeof(int));
			m_nUseTime                 = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromUseTime             = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToUseTime               = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nQuestionNumber          = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nFromQuestionNumber      = (int)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(int));
			m_nToQuestionNumber        = (int)serializer.Deserialize(reader);

			// The decimal serializer reads the next three elements as <decimal>, in the order
			// total, From, To.
			serializer = new XmlSerializer(typeof(decimal));
			m_decTotalScore            = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decFromTotalScore        = (decimal)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(decimal));
			m_decToTotalScore          = (decimal)serializer.Deserialize(reader);

			// The enum-state serializers expect elements named after their own types rather than
			// <int>.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_PaperState               = (CoEnumerateInteger)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail                   = (CoBooleanType)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strMakeMan               = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			// DateTime values are read from <dateTime> elements in xs:dateTime text form.
			m_MakeTime                 = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime             = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime               = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			m_strEditMan               = (string)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_EditTime                 = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime             = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime               = (DateTime)serializer.Deserialize(reader);

			serializer = new XmlSerializer(typeof(string));
			// Remark is the last value, so the reader is left positioned after it for whatever the
			// caller reads next.
			m_strRemark                = (string)serializer.Deserialize(reader);
		}

		/// <summary>
		/// Xml格式序列化
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes each field as its own element named after its serializer's type, such as
			// <string>, <int>, <decimal> or <dateTime>. The elements follow one another with no
			// wrapper of this method's own, and XmlDeserialize depends on this exact sequence.
			XmlSerializer serializer;
			serializer = new XmlSerializer(typeof(string));
			// The framework caches the generated code for the XmlSerializer(Type) constructor, so
			// building one per field does not regenerate code each time.
			serializer.Serialize(writer, m_strTestCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExaminationCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCombinationCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strCourseCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMaterialCode);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strPaperName);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nUseTime);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromUseTime);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToUseTime);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nQuestionNumber);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nFromQuestionNumber);

			serializer = new XmlSerializer(typeof(int));
			serializer.Serialize(writer, m_nToQuestionNumber);

			// Scores go out in the same total, From, To order that XmlDeserialize reads them back
			// in.
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromTotalScore);

			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToTotalScore);

			// PaperState and IsFail are written with serializers for their own types, matching the
			// readers in XmlDeserialize.
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_PaperState);

			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);

			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strMakeMan);

			serializer = new XmlSerializer(typeof(DateTime));
			// DateTime fields are written as xs:dateTime text in the same sequence as the reader's
			// <dateTime> reads.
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
			// Remark comes last; any new field appended after it must also be appended at the end
			// of XmlDeserialize.
			serializer.Serialize(writer, m_strRemark);
		}


		/// <summary>
		/// Clone
		/// </summary>
		/// <returns>object</returns>
		public override object Clone()
		{
			// Built on the copy constructor, so the clone gets this object's field values
			// directly, including untrimmed strings from any load path. The return type is object,
			// so callers cast it to TBrPaperInfo.
			return new TBrPaperInfo(this);
		}

		/// <summary>
		/// 保存到Json结构
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys match the binary serialization keys and the property names. Each typed JsonSet
			// call writes one entry into the Hashtable, so LoadFromJsonElement must read each name
			// with the matching typed getter.
			JsonSetString(element, "TestCode", m_strTestCode);
			JsonSetString(element, "ExaminationCode", m_strExaminationCode);
			JsonSetString(element, "CombinationCode", m_strCombinationCode);
			JsonSetString(element, "CourseCode", m_strCourseCode);
			JsonSetString(element, "MaterialCode", m_strMaterialCode);
			JsonSetString(element, "PaperName", m_strPaperName);
			JsonSetInteger(element, "UseTime", m_nUseTime);
			JsonSetInteger(element, "FromUseTime", m_nFromUseTime);
			JsonSetInteger(element, "ToUseTime", m_nToUseTime);
			JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
			JsonSetInteger(element, "FromQuestionNumber", m_nFromQuestionNumber);
			JsonSetInteger(element, "ToQuestionNumber", m_nToQuestionNumber);
			JsonSetDecimal(element, "TotalScore", m_decTotalScore);
			JsonSetDecimal(element, "FromTotalScore", m_decFromTotalScore);
			JsonSetDecimal(element, "ToTotalScore", m_decToTotalScore);
			// The two state fields use their own helpers rather than the integer or boolean ones,
			// and the loader pairs them with the matching getters.
			JsonSetEnumerateInteger(element, "PaperState", m_PaperState);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// All six time fields, including the From and To companions, go through the DateTime
			// helper.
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
		/// 从Json结构中载入
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Fields are assigned directly, so strings from the Hashtable keep any surrounding
			// spaces the setters would have trimmed.
			m_strTestCode               = JsonGetString(element, "TestCode");
			m_strExaminationCode        = JsonGetString(element, "ExaminationCode");
			m_strCombinationCode        = JsonGetString(element, "CombinationCode");
			m_strCourseCode             = JsonGetString(element, "CourseCode");
			m_strMaterialCode           = JsonGetString(element, "MaterialCode");
			m_strPaperName              = JsonGetString(element, "PaperName");
			m_nUseTime                  = JsonGetInteger(element, "UseTime");
			m_nFromUseTime              = JsonGetInteger(element, "FromUseTime");
			m_nToUseTime                = JsonGetInteger(element, "ToUseTime");
			m_nQuestionNumber           = JsonGetInteger(element, "QuestionNumber");
			m_nFromQuestionNumber       = JsonGetInteger(element, "FromQuestionNumber");
			m_nToQuestionNumber         = JsonGetInteger(element, "ToQuestionNumber");
			m_decTotalScore             = JsonGetDecimal(element, "TotalScore");
			m_decFromTotalScore         = JsonGetDecimal(element, "FromTotalScore");
			m_decToTotalScore           = JsonGetDecimal(element, "ToTotalScore");
			// Read with the getter that matches JsonSetEnumerateInteger, so the stored entry and
			// this read must keep the same type.
			m_PaperState                = JsonGetEnumerateInteger(element, "PaperState");
			m_IsFail                    = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan                = JsonGetString(element, "MakeMan");
			m_MakeTime                  = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime              = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime                = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan                = JsonGetString(element, "EditMan");
			m_EditTime                  = JsonGetDateTime(element, "EditTime");
			m_FromEditTime              = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime                = JsonGetDateTime(element, "ToEditTime");
			// Remark is read last, but because the Hashtable is keyed the order here does not have
			// to match SaveToJsonElement.
			m_strRemark                 = JsonGetString(element, "Remark");
		}
	}
}
