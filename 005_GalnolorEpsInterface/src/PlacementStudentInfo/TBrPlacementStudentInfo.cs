/*
 * Holds one student placement record as 25 private fields exposed through public properties and
 * moves that record between forms: a copy for cloning, binary SerializationInfo entries, a
 * sequence of XML elements and a Hashtable used as a Json node. Most values appear both singly and
 * as From/To pairs, such as Birthday with FromBirthday and ToBirthday, and the pairs are stored
 * and carried like any other field. String properties trim on assignment; every other property
 * stores its value unchanged. The four transfer forms each name or order the same 25 fields, so a
 * field added to one must be added to all of them with the same key and position.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementStudentInfo
{
	/// <summary>
	/// TBrPlacementStudentInfo（TBrPlacementStudentInfo）数据类
	/// </summary>
	[Serializable()]
	public class TBrPlacementStudentInfo : TBoDatum
	{
		//学生代码
		private string m_strStudentCode;
		//身份证号
		private string m_strIDCard;
		//姓名
		private string m_strStudentName;
		//性别
		private CoSexType m_StudentSex;
		//出生日期
		private DateTime m_Birthday;
		//开始出生日期
		private DateTime m_FromBirthday;
		//结束出生日期
		private DateTime m_ToBirthday;
		//是否学生干部
		private CoBooleanType m_IsCadres;
		//毕业成绩
		private decimal m_decGraduationScore;
		//开始毕业成绩
		private decimal m_decFromGraduationScore;
		//结束毕业成绩
		private decimal m_decToGraduationScore;
		//高考成绩
		private decimal m_decEntranceScore;
		//开始高考成绩
		private decimal m_decFromEntranceScore;
		//结束高考成绩
		private decimal m_decToEntranceScore;
		//报考学年
		private string m_strSchoolYearCode;
		//是否有不及格课程
		private CoBooleanType m_IsFail;
		//制单人
		private string m_strMakeMan;
		//制单日期
		private DateTime m_MakeTime;
		//开始制单日期
		private DateTime m_FromMakeTime;
		//结束制单日期
		private DateTime m_ToMakeTime;
		//编辑人
		private string m_strEditMan;
		//编辑日期
		private DateTime m_EditTime;
		//开始编辑日期
		private DateTime m_FromEditTime;
		//结束编辑日期
		private DateTime m_ToEditTime;
		//备注
		private string m_strRemark;

		/// <summary>
		/// 构造函数,默认时，所有字段都初始化为缺省值！
		/// </summary>
		public TBrPlacementStudentInfo()
		{
			// The parameterless constructor assigns 19 of the 25 fields. The six From/To date
			// bounds are left out, but a DateTime field that is never assigned already holds
			// DateTime.MinValue, so in practice every date starts at DateTime.MinValue.
			m_strStudentCode = string.Empty; 	//学生代码
			m_strIDCard = string.Empty; 	//身份证号
			m_strStudentName = string.Empty; 	//姓名
			// Both enum fields, sex here and the two CoBooleanType flags below, start at their
			// Unknown member rather than at whichever member has the value zero.
			m_StudentSex = CoSexType.Unknown; 	//性别
			m_Birthday = DateTime.MinValue; 	//出生日期
			m_IsCadres = CoBooleanType.Unknown; 	//是否学生干部
			// All six score fields start at decimal.MinValue rather than 0, so a score that was
			// never set can be told apart from a real score of zero; code reading these values
			// must test for decimal.MinValue before using them as numbers.
			m_decGraduationScore = decimal.MinValue; 	//毕业成绩
			m_decFromGraduationScore = decimal.MinValue; 	//开始毕业成绩
			m_decToGraduationScore = decimal.MinValue; 	//结束毕业成绩
			m_decEntranceScore = decimal.MinValue; 	//高考成绩
			m_decFromEntranceScore = decimal.MinValue; 	//开始高考成绩
			m_decToEntranceScore = decimal.MinValue; 	//结束高考成绩
			m_strSchoolYearCode = string.Empty; 	//报考学年
			m_IsFail = CoBooleanType.Unknown; 	//是否有不及格课程
			m_strMakeMan = string.Empty; 	//制单人
			m_MakeTime = DateTime.MinValue; 	//制单日期
			m_strEditMan = string.Empty; 	//编辑人
			m_EditTime = DateTime.MinValue; 	//编辑日期
			m_strRemark = string.Empty; 	//备注
		}

		/// <summary>
		/// 构造函数，从TBrPlacementStudentInfo类型中复制！
		/// </summary>
		/// <param name="reference"></param>
		public TBrPlacementStudentInfo(TBrPlacementStudentInfo reference)
		{
			// On a null reference the constructor returns before any assignment, and the
			// parameterless constructor is not chained here. The new object therefore keeps
			// language defaults: null strings, zero decimals, DateTime.MinValue dates and enum
			// value zero. This differs from the empty strings, Unknown members and
			// decimal.MinValue scores a default-built object gets.
			if(reference == null){ return; }
			// Values are read through the public getters, which return the fields directly, so
			// nothing is trimmed again. Strings are immutable, so sharing the same string
			// instances with the source is harmless.
			m_strStudentCode = reference.StudentCode; 	//学生代码
			m_strIDCard = reference.IDCard; 	//身份证号
			m_strStudentName = reference.StudentName; 	//姓名
			m_StudentSex = reference.StudentSex; 	//性别
			m_Birthday = reference.Birthday; 	//出生日期
			// Unlike the parameterless constructor, the copy carries over the From/To range
			// bounds, so a clone used as a query keeps its date and score ranges.
			m_FromBirthday = reference.FromBirthday; 	//开始出生日期
			m_ToBirthday = reference.ToBirthday; 	//结束出生日期
			m_IsCadres = reference.IsCadres; 	//是否学生干部
			m_decGraduationScore = reference.GraduationScore; 	//毕业成绩
			m_decFromGraduationScore = reference.FromGraduationScore; 	//开始毕业成绩
			m_decToGraduationScore = reference.ToGraduationScore; 	//结束毕业成绩
			m_decEntranceScore = reference.EntranceScore; 	//高考成绩
			m_decFromEntranceScore = reference.FromEntranceScore; 	//开始高考成绩
			m_decToEntranceScore = reference.ToEntranceScore; 	//结束高考成绩
			m_strSchoolYearCode = reference.SchoolYearCode; 	//报考学年
			m_IsFail = reference.IsFail; 	//是否有不及格课程
			m_strMakeMan = reference.MakeMan; 	//制单人
			m_MakeTime = reference.MakeTime; 	//制单日期
			m_FromMakeTime = reference.FromMakeTime; 	//开始制单日期
			m_ToMakeTime = reference.ToMakeTime; 	//结束制单日期
			m_strEditMan = reference.EditMan; 	//编辑人
			m_EditTime = reference.EditTime; 	//编辑日期
			m_FromEditTime = reference.FromEditTime; 	//开始编辑日期
			m_ToEditTime = reference.ToEditTime; 	//结束编辑日期
			m_strRemark = reference.Remark; 	//备注
		}

		/// <summary>
		/// 构造函数，从串行化对象中创建！
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrPlacementStudentInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// 学生代码
		/// </summary>
		public string StudentCode
		{
			get{return m_strStudentCode;}
			// The setter trims leading and trailing white space, so " S001 " is stored as "S001".
			// Assigning null throws a NullReferenceException from Trim instead of storing null.
			// Constructors and the deserialize methods write the field directly and skip this
			// trimming.
			set{m_strStudentCode=value.Trim();}
		}

		/// <summary>
		/// 身份证号
		/// </summary>
		public string IDCard
		{
			get{return m_strIDCard;}
			// Trimmed like the other string properties. The content or length of the number is not
			// checked here.
			set{m_strIDCard=value.Trim();}
		}

		/// <summary>
		/// 姓名
		/// </summary>
		public string StudentName
		{
			get{return m_strStudentName;}
			// Trimming can reduce a value made only of spaces to an empty string, the same value
			// the parameterless constructor assigns.
			set{m_strStudentName=value.Trim();}
		}

		/// <summary>
		/// 性别
		/// </summary>
		public CoSexType StudentSex
		{
			get{return m_StudentSex;}
			// Enum setters store the value as given, so a cast integer outside the defined
			// CoSexType members is accepted unchanged.
			set{m_StudentSex=value;}
		}

		/// <summary>
		/// 出生日期
		/// </summary>
		public DateTime Birthday
		{
			get{return m_Birthday;}
			// Non-string properties perform no validation; any DateTime is kept, including
			// DateTime.MinValue, the initial value.
			set{m_Birthday=value;}
		}

		/// <summary>
		/// 开始出生日期
		/// </summary>
		public DateTime FromBirthday
		{
			// FromBirthday and ToBirthday form a range pair, but nothing in this class compares
			// them, so a From later than To is stored without complaint.
			get{return m_FromBirthday;}
			set{m_FromBirthday=value;}
		}

		/// <summary>
		/// 结束出生日期
		/// </summary>
		public DateTime ToBirthday
		{
			get{return m_ToBirthday;}
			set{m_ToBirthday=value;}
		}

		/// <summary>
		/// 是否学生干部
		/// </summary>
		public CoBooleanType IsCadres
		{
			get{return m_IsCadres;}
			set{m_IsCadres=value;}
		}

		/// <summary>
		/// 毕业成绩
		/// </summary>
		public decimal GraduationScore
		{
			get{return m_decGraduationScore;}
			// Any decimal is accepted, including negative values and decimal.MinValue, the value
			// that marks an unset score after default construction.
			set{m_decGraduationScore=value;}
		}

		/// <summary>
		/// 开始毕业成绩
		/// </summary>
		public decimal FromGraduationScore
		{
			// The lower and upper graduation-score bounds are independent fields; neither setter
			// relates them to each other or to GraduationScore.
			get{return m_decFromGraduationScore;}
			set{m_decFromGraduationScore=value;}
		}

		/// <summary>
		/// 结束毕业成绩
		/// </summary>
		public decimal ToGraduationScore
		{
			get{return m_decToGraduationScore;}
			set{m_decToGraduationScore=value;}
		}

		/// <summary>
		/// 高考成绩
		/// </summary>
		public decimal EntranceScore
		{
			get{return m_decEntranceScore;}
			set{m_decEntranceScore=value;}
		}

		/// <summary>
		/// 开始高考成绩
		/// </summary>
		public decimal FromEntranceScore
		{
			get{return m_decFromEntranceScore;}
			// Like the graduation bounds, FromEntranceScore and ToEntranceScore start at
			// decimal.MinValue after default construction and are never checked against each
			// other.
			set{m_decFromEntranceScore=value;}
		}

		/// <summary>
		/// 结束高考成绩
		/// </summary>
		public decimal ToEntranceScore
		{
			get{return m_decToEntranceScore;}
			set{m_decToEntranceScore=value;}
		}

		/// <summary>
		/// 报考学年
		/// </summary>
		public string SchoolYearCode
		{
			get{return m_strSchoolYearCode;}
			// The school-year code is trimmed like the other strings; its format is not checked.
			set{m_strSchoolYearCode=value.Trim();}
		}

		/// <summary>
		/// 是否有不及格课程
		/// </summary>
		public CoBooleanType IsFail
		{
			get{return m_IsFail;}
			// IsFail is a CoBooleanType rather than a bool, so besides its other members it can
			// hold Unknown, its initial value.
			set{m_IsFail=value;}
		}

		/// <summary>
		/// 制单人
		/// </summary>
		public string MakeMan
		{
			get{return m_strMakeMan;}
			// MakeMan and EditMan are plain trimmed strings. MakeTime and EditTime are not filled
			// in automatically by anything in this class.
			set{m_strMakeMan=value.Trim();}
		}

		/// <summary>
		/// 制单日期
		/// </summary>
		public DateTime MakeTime
		{
			get{return m_MakeTime;}
			set{m_MakeTime=value;}
		}

		/// <summary>
		/// 开始制单日期
		/// </summary>
		public DateTime FromMakeTime
		{
			get{return m_FromMakeTime;}
			// The make-time range bounds, like the edit-time bounds below, are not set by the
			// parameterless constructor and rely on the DateTime default of DateTime.MinValue.
			set{m_FromMakeTime=value;}
		}

		/// <summary>
		/// 结束制单日期
		/// </summary>
		public DateTime ToMakeTime
		{
			get{return m_ToMakeTime;}
			set{m_ToMakeTime=value;}
		}

		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get{return m_strEditMan;}
			set{m_strEditMan=value.Trim();}
		}

		/// <summary>
		/// 编辑日期
		/// </summary>
		public DateTime EditTime
		{
			get{return m_EditTime;}
			set{m_EditTime=value;}
		}

		/// <summary>
		/// 开始编辑日期
		/// </summary>
		public DateTime FromEditTime
		{
			get{return m_FromEditTime;}
			set{m_FromEditTime=value;}
		}

		/// <summary>
		/// 结束编辑日期
		/// </summary>
		public DateTime ToEditTime
		{
			get{return m_ToEditTime;}
			set{m_ToEditTime=value;}
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get{return m_strRemark;}
			// Remark is trimmed on assignment like every other string property. No length limit is
			// applied here.
			set{m_strRemark=value.Trim();}
		}


		#region "串行化"
		/// <summary>
		/// 反串行化。
		/// </summary>
		/// <param name="info">反串行化保存类。</param>
		/// <param name="context">反串行化环境。</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Each key read here must match a key written by Serialize, because the lookup is by
			// name rather than by position. A key missing from the SerializationInfo makes the
			// getter throw a SerializationException, so renaming a key on one side breaks data
			// written with the old name. Strings are taken as stored, without trimming.
			m_strStudentCode = info.GetString("StudentCode"); //学生代码
			m_strIDCard = info.GetString("IDCard"); //身份证号
			m_strStudentName = info.GetString("StudentName"); //姓名
			// Enums have no typed getter on SerializationInfo, so the value is fetched with
			// GetValue for the declared enum type and then cast back.
			m_StudentSex = (CoSexType)info.GetValue("StudentSex", typeof(CoSexType)); //性别
			m_Birthday = info.GetDateTime("Birthday"); //出生日期
			m_FromBirthday = info.GetDateTime("FromBirthday"); //开始出生日期
			m_ToBirthday = info.GetDateTime("ToBirthday"); //结束出生日期
			m_IsCadres = (CoBooleanType)info.GetValue("IsCadres", typeof(CoBooleanType)); //是否学生干部
			m_decGraduationScore = info.GetDecimal("GraduationScore"); //毕业成绩
			m_decFromGraduationScore = info.GetDecimal("FromGraduationScore"); //开始毕业成绩
			m_decToGraduationScore = info.GetDecimal("ToGraduationScore"); //结束毕业成绩
			m_decEntranceScore = info.GetDecimal("EntranceScore"); //高考成绩
			m_decFromEntranceScore = info.GetDecimal("FromEntranceScore"); //开始高考成绩
			m_decToEntranceScore = info.GetDecimal("ToEntranceScore"); //结束高考成绩
			m_strSchoolYearCode = info.GetString("SchoolYearCode"); //报考学年
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); //是否有不及格课程
			m_strMakeMan = info.GetString("MakeMan"); //制单人
			m_MakeTime = info.GetDateTime("MakeTime"); //制单日期
			m_FromMakeTime = info.GetDateTime("FromMakeTime"); //开始制单日期
			m_ToMakeTime = info.GetDateTime("ToMakeTime"); //结束制单日期
			m_strEditMan = info.GetString("EditMan"); //编辑人
			m_EditTime = info.GetDateTime("EditTime"); //编辑日期
			m_FromEditTime = info.GetDateTime("FromEditTime"); //开始编辑日期
			m_ToEditTime = info.GetDateTime("ToEditTime"); //结束编辑日期
			// Remark is the last of the 25 keys. Because the lookup is by name, the order of these
			// reads does not need to match Serialize, unlike the XML pair below.
			m_strRemark = info.GetString("Remark"); //备注
		}

		/// <summary>
		/// 串行化。
		/// </summary>
		/// <param name="info">串行化保存类。</param>
		/// <param name="context">串行化环境。</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Writes all 25 fields under keys equal to the property names. Passing the declared
			// type with each value fixes how the entry is stored and how Deserialize can read it
			// back.
			info.AddValue("StudentCode", m_strStudentCode, typeof(string)); 	//学生代码
			info.AddValue("IDCard", m_strIDCard, typeof(string)); 	//身份证号
			info.AddValue("StudentName", m_strStudentName, typeof(string)); 	//姓名
			// The enum fields are stored as their enum types, CoSexType and CoBooleanType, which
			// is what the GetValue calls in Deserialize expect.
			info.AddValue("StudentSex", m_StudentSex, typeof(CoSexType)); 	//性别
			info.AddValue("Birthday", m_Birthday, typeof(DateTime)); 	//出生日期
			info.AddValue("FromBirthday", m_FromBirthday, typeof(DateTime)); 	//开始出生日期
			info.AddValue("ToBirthday", m_ToBirthday, typeof(DateTime)); 	//结束出生日期
			info.AddValue("IsCadres", m_IsCadres, typeof(CoBooleanType)); 	//是否学生干部
			info.AddValue("GraduationScore", m_decGraduationScore, typeof(decimal)); 	//毕业成绩
			info.AddValue("FromGraduationScore", m_decFromGraduationScore, typeof(decimal)); 	//开始毕业成绩
			info.AddValue("ToGraduationScore", m_decToGraduationScore, typeof(decimal)); 	//结束毕业成绩
			info.AddValue("EntranceScore", m_decEntranceScore, typeof(decimal)); 	//高考成绩
			info.AddValue("FromEntranceScore", m_decFromEntranceScore, typeof(decimal)); 	//开始高考成绩
			info.AddValue("ToEntranceScore", m_decToEntranceScore, typeof(decimal)); 	//结束高考成绩
			info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string)); 	//报考学年
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)); 	//是否有不及格课程
			info.AddValue("MakeMan", m_strMakeMan, typeof(string)); 	//制单人
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime)); 	//制单日期
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime)); 	//开始制单日期
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime)); 	//结束制单日期
			info.AddValue("EditMan", m_strEditMan, typeof(string)); 	//编辑人
			info.AddValue("EditTime", m_EditTime, typeof(DateTime)); 	//编辑日期
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime)); 	//开始编辑日期
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime)); 	//结束编辑日期
			info.AddValue("Remark", m_strRemark, typeof(string)); 	//备注
		}

		/// <summary>
		/// Xml反串行化。
		/// </summary>
		/// <param name="reader">分析xml需要的类。</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// XML reading is purely positional: each XmlSerializer consumes the next element at
			// the reader's current position. The 25 reads must therefore stay in exactly the order
			// XmlSerialize writes them. Swapping or inserting a line on only one side assigns
			// values to the wrong fields or throws when an element has an unexpected type.
			System.Xml.Serialization.XmlSerializer serializer_StudentCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strStudentCode = (System.String)serializer_StudentCode.Deserialize(reader); //学生代码

			System.Xml.Serialization.XmlSerializer serializer_IDCard = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			// IDCard is written by a string serializer just like StudentCode, so both land in
			// elements with the same default name. Only their position tells them apart when they
			// are read back.
			m_strIDCard = (System.String)serializer_IDCard.Deserialize(reader); //身份证号

			System.Xml.Serialization.XmlSerializer serializer_StudentName = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strStudentName = (System.String)serializer_StudentName.Deserialize(reader); //姓名

			System.Xml.Serialization.XmlSerializer serializer_StudentSex = new System.Xml.Serialization.XmlSerializer(typeof(CoSexType));
			// The enum serializer reads an element named after the enum type and parses its member
			// name. A member name absent from CoSexType makes Deserialize throw an
			// InvalidOperationException.
			m_StudentSex = (CoSexType)serializer_StudentSex.Deserialize(reader); //性别

			System.Xml.Serialization.XmlSerializer serializer_Birthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			// DateTime elements are read with XmlSerializer's default DateTime format, which is
			// the same one XmlSerialize uses to write them.
			m_Birthday = (System.DateTime)serializer_Birthday.Deserialize(reader); //出生日期

			System.Xml.Serialization.XmlSerializer serializer_FromBirthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromBirthday = (System.DateTime)serializer_FromBirthday.Deserialize(reader); //开始出生日期

			System.Xml.Serialization.XmlSerializer serializer_ToBirthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToBirthday = (System.DateTime)serializer_ToBirthday.Deserialize(reader); //结束出生日期

			System.Xml.Serialization.XmlSerializer serializer_IsCadres = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsCadres = (CoBooleanType)serializer_IsCadres.Deserialize(reader); //是否学生干部

			System.Xml.Serialization.XmlSerializer serializer_GraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			// The six decimal fields are read back in the same order they are written. A score
			// that was never set comes back as decimal.MinValue, just as it went out.
			m_decGraduationScore = (System.Decimal)serializer_GraduationScore.Deserialize(reader); //毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_FromGraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			m_decFromGraduationScore = (System.Decimal)serializer_FromGraduationScore.Deserialize(reader); //开始毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_ToGraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			m_decToGraduationScore = (System.Decimal)serializer_ToGraduationScore.Deserialize(reader); //结束毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_EntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			m_decEntranceScore = (System.Decimal)serializer_EntranceScore.Deserialize(reader); //高考成绩

			System.Xml.Serialization.XmlSerializer serializer_FromEntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			m_decFromEntranceScore = (System.Decimal)serializer_FromEntranceScore.Deserialize(reader); //开始高考成绩

			System.Xml.Serialization.XmlSerializer serializer_ToEntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			m_decToEntranceScore = (System.Decimal)serializer_ToEntranceScore.Deserialize(reader); //结束高考成绩

			System.Xml.Serialization.XmlSerializer serializer_SchoolYearCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strSchoolYearCode = (System.String)serializer_SchoolYearCode.Deserialize(reader); //报考学年

			System.Xml.Serialization.XmlSerializer serializer_IsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer_IsFail.Deserialize(reader); //是否有不及格课程

			System.Xml.Serialization.XmlSerializer serializer_MakeMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strMakeMan = (System.String)serializer_MakeMan.Deserialize(reader); //制单人

			System.Xml.Serialization.XmlSerializer serializer_MakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_MakeTime = (System.DateTime)serializer_MakeTime.Deserialize(reader); //制单日期

			System.Xml.Serialization.XmlSerializer serializer_FromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromMakeTime = (System.DateTime)serializer_FromMakeTime.Deserialize(reader); //开始制单日期

			System.Xml.Serialization.XmlSerializer serializer_ToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToMakeTime = (System.DateTime)serializer_ToMakeTime.Deserialize(reader); //结束制单日期

			System.Xml.Serialization.XmlSerializer serializer_EditMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			m_strEditMan = (System.String)serializer_EditMan.Deserialize(reader); //编辑人

			System.Xml.Serialization.XmlSerializer serializer_EditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_EditTime = (System.DateTime)serializer_EditTime.Deserialize(reader); //编辑日期

			System.Xml.Serialization.XmlSerializer serializer_FromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_FromEditTime = (System.DateTime)serializer_FromEditTime.Deserialize(reader); //开始编辑日期

			System.Xml.Serialization.XmlSerializer serializer_ToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			m_ToEditTime = (System.DateTime)serializer_ToEditTime.Deserialize(reader); //结束编辑日期

			System.Xml.Serialization.XmlSerializer serializer_Remark = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			// Remark is the last element consumed. After this the reader is positioned after the
			// 25 elements of this object, which matters to any caller that reads further data from
			// the same reader.
			m_strRemark = (System.String)serializer_Remark.Deserialize(reader); //备注
		}

		/// <summary>
		/// Xml串行化。
		/// </summary>
		/// <param name="writer">保存xml需要的类。</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer serializer_StudentCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			// The write order here defines the element sequence XmlDeserialize expects. A fresh
			// XmlSerializer is built for each field, each field produces one element, and keeping
			// one serializer per line makes the matching line in XmlDeserialize easy to find.
			serializer_StudentCode.Serialize(writer, this.m_strStudentCode); //学生代码

			System.Xml.Serialization.XmlSerializer serializer_IDCard = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_IDCard.Serialize(writer, this.m_strIDCard); //身份证号

			System.Xml.Serialization.XmlSerializer serializer_StudentName = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_StudentName.Serialize(writer, this.m_strStudentName); //姓名

			System.Xml.Serialization.XmlSerializer serializer_StudentSex = new System.Xml.Serialization.XmlSerializer(typeof(CoSexType));
			// Enum values are written by member name, so renaming a CoSexType member breaks
			// reading XML that was written before the rename.
			serializer_StudentSex.Serialize(writer, this.m_StudentSex); //性别

			System.Xml.Serialization.XmlSerializer serializer_Birthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_Birthday.Serialize(writer, this.m_Birthday); //出生日期

			System.Xml.Serialization.XmlSerializer serializer_FromBirthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromBirthday.Serialize(writer, this.m_FromBirthday); //开始出生日期

			System.Xml.Serialization.XmlSerializer serializer_ToBirthday = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToBirthday.Serialize(writer, this.m_ToBirthday); //结束出生日期

			System.Xml.Serialization.XmlSerializer serializer_IsCadres = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer_IsCadres.Serialize(writer, this.m_IsCadres); //是否学生干部

			System.Xml.Serialization.XmlSerializer serializer_GraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_GraduationScore.Serialize(writer, this.m_decGraduationScore); //毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_FromGraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_FromGraduationScore.Serialize(writer, this.m_decFromGraduationScore); //开始毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_ToGraduationScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_ToGraduationScore.Serialize(writer, this.m_decToGraduationScore); //结束毕业成绩

			System.Xml.Serialization.XmlSerializer serializer_EntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_EntranceScore.Serialize(writer, this.m_decEntranceScore); //高考成绩

			System.Xml.Serialization.XmlSerializer serializer_FromEntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_FromEntranceScore.Serialize(writer, this.m_decFromEntranceScore); //开始高考成绩

			System.Xml.Serialization.XmlSerializer serializer_ToEntranceScore = new System.Xml.Serialization.XmlSerializer(typeof(System.Decimal));
			serializer_ToEntranceScore.Serialize(writer, this.m_decToEntranceScore); //结束高考成绩

			System.Xml.Serialization.XmlSerializer serializer_SchoolYearCode = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			// SchoolYearCode sits between the entrance-score bounds and IsFail, the same position
			// its read has in XmlDeserialize.
			serializer_SchoolYearCode.Serialize(writer, this.m_strSchoolYearCode); //报考学年

			System.Xml.Serialization.XmlSerializer serializer_IsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			serializer_IsFail.Serialize(writer, this.m_IsFail); //是否有不及格课程

			System.Xml.Serialization.XmlSerializer serializer_MakeMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_MakeMan.Serialize(writer, this.m_strMakeMan); //制单人

			System.Xml.Serialization.XmlSerializer serializer_MakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_MakeTime.Serialize(writer, this.m_MakeTime); //制单日期

			System.Xml.Serialization.XmlSerializer serializer_FromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromMakeTime.Serialize(writer, this.m_FromMakeTime); //开始制单日期

			System.Xml.Serialization.XmlSerializer serializer_ToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToMakeTime.Serialize(writer, this.m_ToMakeTime); //结束制单日期

			System.Xml.Serialization.XmlSerializer serializer_EditMan = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			serializer_EditMan.Serialize(writer, this.m_strEditMan); //编辑人

			System.Xml.Serialization.XmlSerializer serializer_EditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_EditTime.Serialize(writer, this.m_EditTime); //编辑日期

			System.Xml.Serialization.XmlSerializer serializer_FromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_FromEditTime.Serialize(writer, this.m_FromEditTime); //开始编辑日期

			System.Xml.Serialization.XmlSerializer serializer_ToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(System.DateTime));
			serializer_ToEditTime.Serialize(writer, this.m_ToEditTime); //结束编辑日期

			System.Xml.Serialization.XmlSerializer serializer_Remark = new System.Xml.Serialization.XmlSerializer(typeof(System.String));
			// This final Remark element closes the fixed 25-element sequence.
			serializer_Remark.Serialize(writer, this.m_strRemark); //备注

		}
		#endregion

		/// <summary>
		/// 克隆。
		/// </summary>
		/// <returns>克隆的对象！</returns>
		public override object Clone()
		{
			// The clone is built by the copy constructor, so all 25 fields, including the From/To
			// bounds, are carried over. State that belongs to the base class is not passed on by
			// that constructor, because it calls the base's parameterless constructor.
			return new TBrPlacementStudentInfo(this);
		}

		/// <summary>
		/// 将对象数据保存到Json节点中！
		/// </summary>
		/// <param name="element">Json节点！</param>
		protected override void SaveToJsonElement(System.Collections.Hashtable element)
		{

			// Each field is stored in the Hashtable under the same key name used by the binary and
			// XML forms. A Hashtable has no order, so unlike the XML form the sequence of these
			// calls does not matter; only the key strings must match those in LoadFromJsonElement.
			base.JsonSetString(element,"StudentCode",this.m_strStudentCode);  //学生代码
			base.JsonSetString(element,"IDCard",this.m_strIDCard);  //身份证号
			base.JsonSetString(element,"StudentName",this.m_strStudentName);  //姓名
			// A typed helper is chosen for each field type: string, sex, DateTime, boolean type
			// and decimal. The matching getter in LoadFromJsonElement must use the same type for
			// the same key.
			base.JsonSetSexType(element,"StudentSex",this.m_StudentSex);  //性别
			base.JsonSetDateTime(element,"Birthday",this.m_Birthday);  //出生日期
			base.JsonSetDateTime(element,"FromBirthday",this.m_FromBirthday);  //开始出生日期
			base.JsonSetDateTime(element,"ToBirthday",this.m_ToBirthday);  //结束出生日期
			base.JsonSetBooleanType(element,"IsCadres",this.m_IsCadres);  //是否学生干部
			// Unset scores are written as decimal.MinValue, not left out, because this method
			// writes every field regardless of its value.
			base.JsonSetDecimal(element,"GraduationScore",this.m_decGraduationScore);  //毕业成绩
			base.JsonSetDecimal(element,"FromGraduationScore",this.m_decFromGraduationScore);  //开始毕业成绩
			base.JsonSetDecimal(element,"ToGraduationScore",this.m_decToGraduationScore);  //结束毕业成绩
			base.JsonSetDecimal(element,"EntranceScore",this.m_decEntranceScore);  //高考成绩
			base.JsonSetDecimal(element,"FromEntranceScore",this.m_decFromEntranceScore);  //开始高考成绩
			base.JsonSetDecimal(element,"ToEntranceScore",this.m_decToEntranceScore);  //结束高考成绩
			base.JsonSetString(element,"SchoolYearCode",this.m_strSchoolYearCode);  //报考学年
			base.JsonSetBooleanType(element,"IsFail",this.m_IsFail);  //是否有不及格课程
			base.JsonSetString(element,"MakeMan",this.m_strMakeMan);  //制单人
			base.JsonSetDateTime(element,"MakeTime",this.m_MakeTime);  //制单日期
			base.JsonSetDateTime(element,"FromMakeTime",this.m_FromMakeTime);  //开始制单日期
			base.JsonSetDateTime(element,"ToMakeTime",this.m_ToMakeTime);  //结束制单日期
			base.JsonSetString(element,"EditMan",this.m_strEditMan);  //编辑人
			base.JsonSetDateTime(element,"EditTime",this.m_EditTime);  //编辑日期
			base.JsonSetDateTime(element,"FromEditTime",this.m_FromEditTime);  //开始编辑日期
			base.JsonSetDateTime(element,"ToEditTime",this.m_ToEditTime);  //结束编辑日期
			base.JsonSetString(element,"Remark",this.m_strRemark);  //备注

		}

		/// <summary>
		/// 从Json节点中加载对象数据！
		/// </summary>
		/// <param name="element">Json节点！</param>
		protected override void LoadFromJsonElement(System.Collections.Hashtable element)
		{

            // Reads the same 25 keys written by SaveToJsonElement, each with the getter that
            // matches the setter used there. Values are assigned straight to the fields, so
            // strings arriving in the Json node are not trimmed the way the property setters would
            // trim them.
            this.m_strStudentCode = base.JsonGetString(element, "StudentCode");  //学生代码
            this.m_strIDCard = base.JsonGetString(element, "IDCard");  //身份证号
            this.m_strStudentName = base.JsonGetString(element, "StudentName");  //姓名
            // Sex and the two boolean-type flags are read with their dedicated getters rather than
            // as plain strings, matching the setters used on save.
            this.m_StudentSex = base.JsonGetSexType(element, "StudentSex");  //性别
            this.m_Birthday = base.JsonGetDateTime(element, "Birthday");  //出生日期
            this.m_FromBirthday = base.JsonGetDateTime(element, "FromBirthday");  //开始出生日期
            this.m_ToBirthday = base.JsonGetDateTime(element, "ToBirthday");  //结束出生日期
            this.m_IsCadres = base.JsonGetBooleanType(element, "IsCadres");  //是否学生干部
            this.m_decGraduationScore = base.JsonGetDecimal(element, "GraduationScore");  //毕业成绩
            this.m_decFromGraduationScore = base.JsonGetDecimal(element, "FromGraduationScore");  //开始毕业成绩
            this.m_decToGraduationScore = base.JsonGetDecimal(element, "ToGraduationScore");  //结束毕业成绩
            this.m_decEntranceScore = base.JsonGetDecimal(element, "EntranceScore");  //高考成绩
            this.m_decFromEntranceScore = base.JsonGetDecimal(element, "FromEntranceScore");  //开始高考成绩
            this.m_decToEntranceScore = base.JsonGetDecimal(element, "ToEntranceScore");  //结束高考成绩
            this.m_strSchoolYearCode = base.JsonGetString(element, "SchoolYearCode");  //报考学年
            this.m_IsFail = base.JsonGetBooleanType(element, "IsFail");  //是否有不及格课程
            this.m_strMakeMan = base.JsonGetString(element, "MakeMan");  //制单人
            this.m_MakeTime = base.JsonGetDateTime(element, "MakeTime");  //制单日期
            this.m_FromMakeTime = base.JsonGetDateTime(element, "FromMakeTime");  //开始制单日期
            this.m_ToMakeTime = base.JsonGetDateTime(element, "ToMakeTime");  //结束制单日期
            this.m_strEditMan = base.JsonGetString(element, "EditMan");  //编辑人
            this.m_EditTime = base.JsonGetDateTime(element, "EditTime");  //编辑日期
            this.m_FromEditTime = base.JsonGetDateTime(element, "FromEditTime");  //开始编辑日期
            this.m_ToEditTime = base.JsonGetDateTime(element, "ToEditTime");  //结束编辑日期
            // Remark is the last field restored. Any key not read here, even if present in the
            // node, has no effect on the object.
            this.m_strRemark = base.JsonGetString(element, "Remark");  //备注

        }
	}
}
