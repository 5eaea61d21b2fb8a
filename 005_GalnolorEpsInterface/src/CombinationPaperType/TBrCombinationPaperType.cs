/*
 * Holds one question-type entry of a combined paper: the type and combination codes, the question
 * type, its order and title, the per-question score and question count, a fail flag, maker and
 * editor details and a remark, plus From/To pairs for score, count, make time and edit time. The
 * parameterless constructor fills every field with a marker value (empty string, MinValue or
 * Unknown), while the copy constructor copies all fields and backs Clone. Three persistence paths,
 * binary SerializationInfo, XML and a JSON hashtable, each write and read the same set of fields
 * in matching pairs. The XML pair relies only on position, so its two methods must list the fields
 * in the same order.
 */
using System;
using System.Collections;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperType
{
	/// <summary>
	/// 组卷题型数据对象类
	/// </summary>
	[Serializable]
	public class TBrCombinationPaperType : Galnolor.CoBusiness.TBoDatum
	{
		#region 变量
		/// <summary>
		/// 题型代码
		/// </summary>
		private string m_strTypeCode;
		/// <summary>
		/// 组卷代码
		/// </summary>
		private string m_strCombinationCode;
		/// <summary>
		/// 题型
		/// </summary>
		private CoEnumerateInteger m_QuestionType;
		/// <summary>
		/// 序号
		/// </summary>
		private int m_nOrderNumber;
		/// <summary>
		/// 排序的标题
		/// </summary>
		private string m_strOrderTitle;
		/// <summary>
		/// 每题分数
		/// </summary>
		private decimal m_decQuestionScore;
		/// <summary>
		/// 从每题分数
		/// </summary>
		private decimal m_decFromQuestionScore;
		/// <summary>
		/// 到每题分数
		/// </summary>
		private decimal m_decToQuestionScore;
		/// <summary>
		/// 题数
		/// </summary>
		private int m_nQuestionNumber;
		/// <summary>
		/// 从题数
		/// </summary>
		private int m_nFromQuestionNumber;
		/// <summary>
		/// 到题数
		/// </summary>
		private int m_nToQuestionNumber;
		/// <summary>
		/// 题型说明
		/// </summary>
		private string m_strTypeIntroduce;
		/// <summary>
		/// 不及格否？
		/// </summary>
		private CoBooleanType m_IsFail;
		/// <summary>
		/// 制作人
		/// </summary>
		private string m_strMakeMan;
		/// <summary>
		/// 制作时间
		/// </summary>
		private DateTime m_MakeTime;
		/// <summary>
		/// 从制作时间
		/// </summary>
		private DateTime m_FromMakeTime;
		/// <summary>
		/// 到制作时间
		/// </summary>
		private DateTime m_ToMakeTime;
		/// <summary>
		/// 编辑人
		/// </summary>
		private string m_strEditMan;
		/// <summary>
		/// 编辑时间
		/// </summary>
		private DateTime m_EditTime;
		/// <summary>
		/// 从编辑时间
		/// </summary>
		private DateTime m_FromEditTime;
		/// <summary>
		/// 到编辑时间
		/// </summary>
		private DateTime m_ToEditTime;
		/// <summary>
		/// 备注
		/// </summary>
		private string m_strRemark;
		#endregion

		#region 构造函数
		/// <summary>
		/// 初始化模块"TBrCombinationPaperType"中的数据
		/// </summary>
		public TBrCombinationPaperType()
		{
			// Strings start as string.Empty rather than null, so code that compares, trims or
			// concatenates them before any assignment still works; the other string fields below
			// follow the same rule.
			m_strTypeCode = string.Empty;
			m_strCombinationCode = string.Empty;
			// QuestionType stays CoEnumerateInteger.Unknown until a caller or one of the load
			// methods assigns a real value.
			m_QuestionType = CoEnumerateInteger.Unknown;
			// OrderNumber starts at Int32.MinValue rather than 0, so an untouched object can be
			// told apart from one given order 0; check for this value before sorting or displaying
			// it.
			m_nOrderNumber = Int32.MinValue;
			m_strOrderTitle = string.Empty;
			// The three score fields start at Decimal.MinValue, which makes a score of 0 a value
			// someone assigned rather than the default.
			m_decQuestionScore = Decimal.MinValue;
			m_decFromQuestionScore = Decimal.MinValue;
			m_decToQuestionScore = Decimal.MinValue;
			// The count and its From/To bounds start at Int32.MinValue for the same reason as
			// OrderNumber: a count of 0 then means a value was set.
			m_nQuestionNumber = Int32.MinValue;
			m_nFromQuestionNumber = Int32.MinValue;
			m_nToQuestionNumber = Int32.MinValue;
			m_strTypeIntroduce = string.Empty;
			// IsFail starts at CoBooleanType.Unknown rather than at a true or false value, so
			// code reading it has three states to handle.
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime start at DateTime.MinValue, and the four From/To time fields
			// are not assigned here, so they keep default(DateTime), which is the same value;
			// every time field therefore starts equal.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}

		/// <summary>
		/// 初始化模块"TBrCombinationPaperType"中的数据
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrCombinationPaperType( TBrCombinationPaperType reference ) :
			base( reference )
		{
			// When reference is null, none of the markers from the parameterless constructor are
			// applied, because that constructor does not run here. The fields then keep their CLR
			// defaults, which are null strings and zero numbers, not empty strings and MinValue.
			if ( reference == null ) return;
			// Values are read through the public getters, which return the stored fields
			// unchanged, so no second Trim happens. The copy therefore matches the source field
			// for field, including the four From/To time fields that the parameterless constructor
			// leaves unset.
			m_strTypeCode = reference.TypeCode;
			m_strCombinationCode = reference.CombinationCode;
			m_QuestionType = reference.QuestionType;
			m_nOrderNumber = reference.OrderNumber;
			m_strOrderTitle = reference.OrderTitle;
			m_decQuestionScore = reference.QuestionScore;
			m_decFromQuestionScore = reference.FromQuestionScore;
			m_decToQuestionScore = reference.ToQuestionScore;
			m_nQuestionNumber = reference.QuestionNumber;
			m_nFromQuestionNumber = reference.FromQuestionNumber;
			m_nToQuestionNumber = reference.ToQuestionNumber;
			m_strTypeIntroduce = reference.TypeIntroduce;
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
		/// 序列化时的构造函数，为了继续该对象的序列化。必须有！
		/// </summary>
		/// <param name="info">需要进行序列化的对象属性集合</param>
		/// <param name="context">该序列化流的源和目标</param>
		protected TBrCombinationPaperType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region 方法及属性
		#region 访问成员
		/// <summary>
		/// 题型代码
		/// </summary>
		public string TypeCode
		{
			get { return m_strTypeCode; }
			// The setter stores a trimmed value, so "  A1 " is kept as "A1". Assigning null throws
			// NullReferenceException from Trim, so clear the value with string.Empty instead.
			set { m_strTypeCode = value.Trim(); }
		}

		/// <summary>
		/// 组卷代码
		/// </summary>
		public string CombinationCode
		{
			get { return m_strCombinationCode; }
			// Same trimming and null rule as TypeCode; a value set here with surrounding spaces
			// reads back without them.
			set { m_strCombinationCode = value.Trim(); }
		}

		/// <summary>
		/// 题型
		/// </summary>
		public CoEnumerateInteger QuestionType
		{
			get { return m_QuestionType; }
			// Any CoEnumerateInteger value is accepted as given, including Unknown, with no check.
			set { m_QuestionType = value; }
		}

		/// <summary>
		/// 序号
		/// </summary>
		public int OrderNumber
		{
			get { return m_nOrderNumber; }
			// Any int is accepted, including negatives and Int32.MinValue, and nothing here checks
			// it against the order of other entries.
			set { m_nOrderNumber = value; }
		}

		/// <summary>
		/// 排序的标题
		/// </summary>
		public string OrderTitle
		{
			get { return m_strOrderTitle; }
			// Trimmed on assignment like the other string properties, and null throws.
			set { m_strOrderTitle = value.Trim(); }
		}

		/// <summary>
		/// 每题分数
		/// </summary>
		public decimal QuestionScore
		{
			get { return m_decQuestionScore; }
			// No range check is made, and QuestionScore is not tied to FromQuestionScore or
			// ToQuestionScore; all three are stored independently.
			set { m_decQuestionScore = value; }
		}

		/// <summary>
		/// 从每题分数
		/// </summary>
		public decimal FromQuestionScore
		{
			get { return m_decFromQuestionScore; }
			// FromQuestionScore and ToQuestionScore are separate fields with no ordering rule, so
			// From 5 and To 2 are both stored as given.
			set { m_decFromQuestionScore = value; }
		}

		/// <summary>
		/// 到每题分数
		/// </summary>
		public decimal ToQuestionScore
		{
			get { return m_decToQuestionScore; }
			set { m_decToQuestionScore = value; }
		}
		
		/// <summary>
		/// 题数
		/// </summary>
		public int QuestionNumber
		{
			// QuestionNumber is stored as given, with no check against zero, negatives or the
			// From/To count bounds.
			get { return m_nQuestionNumber; }
			set { m_nQuestionNumber = value; }
		}

		/// <summary>
		/// 从题数
		/// </summary>
		public int FromQuestionNumber
		{
			// As with the scores, nothing here keeps FromQuestionNumber at or below
			// ToQuestionNumber.
			get { return m_nFromQuestionNumber; }
			set { m_nFromQuestionNumber = value; }
		}

		/// <summary>
		/// 到题数
		/// </summary>
		public int ToQuestionNumber
		{
			get { return m_nToQuestionNumber; }
			set { m_nToQuestionNumber = value; }
		}

		/// <summary>
		/// 题型说明
		/// </summary>
		public string TypeIntroduce
		{
			get { return m_strTypeIntroduce; }
			// Trimmed on assignment, and null throws from Trim.
			set { m_strTypeIntroduce = value.Trim(); }
		}

		/// <summary>
		/// 不及格否？
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 制作人
		/// </summary>
		public string MakeMan
		{
			get { return m_strMakeMan; }
			// Trimmed on assignment, and null throws from Trim.
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制作时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// The DateTime is stored as passed, with no conversion of its Kind, and no setter in
			// this class changes it.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 从制作时间
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime; }
			// FromMakeTime and ToMakeTime are set independently, and their order is not checked.
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 到制作时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 编辑人
		/// </summary>
		public string EditMan
		{
			get { return m_strEditMan; }
			// Trimmed on assignment, and null throws from Trim.
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			// EditTime is never refreshed by other setters, so callers that edit the object must
			// set it themselves.
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 从编辑时间
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 到编辑时间
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		#endregion
		#region 序列化成员
		/// <summary>
		/// 根据属性形成的序列化信息反序列化对象
		/// </summary>
		/// <param name="info">SerializationInfo对象</param>
		/// <param name="context">StreamingContext对象</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Keys here must match those written by Serialize, since SerializationInfo getters
			// throw SerializationException for a missing key. Values are assigned straight to the
			// fields, bypassing the trimming setters, so strings come back exactly as they were
			// stored.
			m_strTypeCode = info.GetString("TypeCode");
			m_strCombinationCode = info.GetString("CombinationCode");
			// GetValue returns object, so the result is cast; the type passed must be the one used
			// by the matching AddValue call.
			m_QuestionType = (CoEnumerateInteger)info.GetValue("QuestionType", typeof(CoEnumerateInteger));
			m_nOrderNumber = info.GetInt32("OrderNumber");
			m_strOrderTitle = info.GetString("OrderTitle");
			m_decQuestionScore = info.GetDecimal("QuestionScore");
			m_decFromQuestionScore = info.GetDecimal("FromQuestionScore");
			m_decToQuestionScore = info.GetDecimal("ToQuestionScore");
			m_nQuestionNumber = info.GetInt32("QuestionNumber");
			m_nFromQuestionNumber = info.GetInt32("FromQuestionNumber");
			m_nToQuestionNumber = info.GetInt32("ToQuestionNumber");
			m_strTypeIntroduce = info.GetString("TypeIntroduce");
			// IsFail is read the same way as QuestionType, through GetValue and a cast to
			// CoBooleanType.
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
		/// 属性序列化
		/// </summary>
		/// <param name="info">序列化对象</param>
		/// <param name="context">序列化结构</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Each key names one field; renaming a key here without the same change in Deserialize
			// leaves streams written by either version unreadable by the other.
			info.AddValue("TypeCode", m_strTypeCode, typeof(string));
			info.AddValue("CombinationCode", m_strCombinationCode, typeof(string));
			info.AddValue("QuestionType", m_QuestionType, typeof(CoEnumerateInteger));
			info.AddValue("OrderNumber", m_nOrderNumber, typeof(int));
			info.AddValue("OrderTitle", m_strOrderTitle, typeof(string));
			info.AddValue("QuestionScore", m_decQuestionScore, typeof(decimal));
			info.AddValue("FromQuestionScore", m_decFromQuestionScore, typeof(decimal));
			info.AddValue("ToQuestionScore", m_decToQuestionScore, typeof(decimal));
			info.AddValue("QuestionNumber", m_nQuestionNumber, typeof(int));
			info.AddValue("FromQuestionNumber", m_nFromQuestionNumber, typeof(int));
			info.AddValue("ToQuestionNumber", m_nToQuestionNumber, typeof(int));
			info.AddValue("TypeIntroduce", m_strTypeIntroduce, typeof(string));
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
		/// XML反序列化
		/// </summary>
		/// <param name="reader">输入流对象</param>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			// Each value gets its own XmlSerializer, and values are read strictly in the order
			// XmlSerialize writes them. The elements carry only type-based root names, not field
			// names. Reading a decimal where a string was written therefore fails, and swapping
			// two string fields silently swaps their values.
			System.Xml.Serialization.XmlSerializer s;

			// The first element read must be TypeCode, matching the first value written in
			// XmlSerialize.
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTypeCode = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strCombinationCode = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			m_QuestionType = (CoEnumerateInteger)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nOrderNumber = (int)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strOrderTitle = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decQuestionScore = (decimal)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decFromQuestionScore = (decimal)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			m_decToQuestionScore = (decimal)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nQuestionNumber = (int)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nFromQuestionNumber = (int)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			m_nToQuestionNumber = (int)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strTypeIntroduce = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// IsFail is read with a CoBooleanType serializer, so its element must have been
			// written with the same type.
			m_IsFail = (CoBooleanType)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strMakeMan = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			m_strEditMan = (string)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)s.Deserialize(reader);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Remark is the last value written, so it is read last; any field added later must
			// take the same position in both XML methods.
			m_strRemark = (string)s.Deserialize(reader);
		}

		/// <summary>
		/// XML序列化
		/// </summary>
		/// <param name="writer">输出流对象</param>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			// The order of values written here is the only thing that tells XmlDeserialize which
			// field each element belongs to, so both methods must be changed together.
			System.Xml.Serialization.XmlSerializer s;

			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			// Writing starts with TypeCode, the value XmlDeserialize reads first.
			s.Serialize(writer, m_strTypeCode);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strCombinationCode);
			s = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
			s.Serialize(writer, m_QuestionType);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			s.Serialize(writer, m_nOrderNumber);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strOrderTitle);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s.Serialize(writer, m_decQuestionScore);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s.Serialize(writer, m_decFromQuestionScore);
			s = new System.Xml.Serialization.XmlSerializer(typeof(decimal));
			s.Serialize(writer, m_decToQuestionScore);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			s.Serialize(writer, m_nQuestionNumber);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			s.Serialize(writer, m_nFromQuestionNumber);
			s = new System.Xml.Serialization.XmlSerializer(typeof(int));
			s.Serialize(writer, m_nToQuestionNumber);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strTypeIntroduce);
			s = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
			// IsFail is written with a CoBooleanType serializer, matching the type XmlDeserialize
			// expects at this position.
			s.Serialize(writer, m_IsFail);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strMakeMan);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_MakeTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromMakeTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToMakeTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strEditMan);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_EditTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_FromEditTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
			s.Serialize(writer, m_ToEditTime);
			s = new System.Xml.Serialization.XmlSerializer(typeof(string));
			s.Serialize(writer, m_strRemark);
		}

		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆后的结果</returns>
		public override object Clone()
		{
			// Clone builds the copy through the copy constructor, so it has every field of this
			// object; any field added to the class must also be copied there, or Clone will drop
			// it.
			return new TBrCombinationPaperType( this );
		}
		#endregion
		#region 数据桥接
		/// <summary>
		/// 存入JSON键值对
		/// </summary>
		/// <param name="element">键值对存储区</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// JSON keys reuse the binary serialization key names. LoadFromJsonElement must read
			// each key with the helper of the same kind it was saved with.
			JsonSetString(element, "TypeCode", m_strTypeCode);
			JsonSetString(element, "CombinationCode", m_strCombinationCode);
			// QuestionType and IsFail use their own typed helpers rather than JsonSetString, so
			// their loaders must use the matching typed getters.
			JsonSetEnumerateInteger(element, "QuestionType", m_QuestionType);
			JsonSetInteger(element, "OrderNumber", m_nOrderNumber);
			JsonSetString(element, "OrderTitle", m_strOrderTitle);
			JsonSetDecimal(element, "QuestionScore", m_decQuestionScore);
			JsonSetDecimal(element, "FromQuestionScore", m_decFromQuestionScore);
			JsonSetDecimal(element, "ToQuestionScore", m_decToQuestionScore);
			JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
			JsonSetInteger(element, "FromQuestionNumber", m_nFromQuestionNumber);
			JsonSetInteger(element, "ToQuestionNumber", m_nToQuestionNumber);
			JsonSetString(element, "TypeIntroduce", m_strTypeIntroduce);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			// All six time fields go through JsonSetDateTime, including the From/To pairs that the
			// parameterless constructor leaves at their default.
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
		/// 载入JSON键值对
		/// </summary>
		/// <param name="element">键值对存储区</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Loaded values are assigned directly to the fields, bypassing the trimming setters,
			// so JSON strings are kept as they arrive.
			m_strTypeCode = JsonGetString(element, "TypeCode");
			m_strCombinationCode = JsonGetString(element, "CombinationCode");
			m_QuestionType = JsonGetEnumerateInteger(element, "QuestionType");
			m_nOrderNumber = JsonGetInteger(element, "OrderNumber");
			m_strOrderTitle = JsonGetString(element, "OrderTitle");
			m_decQuestionScore = JsonGetDecimal(element, "QuestionScore");
			m_decFromQuestionScore = JsonGetDecimal(element, "FromQuestionScore");
			m_decToQuestionScore = JsonGetDecimal(element, "ToQuestionScore");
			m_nQuestionNumber = JsonGetInteger(element, "QuestionNumber");
			m_nFromQuestionNumber = JsonGetInteger(element, "FromQuestionNumber");
			m_nToQuestionNumber = JsonGetInteger(element, "ToQuestionNumber");
			m_strTypeIntroduce = JsonGetString(element, "TypeIntroduce");
			// IsFail is read back with JsonGetBooleanType, the counterpart of the
			// JsonSetBooleanType call used when saving.
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is loaded last, mirroring the save order, although here the lookup is by key,
			// so the order is not required.
			m_strRemark = JsonGetString(element, "Remark");
		}
		#endregion
		#endregion
	}
}
