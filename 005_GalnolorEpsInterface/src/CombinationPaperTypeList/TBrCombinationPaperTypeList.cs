/*
 * Holds one combination paper type list entry: a type list code, a combination code, a question
 * type code, a chapter code and a question count, plus deletion state, creator and editor audit
 * data and a remark. It moves that state in and out of three formats through overrides of
 * TBoDatum: binary SerializationInfo, positional XML and a JSON Hashtable. Each format has a write
 * method and a read method that must cover the same fields; the binary and JSON pairs match values
 * by key name, while the XML pair matches them only by order. Property setters trim strings, but
 * the constructors and every reader assign fields directly, so values arriving that way are stored
 * as given.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
	/// <summary>
	/// Adding a field means touching the field list, both ordinary constructors, a property, and
	/// all six format methods, keeping the new XML read and write at the same position in the
	/// sequence.
	/// </summary>
	[Serializable]
	public class TBrCombinationPaperTypeList : TBoDatum
	{
		#region 类成员
		private String		m_strTypeListCode;  //编号
		private String		m_strCombinationCode;  //组合编号
		private String		m_strTypeCode;  //题型编号
		private String		m_strChapterCode;  //章节编号
		/// <summary>
		/// Starts at int.MinValue rather than 0, so a count that was never assigned is distinct
		/// from a real count of 0.
		/// </summary>
		private int			m_nQuestionNumber;  //试题数量
		private CoBooleanType m_IsFail;  //删除状态
		private String		m_strMakeMan;  //建档人
		private DateTime	m_MakeTime;  //建档时间
		/// <summary>
		/// The parameterless constructor does not set this field or m_ToMakeTime, so they start at
		/// default(DateTime), which equals DateTime.MinValue; they still go through every format
		/// and the copy constructor just like MakeTime.
		/// </summary>
		private DateTime	m_FromMakeTime;  //建档时间
		private DateTime	m_ToMakeTime;  //建档时间
		private String		m_strEditMan;  //修改人
		private DateTime	m_EditTime;  //修改时间
		/// <summary>
		/// Like the make-time pair, this field and m_ToEditTime are left at default(DateTime) by
		/// the parameterless constructor but are copied and serialized everywhere.
		/// </summary>
		private DateTime	m_FromEditTime;  //修改时间
		private DateTime	m_ToEditTime;  //修改时间
		private String		m_strRemark;  //备注

		#endregion
		#region 构造函数

		/// <summary>
		/// Strings start as String.Empty rather than null and IsFail starts as
		/// CoBooleanType.Unknown, giving a fresh object a defined value in every field.
		/// </summary>
		public TBrCombinationPaperTypeList()
			: base()
		{
			m_strTypeListCode = String.Empty;  //编号
			m_strCombinationCode = String.Empty;  //组合编号
			m_strTypeCode = String.Empty;  //题型编号
			m_strChapterCode = String.Empty;  //章节编号
			m_nQuestionNumber = int.MinValue;  //试题数量
			m_IsFail = CoBooleanType.Unknown;  //删除状态
			m_strMakeMan = String.Empty;  //建档人
			m_MakeTime = DateTime.MinValue;  //建档时间
			m_strEditMan = String.Empty;  //修改人
			m_EditTime = DateTime.MinValue;  //修改时间
			m_strRemark = String.Empty;  //备注
		}
		// CopyFrom 拷贝构造函数
		public TBrCombinationPaperTypeList(TBrCombinationPaperTypeList reference)
		{
			// A null reference returns at once. Because this constructor does not chain to the
			// parameterless one, the fields then keep CLR defaults: null strings, a count of 0 and
			// default dates, not the empty strings, int.MinValue and Unknown set above.
			if (null == reference)
				return;
			// Values are read through the getters but written straight to the fields, skipping the
			// setters' Trim, so a null string in the source is copied without an exception.
			m_strTypeListCode = reference.TypeListCode;
			m_strCombinationCode = reference.CombinationCode;
			m_strTypeCode = reference.TypeCode;
			m_strChapterCode = reference.ChapterCode;
			m_nQuestionNumber = reference.QuestionNumber;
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

		// 反序列化构造函数
		protected TBrCombinationPaperTypeList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion
		#region 属性
		public String TypeListCode
		{
			get	{return m_strTypeListCode;}
			set
			{
				// Every string setter here trims leading and trailing white space, so " A01 " is
				// stored as "A01"; a null value throws NullReferenceException from Trim.
				m_strTypeListCode = value.Trim();
			}
		}
		public String CombinationCode
		{
			get	{return m_strCombinationCode;}
			set
			{
				m_strCombinationCode = value.Trim();
			}
		}
		public String TypeCode
		{
			get	{return m_strTypeCode;}
			set
			{
				m_strTypeCode = value.Trim();
			}
		}
		public String ChapterCode
		{
			get	{return m_strChapterCode;}
			set
			{
				m_strChapterCode = value.Trim();
			}
		}
		public int QuestionNumber
		{
			get	{return m_nQuestionNumber;}
			set
			{
				// No range check: negative counts and int.MinValue are stored as given.
				m_nQuestionNumber = value;
			}
		}
		public CoBooleanType IsFail
		{
			get	{return m_IsFail;}
			set
			{
				m_IsFail = value;
			}
		}
		public String MakeMan
		{
			get	{return m_strMakeMan;}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		public DateTime MakeTime
		{
			get	{return m_MakeTime;}
			set
			{
				m_MakeTime = value;
			}
		}
		public DateTime FromMakeTime
		{
			get	{return m_FromMakeTime;}
			set
			{
				m_FromMakeTime = value;
			}
		}
		public DateTime ToMakeTime
		{
			get	{return m_ToMakeTime;}
			set
			{
				m_ToMakeTime = value;
			}
		}
		public String EditMan
		{
			get	{return m_strEditMan;}
			set
			{
				m_strEditMan = value.Trim();
			}
		}
		public DateTime EditTime
		{
			get	{return m_EditTime;}
			set
			{
				m_EditTime = value;
			}
		}
		public DateTime FromEditTime
		{
			get	{return m_FromEditTime;}
			set
			{
				m_FromEditTime = value;
			}
		}
		public DateTime ToEditTime
		{
			get	{return m_ToEditTime;}
			set
			{
				m_ToEditTime = value;
			}
		}
		public String Remark
		{
			get	{return m_strRemark;}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		#endregion

		#region IBoBusiness 成员

		/// <summary>
		/// Reads each field by the same key Serialize writes. Lookup is by name, so order does not
		/// matter here, but a key absent from info makes SerializationInfo throw
		/// SerializationException, so renaming a key breaks reading data written under the old
		/// name.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strTypeListCode = info.GetString("TypeListCode");
			m_strCombinationCode = info.GetString("CombinationCode");
			m_strTypeCode = info.GetString("TypeCode");
			m_strChapterCode = info.GetString("ChapterCode");
			m_nQuestionNumber = info.GetInt32("QuestionNumber");
			// GetValue returns object and needs the requested type, so the result is cast back to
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
		/// Keys equal the property names; any change must be mirrored in Deserialize, and each
		/// declared type must match the Get call used there.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("TypeListCode", m_strTypeListCode, typeof(String));
			info.AddValue("CombinationCode", m_strCombinationCode, typeof(String));
			info.AddValue("TypeCode", m_strTypeCode, typeof(String));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(String));
			info.AddValue("QuestionNumber", m_nQuestionNumber, typeof(int));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			info.AddValue("MakeMan", m_strMakeMan, typeof(String));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(String));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(String));
		}
		/// <summary>
		/// Reads fields by position only. Each new XmlSerializer consumes the next element from
		/// reader, whose root element is named after the type, not the field. The sequence must
		/// mirror XmlSerialize exactly: swapping two String reads silently swaps their values, and
		/// a type mismatch makes Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer xs = new XmlSerializer(typeof(String));
			m_strTypeListCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strCombinationCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strTypeCode = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strChapterCode = (String)xs.Deserialize(reader);
			// The count sits fifth, between ChapterCode and IsFail, matching its place in
			// XmlSerialize.
			xs = new XmlSerializer(typeof(int));
			m_nQuestionNumber = (int)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strMakeMan = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strEditMan = (String)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)xs.Deserialize(reader);
			xs = new XmlSerializer(typeof(String));
			m_strRemark = (String)xs.Deserialize(reader);

		}
		/// <summary>
		/// Writes fifteen consecutive elements onto writer, one per field in declaration order,
		/// with no field names, which is why XmlDeserialize must read them back in this same order.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strTypeListCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strCombinationCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strTypeCode);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strChapterCode);
			xs = new XmlSerializer(typeof(int));
			xs.Serialize(writer, m_nQuestionNumber);
			xs = new XmlSerializer(typeof(CoBooleanType));
			xs.Serialize(writer, m_IsFail);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strMakeMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_MakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromMakeTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToMakeTime);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strEditMan);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_EditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_FromEditTime);
			xs = new XmlSerializer(typeof(DateTime));
			xs.Serialize(writer, m_ToEditTime);
			xs = new XmlSerializer(typeof(String));
			xs.Serialize(writer, m_strRemark);

		}
		/// <summary>
		/// Builds the copy through the copy constructor, so each of the fifteen fields is assigned
		/// into a new object.
		/// </summary>
		public override object Clone()
		{
			return new TBrCombinationPaperTypeList(this);
		}

		#endregion
		#region IJsonString 成员
		/// <summary>
		/// Uses the same key names as the binary format, with one typed helper per field type; the
		/// helpers' handling of values lives in the base type.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "TypeListCode", m_strTypeListCode);
			JsonSetString(element, "CombinationCode", m_strCombinationCode);
			JsonSetString(element, "TypeCode", m_strTypeCode);
			JsonSetString(element, "ChapterCode", m_strChapterCode);
			JsonSetInteger(element, "QuestionNumber", m_nQuestionNumber);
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
		/// Assigns fields directly without the setters, so loaded strings are not trimmed here.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strTypeListCode = JsonGetString(element, "TypeListCode");
			m_strCombinationCode = JsonGetString(element, "CombinationCode");
			m_strTypeCode = JsonGetString(element, "TypeCode");
			m_strChapterCode = JsonGetString(element, "ChapterCode");
			m_nQuestionNumber = JsonGetInteger(element, "QuestionNumber");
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

		#endregion

	}

}
