/*
 * Holds one record as plain fields: four string codes, two enum-typed states, make and edit
 * authors with timestamps, start/end time bounds and a remark. It converts that record to and from
 * three formats: binary SerializationInfo, XML and a Hashtable JSON element. String setters trim
 * their input, while the other setters store values as given. Each format has a write method and a
 * read method that must handle the same fields under the same keys, and the XML pair must also
 * keep the same order. Clone goes through the copy constructor, which copies every field from the
 * source.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
	/// <summary>
	/// 实体类，管理score_exam_import_regist表
	/// 创建日期：2017/12/26 8:59:28
	/// 版本： Version 1.0.0
	/// </summary>
	[Serializable]
	public class TBrScorExamImportRegist : TBoDatum
	{
		/// <summary>
		/// Every string field starts as string.Empty in the default constructor, and the string
		/// setters trim. A stored string can only keep surrounding whitespace if it arrives through
		/// deserialization or JSON loading, because those assign the fields directly.
		/// </summary>
		private string m_strImportCode;/// <summary>导入编码</summary>
		private string m_strExamCode;/// <summary>考试编码</summary>
		private string m_strSchoolCode;/// <summary>学校编码</summary>
		private string m_strClassCode;/// <summary>班级编码</summary>
		private CoEnumerateInteger m_ImportState;/// <summary>导入状态</summary>
		private CoBooleanType m_IsFail;/// <summary>是否失败:1是,0否</summary>
		private string m_strMakeMan;/// <summary>制单人</summary>
		private DateTime m_MakeTime;/// <summary>制单时间</summary>
		private DateTime m_FromMakeTime;/// <summary>制单时间开始</summary>
		private DateTime m_ToMakeTime;/// <summary>制单时间结束</summary>
		private string m_strEditMan;/// <summary>编辑人</summary>
		private DateTime m_EditTime;/// <summary>编辑日期</summary>
		private DateTime m_FromEditTime;/// <summary>编辑日期开始</summary>
		private DateTime m_ToEditTime;/// <summary>编辑日期结束</summary>
		private string m_strRemark;/// <summary>备注</summary>

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrScorExamImportRegist()
		{
			m_strImportCode = string.Empty;
			m_strExamCode = string.Empty;
			m_strSchoolCode = string.Empty;
			m_strClassCode = string.Empty;
			m_ImportState = CoEnumerateInteger.Unknown;
			// IsFail starts as the enum cast of -1, so before any assignment its numeric value is
			// -1 whether or not the enum names that value.
			m_IsFail = (CoBooleanType)(-1);
			m_strMakeMan = string.Empty;
			// The From/To time fields are not assigned here, so they keep default(DateTime). That
			// equals DateTime.MinValue, the same value MakeTime and EditTime are given explicitly.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
			
		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrScorExamImportRegist(TBrScorExamImportRegist reference)
		{
			// With a null source the constructor returns before assigning anything. It does not
			// chain to the default constructor, so strings stay null and the enum and DateTime
			// fields stay at their zero defaults, rather than the values the default constructor
			// assigns.
			if (reference == null)
				return;
			// Values are read through the getters, which return the fields unchanged, and written
			// straight to the fields, so no trimming is reapplied. Strings are shared references,
			// which is harmless because strings are immutable.
			m_strImportCode = reference.ImportCode;
			m_strExamCode = reference.ExamCode;
			m_strSchoolCode = reference.SchoolCode;
			m_strClassCode = reference.ClassCode;
			m_ImportState = reference.ImportState;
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
		/// 序列化构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrScorExamImportRegist(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// 导入编码
		/// </summary>
		public string ImportCode
		{
			get
			{
				return m_strImportCode;
			}
			set
			{
				// Trim is called on the value, so assigning null throws NullReferenceException;
				// for example " A01 " is stored as "A01". The same applies to every string setter
				// in this class.
				m_strImportCode = value.Trim();
			}
		}

		/// <summary>
		/// 考试编码
		/// </summary>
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

		/// <summary>
		/// 学校编码
		/// </summary>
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

		/// <summary>
		/// 班级编码
		/// </summary>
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

		/// <summary>
		/// 导入状态
		/// </summary>
		public CoEnumerateInteger ImportState
		{
			get
			{
				return m_ImportState;
			}
			set
			{
				m_ImportState = value;
			}
		}

		/// <summary>
		/// 是否失败:1是,0否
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
				m_strMakeMan = value.Trim();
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
				m_MakeTime = value;
			}
		}

		/// <summary>
		/// 制单时间开始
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
		/// 制单时间结束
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
		/// 编辑日期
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
		/// 编辑日期开始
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
		/// 编辑日期结束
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
				m_strRemark = value.Trim();
			}
		}

		/// <summary>
		/// 序列化反操作函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Keys must match those written by Serialize exactly, because SerializationInfo throws
			// SerializationException when a key is missing. Renaming or adding a field therefore
			// needs both methods changed together. Values are assigned to the fields directly,
			// bypassing the trimming setters.
			m_strImportCode = info.GetString("ImportCode");
			m_strExamCode = info.GetString("ExamCode");
			m_strSchoolCode = info.GetString("SchoolCode");
			m_strClassCode = info.GetString("ClassCode");
			// Enum values come back through GetValue with the declared type and are cast back;
			// that type must match the typeof used when the value was added.
			m_ImportState = (CoEnumerateInteger)info.GetValue("ImportState", typeof(CoEnumerateInteger));
			// IsFail is stored and read as the CoBooleanType enum itself, so a raw value such as
			// the -1 from the default constructor round-trips unchanged.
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
		/// 序列化函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Each field is added under its property name with its declared type; the set of keys
			// written here is exactly what Deserialize reads back.
			info.AddValue("ImportCode", m_strImportCode, typeof(string));
			info.AddValue("ExamCode", m_strExamCode, typeof(string));
			info.AddValue("SchoolCode", m_strSchoolCode, typeof(string));
			info.AddValue("ClassCode", m_strClassCode, typeof(string));
			info.AddValue("ImportState", m_ImportState, typeof(CoEnumerateInteger));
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
		/// XML序列化反操作函数
		/// </summary>
		/// <param name="reader"></param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Fields are read strictly by position: each new XmlSerializer consumes one element
			// from the reader, so the order here must match XmlSerialize field for field. Swapping
			// two string fields would silently swap their values, and misaligning a string with a
			// DateTime makes deserialization throw.
			XmlSerializer xser = new XmlSerializer(typeof(string));
			m_strImportCode = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strExamCode = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strSchoolCode = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strClassCode = (string)xser.Deserialize(reader);
		
			// A separate serializer is built for each type because an XmlSerializer handles only
			// the type it was constructed for.
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			m_ImportState = (CoEnumerateInteger)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strEditMan = (string)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xser.Deserialize(reader);
		
			xser = new XmlSerializer(typeof(string));
			m_strRemark = (string)xser.Deserialize(reader);
		}
        
		/// <summary>
		/// XML序列化函数
		/// </summary>
		/// <param name="writer"></param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Each value is written as its own root element with no field name, so the XML carries
			// no key. Only the order of these calls tells XmlDeserialize which value is which when
			// it reads them back.
			XmlSerializer xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strImportCode);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strExamCode);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strSchoolCode);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strClassCode);
		
			xser = new XmlSerializer(typeof(CoEnumerateInteger));
			xser.Serialize(writer, m_ImportState);
		
			xser = new XmlSerializer(typeof(CoBooleanType));
			xser.Serialize(writer, m_IsFail);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strMakeMan);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_MakeTime);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_FromMakeTime);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_ToMakeTime);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strEditMan);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_EditTime);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_FromEditTime);
		
			xser = new XmlSerializer(typeof(DateTime));
			xser.Serialize(writer, m_ToEditTime);
		
			xser = new XmlSerializer(typeof(string));
			xser.Serialize(writer, m_strRemark);
		}
        
		/// <summary>
		/// 克隆函数
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy is made by the copy constructor, so it holds every field of this instance,
			// and reassigning the clone's fields does not affect this one.
			return new TBrScorExamImportRegist(this);
		}

		/// <summary>
		/// 保存Json元素的函数
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			// Keys here must equal the keys LoadFromJsonElement reads. A typed helper is used per
			// field kind, so enum, boolean-type and DateTime values are each written by their own
			// helper.
			JsonSetString(element, "ImportCode", m_strImportCode);
			JsonSetString(element, "ExamCode", m_strExamCode);
			JsonSetString(element, "SchoolCode", m_strSchoolCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetEnumerateInteger(element, "ImportState", m_ImportState);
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

		/// <summary>
		/// 反解Json元素的函数
		/// </summary>
		/// <param name="element">Json元素</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			// Each field is overwritten from the element through the helper matching its type.
			// What a helper returns for an absent key is decided by the base class, and the result
			// is assigned without trimming.
			m_strImportCode = JsonGetString(element, "ImportCode");
			m_strExamCode = JsonGetString(element, "ExamCode");
			m_strSchoolCode = JsonGetString(element, "SchoolCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_ImportState = JsonGetEnumerateInteger(element, "ImportState");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
