/*
 * Holds one paper-type record as twenty-two private fields, each read and written through a
 * property of the same name. The record travels along four routes: the copy constructor used by
 * Clone, binary Serialize/Deserialize keyed by name, XmlSerialize/XmlDeserialize matched by
 * position, and Json save and load keyed by name. These conversion members override TBoDatum, so
 * the base class decides when they run. Every route lists the same fields. Adding a field means
 * changing both constructors, adding a property, and updating all six conversion methods, with the
 * two XML methods kept in the same order.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Galnolor.EpsInterface.PaperType
{
	/// <summary>
	/// 招聘企业端=>智考试卷类型表实体类数据类
	/// </summary>
	[Serializable()]
	public class TBrPaperType : TBoDatum
	{
		/// <summary>
		/// Each field backs the property with the matching name. String fields are trimmed when
		/// assigned through a property, but the load methods below assign them directly, so loaded
		/// strings keep whatever surrounding spaces or nulls the source held.
		/// </summary>
		private	string	m_strTypeCode;
		private	string	m_strTestCode;
		/// <summary>
		/// The CoEnumerateInteger field starts at its Unknown member. Every format handles it with
		/// a call specific to its type, never as a plain int, so any change to its type must be
		/// carried into each of those calls.
		/// </summary>
		private	CoEnumerateInteger	m_QuestionType;
		private	int	m_nOrderNumber;
		private	string	m_strOrderTitle;
		private	decimal	m_decQuestionScore;
		/// <summary>
		/// The From/To score, count, make-time and edit-time fields are stored and round-tripped
		/// like any other field. Nothing in this class compares a pair or checks that From is not
		/// above To.
		/// </summary>
		private	decimal	m_decFromQuestionScore;
		private	decimal	m_decToQuestionScore;
		private	int	m_nQuestionNumber;
		private	int	m_nFromQuestionNumber;
		private	int	m_nToQuestionNumber;
		private	string	m_strTypeIntroduce;
		/// <summary>
		/// The CoBooleanType field starts at Unknown rather than at a true or false value. Like
		/// QuestionType, it is written and read only through calls specific to its type.
		/// </summary>
		private	CoBooleanType	m_IsFail;
		private	string	m_strMakeMan;
		private	DateTime	m_MakeTime;
		private	DateTime	m_FromMakeTime;
		private	DateTime	m_ToMakeTime;
		private	string	m_strEditMan;
		private	DateTime	m_EditTime;
		private	DateTime	m_FromEditTime;
		private	DateTime	m_ToEditTime;
		private	string	m_strRemark;

		///<summary>
		/// 构造函数
		///</summary>
		public TBrPaperType()
		{
			// A new instance starts from these initial values rather than the CLR defaults.
			// Strings are empty, the two enum-like fields are Unknown, the three decimals are
			// -1.0M, the three ints are Int32.MinValue, and MakeTime and EditTime are
			// DateTime.MinValue.
			m_strTypeCode = String.Empty;
			m_strTestCode = String.Empty;
			m_QuestionType = CoEnumerateInteger.Unknown;
			m_nOrderNumber = Int32.MinValue;
			m_strOrderTitle = String.Empty;
			m_decQuestionScore = -1.0M;
			m_decFromQuestionScore = -1.0M;
			m_decToQuestionScore = -1.0M;
			m_nQuestionNumber = Int32.MinValue;
			m_nFromQuestionNumber = Int32.MinValue;
			m_nToQuestionNumber = Int32.MinValue;
			m_strTypeIntroduce = String.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = String.Empty;
			// The four From/To date fields are not assigned here. They keep default(DateTime),
			// which equals DateTime.MinValue, so all six dates still start at the same value.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = String.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = String.Empty;
		}

		///<summary>
		/// 构造函数
		///</summary>
		///<param name="reference">对类型实例的引用</param>
		public TBrPaperType(TBrPaperType reference) 
		{
			// With a null reference this constructor returns before copying anything. Because it
			// does not chain to the parameterless constructor, every field then keeps its CLR
			// default: null strings and zero numbers, not the empty strings and -1.0M or
			// Int32.MinValue values the other constructor sets.
			if (reference == null)
				return;
			// Values are read through the public getters, which return the fields unchanged, and
			// written straight into the fields without Trim. A copy therefore keeps any untrimmed
			// or null string that reached the source through a load method, and a null string here
			// raises no exception.
			m_strTypeCode = reference.TypeCode;
			m_strTestCode = reference.TestCode;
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

		///<summary>
		/// 构造反串行器
		///</summary>
		///<param name="info">串行信息</param>
		///<param name="context">串行上下文</param>
		protected TBrPaperType(SerializationInfo info, StreamingContext context) : base( info, context )
		{
		}

		/// <summary>
		/// 试卷类型代号属性
		/// </summary>
		public	string	TypeCode
		{
			get { return m_strTypeCode; }
			// The setter calls Trim, so assigning null throws NullReferenceException; callers must
			// pass String.Empty instead. Assigning "  T01 " stores "T01", and later reads return
			// the trimmed text.
			set { m_strTypeCode = value.Trim(); }
		}

		/// <summary>
		/// 考试代号属性
		/// </summary>
		public	string	TestCode
		{
			get { return m_strTestCode; }
			set { m_strTestCode = value.Trim(); }
		}

		/// <summary>
		/// 题目类型属性
		/// </summary>
		public	CoEnumerateInteger	QuestionType
		{
			get { return m_QuestionType; }
			set { m_QuestionType = value; }
		}

		/// <summary>
		/// 序号属性
		/// </summary>
		public	int	OrderNumber
		{
			get { return m_nOrderNumber; }
			// There is no range check, so negative values, including the Int32.MinValue initial
			// value, can be assigned and will be carried through every format unchanged.
			set { m_nOrderNumber = value; }
		}

		/// <summary>
		/// 题型标题属性
		/// </summary>
		public	string	OrderTitle
		{
			get { return m_strOrderTitle; }
			set { m_strOrderTitle = value.Trim(); }
		}

		/// <summary>
		/// 题目分数属性
		/// </summary>
		public	decimal	QuestionScore
		{
			get { return m_decQuestionScore; }
			// Stored exactly as given. A negative score such as the initial -1.0M is accepted by
			// the setter and written out by every serializer.
			set { m_decQuestionScore = value; }
		}

		/// <summary>
		/// (起始)题目分数属性
		/// </summary>
		public	decimal	FromQuestionScore
		{
			get { return m_decFromQuestionScore; }
			set { m_decFromQuestionScore = value; }
		}

		/// <summary>
		/// (截止)题目分数属性
		/// </summary>
		public	decimal	ToQuestionScore
		{
			get { return m_decToQuestionScore; }
			set { m_decToQuestionScore = value; }
		}

		/// <summary>
		/// 题目数量属性
		/// </summary>
		public	int	QuestionNumber
		{
			get { return m_nQuestionNumber; }
			set { m_nQuestionNumber = value; }
		}

		/// <summary>
		/// (起始)题目数量属性
		/// </summary>
		public	int	FromQuestionNumber
		{
			get { return m_nFromQuestionNumber; }
			set { m_nFromQuestionNumber = value; }
		}

		/// <summary>
		/// (截止)题目数量属性
		/// </summary>
		public	int	ToQuestionNumber
		{
			get { return m_nToQuestionNumber; }
			set { m_nToQuestionNumber = value; }
		}

		/// <summary>
		/// 题型介绍属性
		/// </summary>
		public	string	TypeIntroduce
		{
			get { return m_strTypeIntroduce; }
			// Like the other string setters, it trims the value and throws on null, so a text of
			// only spaces is stored as an empty string.
			set { m_strTypeIntroduce = value.Trim(); }
		}

		/// <summary>
		/// 是否计入试卷失败标志属性
		/// </summary>
		public	CoBooleanType	IsFail
		{
			get { return m_IsFail; }
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 创建人属性
		/// </summary>
		public	string	MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 创建日期属性
		/// </summary>
		public	DateTime	MakeTime
		{
			get { return m_MakeTime; }
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// (起始)创建日期属性
		/// </summary>
		public	DateTime	FromMakeTime
		{
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// (截止)创建日期属性
		/// </summary>
		public	DateTime	ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 修改人属性
		/// </summary>
		public	string	EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 修改日期属性
		/// </summary>
		public	DateTime	EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// (起始)修改日期属性
		/// </summary>
		public	DateTime	FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// (截止)修改日期属性
		/// </summary>
		public	DateTime	ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注属性
		/// </summary>
		public	string	Remark
		{
			get { return m_strRemark; }
			// Trimming applies to Remark as well, so "  note  " becomes "note". A null assignment
			// throws before the field changes.
			set { m_strRemark = value.Trim(); }
		}

		///<summary>
		/// 输出到反串行器
		///</summary>
		///<param name="info">串行信息</param>
		///<param name="context">串行上下文</param>
		///<returns>无返回值</returns>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{			
			// Each key read here must have been written by Serialize with a compatible type.
			// SerializationInfo throws SerializationException when a key is absent, so a stream
			// lacking any of these twenty-two names fails instead of leaving that field at its
			// default.
			m_strTypeCode = (string)info.GetString("TypeCode");
			m_strTestCode = (string)info.GetString("TestCode");
			// Enum-like values are fetched with GetValue and the same declared type that Serialize
			// passed as its typeof argument, so the two sides must change together.
			m_QuestionType = (CoEnumerateInteger)info.GetValue("QuestionType", typeof(CoEnumerateInteger));
			m_nOrderNumber = (int)info.GetInt32("OrderNumber");
			m_strOrderTitle = (string)info.GetString("OrderTitle");
			m_decQuestionScore = (decimal)info.GetDecimal("QuestionScore");
			m_decFromQuestionScore = (decimal)info.GetDecimal("FromQuestionScore");
			m_decToQuestionScore = (decimal)info.GetDecimal("ToQuestionScore");
			m_nQuestionNumber = (int)info.GetInt32("QuestionNumber");
			m_nFromQuestionNumber = (int)info.GetInt32("FromQuestionNumber");
			m_nToQuestionNumber = (int)info.GetInt32("ToQuestionNumber");
			m_strTypeIntroduce = (string)info.GetString("TypeIntroduce");
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan = (string)info.GetString("MakeMan");
			m_MakeTime = (DateTime)info.GetDateTime("MakeTime");
			m_FromMakeTime = (DateTime)info.GetDateTime("FromMakeTime");
			m_ToMakeTime = (DateTime)info.GetDateTime("ToMakeTime");
			m_strEditMan = (string)info.GetString("EditMan");
			m_EditTime = (DateTime)info.GetDateTime("EditTime");
			m_FromEditTime = (DateTime)info.GetDateTime("FromEditTime");
			m_ToEditTime = (DateTime)info.GetDateTime("ToEditTime");
			// Strings restored here go straight into the fields and skip the trimming setters, so
			// a null written by Serialize comes back as null.
			m_strRemark = (string)info.GetString("Remark");
		}

		///<summary>
		/// 输出到序列化串器
		///</summary>
		///<param name="info">串行信息</param>
		///<param name="context">串行上下文</param>
		///<returns>无返回值</returns>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{			
			// Writes the same twenty-two keys that Deserialize reads, named after the properties.
			// Renaming a key on only one side makes every later Deserialize of that data throw.
			info.AddValue("TypeCode", m_strTypeCode, typeof(string));
			info.AddValue("TestCode", m_strTestCode, typeof(string));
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

		///<summary>
		/// 从Xml格式的输入流载入
		///</summary>
		///<param name="reader">输入流</param>
		///<returns>无返回值</returns>
		protected override void XmlDeserialize(XmlReader reader)
		{			
			// Reads one XML element per field, in exactly the order XmlSerialize wrote them.
			// XmlSerializer names the root element after the type (string, int, decimal,
			// dateTime), so TypeCode and TestCode are both plain string elements and only their
			// position tells them apart.
			XmlSerializer xmlSerializerTypeCode = new XmlSerializer(typeof(string));
			m_strTypeCode = (string)xmlSerializerTypeCode.Deserialize(reader);
			XmlSerializer xmlSerializerTestCode = new XmlSerializer(typeof(string));
			m_strTestCode = (string)xmlSerializerTestCode.Deserialize(reader);
			// If the element at the reader's position is not what the serializer for this type
			// expects, Deserialize throws InvalidOperationException. A missing value between two
			// strings fails silently instead: without the TypeCode element, TestCode's text lands
			// in m_strTypeCode and every later string shifts by one.
			XmlSerializer xmlSerializerQuestionType = new XmlSerializer(typeof(CoEnumerateInteger));
			m_QuestionType = (CoEnumerateInteger)xmlSerializerQuestionType.Deserialize(reader);
			XmlSerializer xmlSerializerOrderNumber = new XmlSerializer(typeof(int));
			m_nOrderNumber = (int)xmlSerializerOrderNumber.Deserialize(reader);
			XmlSerializer xmlSerializerOrderTitle = new XmlSerializer(typeof(string));
			m_strOrderTitle = (string)xmlSerializerOrderTitle.Deserialize(reader);
			XmlSerializer xmlSerializerQuestionScore = new XmlSerializer(typeof(decimal));
			m_decQuestionScore = (decimal)xmlSerializerQuestionScore.Deserialize(reader);
			XmlSerializer xmlSerializerFromQuestionScore = new XmlSerializer(typeof(decimal));
			m_decFromQuestionScore = (decimal)xmlSerializerFromQuestionScore.Deserialize(reader);
			XmlSerializer xmlSerializerToQuestionScore = new XmlSerializer(typeof(decimal));
			m_decToQuestionScore = (decimal)xmlSerializerToQuestionScore.Deserialize(reader);
			XmlSerializer xmlSerializerQuestionNumber = new XmlSerializer(typeof(int));
			m_nQuestionNumber = (int)xmlSerializerQuestionNumber.Deserialize(reader);
			XmlSerializer xmlSerializerFromQuestionNumber = new XmlSerializer(typeof(int));
			m_nFromQuestionNumber = (int)xmlSerializerFromQuestionNumber.Deserialize(reader);
			XmlSerializer xmlSerializerToQuestionNumber = new XmlSerializer(typeof(int));
			m_nToQuestionNumber = (int)xmlSerializerToQuestionNumber.Deserialize(reader);
			XmlSerializer xmlSerializerTypeIntroduce = new XmlSerializer(typeof(string));
			m_strTypeIntroduce = (string)xmlSerializerTypeIntroduce.Deserialize(reader);
			XmlSerializer xmlSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xmlSerializerIsFail.Deserialize(reader);
			XmlSerializer xmlSerializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xmlSerializerMakeMan.Deserialize(reader);
			XmlSerializer xmlSerializerMakeTime = new XmlSerializer(typeof(DateTime));
			// Dates come back as written by XmlSerialize, so a fresh instance's DateTime.MinValue
			// survives the round trip as a normal element.
			m_MakeTime = (DateTime)xmlSerializerMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xmlSerializerFromMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xmlSerializerToMakeTime.Deserialize(reader);
			XmlSerializer xmlSerializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xmlSerializerEditMan.Deserialize(reader);
			XmlSerializer xmlSerializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xmlSerializerEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xmlSerializerFromEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xmlSerializerToEditTime.Deserialize(reader);
			XmlSerializer xmlSerializerRemark = new XmlSerializer(typeof(string));
			// Remark is the last element consumed, mirroring its last place in XmlSerialize. Any
			// field added must be read here at the same position where it is written.
			m_strRemark = (string)xmlSerializerRemark.Deserialize(reader);
		}

		///<summary>
		/// 输出到Xml格式的输出流
		///</summary>
		///<param name="writer">输出流</param>
		///<returns>无返回值</returns>
		protected override void XmlSerialize(XmlWriter writer)
		{			
			// A new XmlSerializer is built for each field, and each value is written as its own
			// element in a fixed order. The order is two strings, the QuestionType value, an int,
			// a string, three decimals, three ints, a string, the IsFail value, a string, three
			// DateTimes, a string, three DateTimes and a string.
			XmlSerializer xmlSerializerTypeCode = new XmlSerializer(typeof(string));
			xmlSerializerTypeCode.Serialize(writer, m_strTypeCode);
			XmlSerializer xmlSerializerTestCode = new XmlSerializer(typeof(string));
			xmlSerializerTestCode.Serialize(writer, m_strTestCode);
			XmlSerializer xmlSerializerQuestionType = new XmlSerializer(typeof(CoEnumerateInteger));
			xmlSerializerQuestionType.Serialize(writer, m_QuestionType);
			XmlSerializer xmlSerializerOrderNumber = new XmlSerializer(typeof(int));
			xmlSerializerOrderNumber.Serialize(writer, m_nOrderNumber);
			XmlSerializer xmlSerializerOrderTitle = new XmlSerializer(typeof(string));
			xmlSerializerOrderTitle.Serialize(writer, m_strOrderTitle);
			XmlSerializer xmlSerializerQuestionScore = new XmlSerializer(typeof(decimal));
			xmlSerializerQuestionScore.Serialize(writer, m_decQuestionScore);
			XmlSerializer xmlSerializerFromQuestionScore = new XmlSerializer(typeof(decimal));
			xmlSerializerFromQuestionScore.Serialize(writer, m_decFromQuestionScore);
			XmlSerializer xmlSerializerToQuestionScore = new XmlSerializer(typeof(decimal));
			xmlSerializerToQuestionScore.Serialize(writer, m_decToQuestionScore);
			XmlSerializer xmlSerializerQuestionNumber = new XmlSerializer(typeof(int));
			xmlSerializerQuestionNumber.Serialize(writer, m_nQuestionNumber);
			XmlSerializer xmlSerializerFromQuestionNumber = new XmlSerializer(typeof(int));
			xmlSerializerFromQuestionNumber.Serialize(writer, m_nFromQuestionNumber);
			XmlSerializer xmlSerializerToQuestionNumber = new XmlSerializer(typeof(int));
			xmlSerializerToQuestionNumber.Serialize(writer, m_nToQuestionNumber);
			XmlSerializer xmlSerializerTypeIntroduce = new XmlSerializer(typeof(string));
			xmlSerializerTypeIntroduce.Serialize(writer, m_strTypeIntroduce);
			XmlSerializer xmlSerializerIsFail = new XmlSerializer(typeof(CoBooleanType));
			// IsFail is written with a serializer for CoBooleanType, so XmlDeserialize must read
			// it at this same point with that same type.
			xmlSerializerIsFail.Serialize(writer, m_IsFail);
			XmlSerializer xmlSerializerMakeMan = new XmlSerializer(typeof(string));
			xmlSerializerMakeMan.Serialize(writer, m_strMakeMan);
			XmlSerializer xmlSerializerMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerMakeTime.Serialize(writer, m_MakeTime);
			XmlSerializer xmlSerializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromMakeTime.Serialize(writer, m_FromMakeTime);
			XmlSerializer xmlSerializerToMakeTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToMakeTime.Serialize(writer, m_ToMakeTime);
			XmlSerializer xmlSerializerEditMan = new XmlSerializer(typeof(string));
			xmlSerializerEditMan.Serialize(writer, m_strEditMan);
			XmlSerializer xmlSerializerEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerEditTime.Serialize(writer, m_EditTime);
			XmlSerializer xmlSerializerFromEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerFromEditTime.Serialize(writer, m_FromEditTime);
			XmlSerializer xmlSerializerToEditTime = new XmlSerializer(typeof(DateTime));
			xmlSerializerToEditTime.Serialize(writer, m_ToEditTime);
			XmlSerializer xmlSerializerRemark = new XmlSerializer(typeof(string));
			xmlSerializerRemark.Serialize(writer, m_strRemark);
		}

		///<summary>
		/// 克隆对象
		///</summary>
		///<returns>克隆的对象</returns>
		public override object Clone()
		{
			// Builds the copy through the copy constructor, which copies all twenty-two fields
			// directly. Because this is never null, that constructor's early return on null is not
			// taken here.
			return new TBrPaperType(this);
		}

		///<summary>
		/// 输出对象至Json对象元素
		///</summary>
		///<param name="element">Json对象元素</param>
		///<returns>无返回值</returns>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Writes one hashtable entry per field under the property's name through the base
			// class's typed helpers. The helper chosen for each field must match the getter used
			// for it in LoadFromJsonElement, or the value cannot be read back as the same type.
			JsonSetString(element, "TypeCode", m_strTypeCode);
			JsonSetString(element, "TestCode", m_strTestCode);
			// QuestionType and IsFail go through their own enumeration and boolean helpers rather
			// than the integer one, and loading uses the matching typed getters.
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
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
		}

		///<summary>
		/// 从Json对象元素载入
		///</summary>
		///<param name="element">Json对象元素</param>
		///<returns>无返回值</returns>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Reads each entry by the same key SaveToJsonElement used and assigns the field
			// directly, so strings again skip the trimming setter. What a missing or mistyped
			// entry yields is decided by the inherited JsonGet helpers, not by this class.
			m_strTypeCode = JsonGetString(element, "TypeCode");
			m_strTestCode = JsonGetString(element, "TestCode");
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
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last of the twenty-two keys, so the save and load lists stay
			// one-to-one. A field added to one method must also be added to the other under the
			// same key.
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
