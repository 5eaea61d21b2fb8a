/*
 * Represents one wrong-question record of a test paper as a TBoDatum subclass holding sixteen
 * private fields: six code strings, a CoBooleanType flag, maker and editor names with their times,
 * four extra From/To time values and a remark. Public properties read those fields and trim
 * incoming strings, while the copy constructor and Clone duplicate them through the getters. Three
 * persistence paths share the same field set: keyed SerializationInfo entries, a positional run of
 * XML elements, and a keyed Hashtable for JSON. Each path has a writer and a reader that must list
 * the same fields, with the same keys or, for XML, in the same order. The readers assign the
 * fields directly, so values they load skip the trimming the setters do.
 */
namespace Galnolor.EpsInterface.KnowledgerTestWrong
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using Newtonsoft.Json;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;



	/// <summary>
	/// 试卷错题
	/// </summary>
	[Serializable]
	public class TBrKnowledgerTestWrong : TBoDatum
	{

		/// <summary>
		/// Starts every string as empty rather than null, so getters never return null on a fresh
		/// object. The four From/To times are not assigned here and keep the DateTime default,
		/// which equals DateTime.MinValue like MakeTime and EditTime.
		/// </summary>
		public TBrKnowledgerTestWrong()
		{
			m_strWrongCode = string.Empty;
			m_strQuestionCode = string.Empty;
			m_strCourseCode = string.Empty;
			m_strMaterialCode = string.Empty;
			m_strChapterCode = string.Empty;
			m_strClassCode = string.Empty;
			m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;

		}


		/// <summary>
		/// Copies all sixteen values, reading each through the source's public getters. Strings are
		/// immutable and DateTime and the enum are value types, so a later assignment on either
		/// object does not show in the other.
		/// </summary>
		public TBrKnowledgerTestWrong(TBrKnowledgerTestWrong reference)
		{
			// A null source returns before any assignment and does not chain to the parameterless
			// constructor. The string fields therefore stay null here instead of empty, and IsFail
			// keeps the enum's zero value.
			if (reference == null)
				return;

			m_strWrongCode = reference.WrongCode;
			m_strQuestionCode = reference.QuestionCode;
			m_strCourseCode = reference.CourseCode;
			m_strMaterialCode = reference.MaterialCode;
			m_strChapterCode = reference.ChapterCode;
			m_strClassCode = reference.ClassCode;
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
		/// Used by .NET serialization. The body sets nothing itself, so any field values come from
		/// the base constructor it chains to.
		/// </summary>
		protected TBrKnowledgerTestWrong(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		/// <summary>
		/// 错题编号
		/// </summary>
		public String WrongCode
		{
			get { return m_strWrongCode; }
			// Trim runs in every string setter, so " A01 " is stored as "A01". A null value throws
			// NullReferenceException, so callers must pass an empty string to clear a field.
			set { m_strWrongCode = value.Trim(); }
		}

		/// <summary>
		/// 试题编号
		/// </summary>
		public String QuestionCode
		{
			get { return m_strQuestionCode; }
			set { m_strQuestionCode = value.Trim(); }
		}

		/// <summary>
		/// 课程编号
		/// </summary>
		public String CourseCode
		{
			get { return m_strCourseCode; }
			set { m_strCourseCode = value.Trim(); }
		}

		/// <summary>
		/// 教材编号
		/// </summary>
		public String MaterialCode
		{
			get { return m_strMaterialCode; }
			set { m_strMaterialCode = value.Trim(); }
		}

		/// <summary>
		/// 教材章节
		/// </summary>
		public String ChapterCode
		{
			get { return m_strChapterCode; }
			set { m_strChapterCode = value.Trim(); }
		}

		/// <summary>
		/// 班级编号
		/// </summary>
		public String ClassCode
		{
			get { return m_strClassCode; }
			set { m_strClassCode = value.Trim(); }
		}

		/// <summary>
		/// 是否及格
		/// </summary>
		public CoBooleanType IsFail
		{
			get { return m_IsFail; }
			// IsFail is stored exactly as given, with no check on the value.
			set { m_IsFail = value; }
		}

		/// <summary>
		/// 制单人
		/// </summary>
		public String MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}

		/// <summary>
		/// 制单时间
		/// </summary>
		public DateTime MakeTime
		{
			get { return m_MakeTime; }
			// DateTime values are stored unchanged, including the DateTime.MinValue placed by the
			// parameterless constructor.
			set { m_MakeTime = value; }
		}

		/// <summary>
		/// 从_制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			// FromMakeTime and ToMakeTime are separate from MakeTime. The parameterless
			// constructor never sets them, but the copy constructor and all three serialization
			// paths carry them. Nothing here checks that From is earlier than To.
			get { return m_FromMakeTime; }
			set { m_FromMakeTime = value; }
		}

		/// <summary>
		/// 到_制单时间
		/// </summary>
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime; }
			set { m_ToMakeTime = value; }
		}

		/// <summary>
		/// 编辑人
		/// </summary>
		public String EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}

		/// <summary>
		/// 编辑时间
		/// </summary>
		public DateTime EditTime
		{
			get { return m_EditTime; }
			set { m_EditTime = value; }
		}

		/// <summary>
		/// 从_编辑时间
		/// </summary>
		public DateTime FromEditTime
		{
			get { return m_FromEditTime; }
			set { m_FromEditTime = value; }
		}

		/// <summary>
		/// 到_编辑时间
		/// </summary>
		public DateTime ToEditTime
		{
			get { return m_ToEditTime; }
			set { m_ToEditTime = value; }
		}

		/// <summary>
		/// 备注
		/// </summary>
		public String Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed too, so leading and trailing whitespace in free text is lost on
			// assignment.
			set { m_strRemark = value.Trim(); }
		}


        #region 序列化函数

		/// <summary>
		/// 反序列化，用于数据库读取
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			// Reads each field by the same key Serialize writes. Renaming a key on one side only
			// makes this lookup throw for data written by the other. Values go straight into the
			// fields, so strings read here are not trimmed.
			m_strWrongCode	= info.GetString("WrongCode");
			m_strQuestionCode	= info.GetString("QuestionCode");
			m_strCourseCode	= info.GetString("CourseCode");
			m_strMaterialCode	= info.GetString("MaterialCode");
			m_strChapterCode	= info.GetString("ChapterCode");
			m_strClassCode	= info.GetString("ClassCode");
			// GetValue returns object, so the enum needs an explicit cast back to CoBooleanType.
			m_IsFail	= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			m_strMakeMan	= info.GetString("MakeMan");
			m_MakeTime	= info.GetDateTime("MakeTime");
			m_FromMakeTime	= info.GetDateTime("FromMakeTime");
			m_ToMakeTime	= info.GetDateTime("ToMakeTime");
			m_strEditMan	= info.GetString("EditMan");
			m_EditTime	= info.GetDateTime("EditTime");
			m_FromEditTime	= info.GetDateTime("FromEditTime");
			m_ToEditTime	= info.GetDateTime("ToEditTime");
			m_strRemark	= info.GetString("Remark");
		}

        /// <summary>
        /// 序列化，用于数据库保存
        /// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			// Stores each entry under its property name with its declared type, giving sixteen
			// keys. Deserialize and the JSON methods use the same key names.
			info.AddValue("WrongCode", m_strWrongCode, typeof(String));
			info.AddValue("QuestionCode", m_strQuestionCode, typeof(String));
			info.AddValue("CourseCode", m_strCourseCode, typeof(String));
			info.AddValue("MaterialCode", m_strMaterialCode, typeof(String));
			info.AddValue("ChapterCode", m_strChapterCode, typeof(String));
			info.AddValue("ClassCode", m_strClassCode, typeof(String));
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

        #endregion

        #region XML序列化函数
        /// <summary>
		/// xml 解析
		/// </summary>
		/// <param name="reader">xml 数据</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			// Reads sixteen consecutive XML elements that carry no field names, so position alone
			// decides which field gets which value. The sequence must match XmlSerialize exactly.
			// Swapping two string fields in one method only silently exchanges their values, while
			// putting a DateTime where a string is expected makes Deserialize throw
			// InvalidOperationException.
			XmlSerializer mySerializer;

			// A fresh XmlSerializer is built for each value, and each call consumes one element
			// from the shared reader.
			mySerializer = new XmlSerializer(typeof(string));
			m_strWrongCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strQuestionCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strCourseCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strMaterialCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strChapterCode = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strClassCode = (string)mySerializer.Deserialize(reader);
			// IsFail is read as a CoBooleanType element, so it must sit seventh in the stream,
			// after the six code strings.
			mySerializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strEditMan = (string)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)mySerializer.Deserialize(reader);
			mySerializer = new XmlSerializer(typeof(string));
			m_strRemark = (string)mySerializer.Deserialize(reader);
		}
		/// <summary>
		/// xml 创建
		/// </summary>
		/// <param name="writer">xml 创建结果</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			// Writes the fields in the fixed order XmlDeserialize reads them: six codes, IsFail,
			// the maker and its three times, the editor and its three times, then the remark. Any
			// field that is added or moved must change at the same position in both methods.
			XmlSerializer mySerializer;

			// Each Serialize call writes one value into the same writer, one after another, so the
			// output is a flat run of elements.
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strWrongCode);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strQuestionCode);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strCourseCode);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strMaterialCode);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strChapterCode);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strClassCode);
			mySerializer = new XmlSerializer(typeof(CoBooleanType));
			mySerializer.Serialize(writer, m_IsFail);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strMakeMan);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_MakeTime);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_FromMakeTime);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_ToMakeTime);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strEditMan);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_EditTime);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_FromEditTime);
			mySerializer = new XmlSerializer(typeof(DateTime));
			mySerializer.Serialize(writer, m_ToEditTime);
			mySerializer = new XmlSerializer(typeof(string));
			mySerializer.Serialize(writer, m_strRemark);
		}

        #endregion



        /// <summary>
        /// 复制
        /// </summary>
        public override Object Clone()
        {
            // Returns a new object built by the copy constructor, holding the same sixteen values.
            // Callers receive it typed as Object and must cast.
            return new TBrKnowledgerTestWrong(this);
        }


        #region JSON 序列化处理


        /// <summary>
        /// 序列化，用于JSON保存
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Reads values through the public getters and stores them under the same key names
            // Serialize uses. The JsonSet helpers are inherited, with one helper per value type.
            JsonSetString(element, "WrongCode", WrongCode);
            JsonSetString(element, "QuestionCode", QuestionCode);
            JsonSetString(element, "CourseCode", CourseCode);
            JsonSetString(element, "MaterialCode", MaterialCode);
            JsonSetString(element, "ChapterCode", ChapterCode);
            JsonSetString(element, "ClassCode", ClassCode);
            JsonSetBooleanType(element, "IsFail", IsFail);
            JsonSetString(element, "MakeMan", MakeMan);
            JsonSetDateTime(element, "MakeTime", MakeTime);
            JsonSetDateTime(element, "FromMakeTime", FromMakeTime);
            JsonSetDateTime(element, "ToMakeTime", ToMakeTime);
            JsonSetString(element, "EditMan", EditMan);
            JsonSetDateTime(element, "EditTime", EditTime);
            JsonSetDateTime(element, "FromEditTime", FromEditTime);
            JsonSetDateTime(element, "ToEditTime", ToEditTime);
            JsonSetString(element, "Remark", Remark);
		}

        /// <summary>
        /// 反序列化，用于JSON请求
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Assigns the fields directly rather than through the setters, so strings loaded from
            // JSON keep any surrounding spaces. The JsonGet helpers are inherited and decide what
            // a missing key yields.
            m_strWrongCode = JsonGetString(element, "WrongCode");
            m_strQuestionCode = JsonGetString(element, "QuestionCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strMaterialCode = JsonGetString(element, "MaterialCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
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

        #region 成员变量

        /// <summary>
        /// 错题编号
        /// </summary>
        private string m_strWrongCode;

        /// <summary>
        /// 试题编号
        /// </summary>
        private string m_strQuestionCode;

        /// <summary>
        /// 课程编号
        /// </summary>
        private string m_strCourseCode;

        /// <summary>
        /// 教材编号
        /// </summary>
        private string m_strMaterialCode;

        /// <summary>
        /// 教材章节
        /// </summary>
        private string m_strChapterCode;

        /// <summary>
        /// 班级编号
        /// </summary>
        private string m_strClassCode;

        /// <summary>
        /// 是否及格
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
		/// These two fields have no doc comment. They sit beside m_MakeTime and travel with it
		/// through every copy and serialization path.
		/// </summary>
		private DateTime m_FromMakeTime;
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
		/// The edit-time pair follows the same pattern, paired with m_EditTime in every copy and
		/// serialization path.
		/// </summary>
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        #endregion

	}
}
