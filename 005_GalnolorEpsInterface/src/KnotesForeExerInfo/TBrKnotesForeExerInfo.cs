/*
 * Holds one record tying the value ForeexerID to a course code, a material code and a chapter
 * code, with a void flag, creator and editor audit fields, from/to times beside each timestamp,
 * and a remark. It fills in TBoDatum's persistence hooks in three ways: SerializationInfo keys for
 * binary form, one XmlSerializer call per field for XML, and a Hashtable with the base
 * JsonGet/JsonSet helpers for JSON. All paths carry the same fourteen fields. Reads must mirror
 * writes by key, or for XML by exact position. Clone copies through the copy constructor, and the
 * string setters trim what they receive.
 */
namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using Galnolor.CoBusiness;


    /// <summary>
    ///  [业务数据实体类] <see cref="TBrKnotesForeExerInfo"/> 表示知识点习题关联记录 信息。
    /// </summary>
    [Serializable]
    public class TBrKnotesForeExerInfo : TBoDatum
    {

        // 私有字段声明

        private string m_strForeexerID; // 突触识别码:字段对象
        private string m_strCourseCode; // 课程编码:字段对象
        private string m_strMaterialcode; // 资料编号:字段对象
        private string m_strChapterCode; // 章节编码:字段对象
        private CoBooleanType m_IsFail; // 是否作废(0 有效，1 作废):字段对象
        private string m_strMakeMan; // 编制人:字段对象
        private DateTime m_MakeTime; // 编制时间:字段对象
        /// <summary>
        /// The From/To pairs are left out of the parameterless constructor and keep
        /// default(DateTime), which equals DateTime.MinValue, yet every copy and serialization path
        /// carries them.
        /// </summary>
        private DateTime m_FromMakeTime; // 编制时间:起始时间:更新时间
        private DateTime m_ToMakeTime; // 编制时间:截至时间
        private string m_strEditMan; // 修改人:字段对象
        private DateTime m_EditTime; // 修改时间:字段对象
        private DateTime m_FromEditTime; // 修改时间:起始时间:更新时间
        private DateTime m_ToEditTime; // 修改时间:截至时间
        private string m_strRemark; // 备注:字段对象


        /// <summary>
        /// 构造方法,初始化所有成员。
        /// </summary>
        public TBrKnotesForeExerInfo()
        {

            // The four code strings start as string.Empty, so a fresh record returns empty strings
            // rather than null.
            m_strForeexerID = string.Empty; // 突触识别码
            m_strCourseCode = string.Empty; // 课程编码
            m_strMaterialcode = string.Empty; // 资料编号
            m_strChapterCode = string.Empty; // 章节编码
            // Unknown is neither of the 0/1 states in the field comment, so a new record is
            // neither valid nor void until set.
            m_IsFail = CoBooleanType.Unknown; // 是否作废
            m_strMakeMan = string.Empty; // 编制人
            // DateTime.MinValue serves as the not-yet-set marker for MakeTime and EditTime.
            m_MakeTime = DateTime.MinValue; // 编制时间
            m_strEditMan = string.Empty; // 修改人
            m_EditTime = DateTime.MinValue; // 修改时间
            m_strRemark = string.Empty; // 备注

        }

        /// <summary>
        /// 克隆方法, 复制所有成员。
        /// </summary>
        /// <param name="reference">初始化的数据源。</param>
        public TBrKnotesForeExerInfo(TBrKnotesForeExerInfo reference)
        {

            // A null source makes the constructor return immediately. Because it does not chain to
            // the parameterless constructor, the strings stay null instead of string.Empty.
            if (reference == null)
                return;

            // 使用数据源对象指定的参数
            m_strForeexerID = reference.ForeexerID; // 突触识别码
            // Getters return the stored fields unchanged and these assignments skip the setters,
            // so nothing is trimmed a second time. Strings are immutable, so the copy and source
            // stay independent.
            m_strCourseCode = reference.CourseCode; // 课程编码
            m_strMaterialcode = reference.Materialcode; // 资料编号
            m_strChapterCode = reference.ChapterCode; // 章节编码
            m_IsFail = reference.IsFail; // 是否作废
            m_strMakeMan = reference.MakeMan; // 编制人
            m_MakeTime = reference.MakeTime; // 编制时间
            // The range times are copied here even though the parameterless constructor never sets
            // them.
            m_FromMakeTime = reference.FromMakeTime; // 编制时间:起始时间:更新时间
            m_ToMakeTime = reference.ToMakeTime; // 编制时间:截至时间
            m_strEditMan = reference.EditMan; // 修改人
            m_EditTime = reference.EditTime; // 修改时间
            m_FromEditTime = reference.FromEditTime; // 修改时间:起始时间:更新时间
            m_ToEditTime = reference.ToEditTime; // 修改时间:截至时间
            m_strRemark = reference.Remark; // 备注

        }

        /// <summary>
        /// 序列化函数, 基于<see cref="ISerializable"/>接口实现的反序列数的构造方法。
        /// </summary>
        /// <param name="info">序列化信息对象。</param>
        /// <param name="context">序列化流上下文。</param>
        protected TBrKnotesForeExerInfo(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }


        // 公共属性定义

        /// <summary>
        /// 突触识别码
        /// </summary>
        public string ForeexerID
        {
            get
            {
                return m_strForeexerID;
            }
            set
            {
                // Trim drops surrounding whitespace, so " F001 " becomes "F001". Passing null
                // throws NullReferenceException from the Trim call, so callers must supply at
                // least an empty string.
                m_strForeexerID = value.Trim();
            }

        }

        /// <summary>
        /// 课程编码
        /// </summary>
        public string CourseCode
        {
            get
            {
                return m_strCourseCode;
            }
            set
            {
                // Course, material and chapter codes follow the same trim rule. An all-blank code
                // is stored as string.Empty without complaint.
                m_strCourseCode = value.Trim();
            }

        }

        /// <summary>
        /// 资料编号
        /// </summary>
        public string Materialcode
        {
            get
            {
                return m_strMaterialcode;
            }
            set
            {
                m_strMaterialcode = value.Trim();
            }

        }

        /// <summary>
        /// 章节编码
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                // No check ties the chapter to the course or material codes; each is stored
                // independently.
                m_strChapterCode = value.Trim();
            }

        }

        /// <summary>
        /// 是否作废(0 有效，1 作废)
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Any value, including Unknown, is stored as given.
                m_IsFail = value;
            }

        }

        /// <summary>
        /// 编制人
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // Only trimmed, so an empty creator name is accepted.
                m_strMakeMan = value.Trim();
            }

        }

        /// <summary>
        /// 编制时间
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
        /// 起始时间
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // Nothing here checks that FromMakeTime precedes ToMakeTime or brackets MakeTime.
                m_FromMakeTime = value;
            }

        }

        /// <summary>
        /// 截至时间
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
                m_strEditMan = value.Trim();
            }

        }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // Not updated automatically by any setter; it changes only on assignment or load.
                m_EditTime = value;
            }

        }

        /// <summary>
        /// 起始时间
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
        /// 截至时间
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
                // A remark of only spaces ends up as string.Empty.
                m_strRemark = value.Trim();
            }

        }



        /// <summary>
        /// 反序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/>的抽象方法，用于 <see cref="ISerializable"/> 接口实现中使用。 </para>
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化流上下文。</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {

            // Keys must match those written by Serialize. A missing name makes SerializationInfo
            // throw SerializationException. Values go straight into the fields, skipping the
            // trimming setters.
            m_strForeexerID = info.GetString("ForeexerID"); // 突触识别码
            m_strCourseCode = info.GetString("CourseCode"); // 课程编码
            m_strMaterialcode = info.GetString("Materialcode"); // 资料编号
            m_strChapterCode = info.GetString("ChapterCode"); // 章节编码
            // IsFail is fetched with GetValue and an explicit Type, since SerializationInfo has no
            // typed getter for it, then cast back.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType)); // 是否作废
            m_strMakeMan = info.GetString("MakeMan"); // 编制人
            m_MakeTime = info.GetDateTime("MakeTime"); // 编制时间
            m_FromMakeTime = info.GetDateTime("FromMakeTime"); // 编制时间:起始时间:更新时间
            m_ToMakeTime = info.GetDateTime("ToMakeTime"); // 编制时间:截至时间
            m_strEditMan = info.GetString("EditMan"); // 修改人
            m_EditTime = info.GetDateTime("EditTime"); // 修改时间
            m_FromEditTime = info.GetDateTime("FromEditTime"); // 修改时间:起始时间:更新时间
            m_ToEditTime = info.GetDateTime("ToEditTime"); // 修改时间:截至时间
            m_strRemark = info.GetString("Remark"); // 备注

        }

        /// <summary>
        /// 序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/>的抽象方法，用于 <see cref="ISerializable"/> 接口实现中使用。 </para>
        /// </summary>
        /// <param name="info">序列化信息。</param>
        /// <param name="context">序列化流上下文。</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {

            // Keys equal the property names. Reusing a key within one call would make AddValue
            // throw SerializationException.
            info.AddValue("ForeexerID", m_strForeexerID, typeof(string)); // 突触识别码
            info.AddValue("CourseCode", m_strCourseCode, typeof(string)); // 课程编码
            info.AddValue("Materialcode", m_strMaterialcode, typeof(string)); // 资料编号
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string)); // 章节编码
            // The declared type matches the one Deserialize passes to GetValue, so the value
            // round-trips without conversion.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType)); // 是否作废
            info.AddValue("MakeMan", m_strMakeMan, typeof(string)); // 编制人
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime)); // 编制时间
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime)); // 编制时间:起始时间:更新时间
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime)); // 编制时间:截至时间
            info.AddValue("EditMan", m_strEditMan, typeof(string)); // 修改人
            info.AddValue("EditTime", m_EditTime, typeof(DateTime)); // 修改时间
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime)); // 修改时间:起始时间:更新时间
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime)); // 修改时间:截至时间
            info.AddValue("Remark", m_strRemark, typeof(string)); // 备注

        }



        /// <summary>
        /// XML反序列化数据实体。
        /// </summary>
        /// <param name="reader">XML数据阅读器 <see cref="System.Xml.XmlReader"/>。</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {

            // The XML layout is purely positional. Each read takes the next element, named after
            // the value's type rather than the field, so this order must stay identical to
            // XmlSerialize. In this class IsFail sits fifth, right after ChapterCode, unlike in
            // sibling records.
            XmlSerializer serializer = null; // 序列化器

            // A fresh serializer for the value's type is built before each read. The first four
            // values are strings.
            serializer = new XmlSerializer(typeof(string));
            m_strForeexerID = (string)serializer.Deserialize(reader); // 突触识别码

            serializer = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)serializer.Deserialize(reader); // 课程编码

            serializer = new XmlSerializer(typeof(string));
            m_strMaterialcode = (string)serializer.Deserialize(reader); // 资料编号

            serializer = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)serializer.Deserialize(reader); // 章节编码

            // If an edit shifted IsFail's position on only one side, this serializer would meet a
            // string element and Deserialize would throw InvalidOperationException.
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader); // 是否作废

            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader); // 编制人

            serializer = new XmlSerializer(typeof(DateTime));
            // From here on the order is MakeTime, FromMakeTime, ToMakeTime, then EditMan, then the
            // three edit times, matching XmlSerialize.
            m_MakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader); // 编制时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader); // 修改人

            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader); // 修改时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader); // 修改时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader); // 修改时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            // Remark is the last element consumed; anything after it is left for the caller.
            m_strRemark = (string)serializer.Deserialize(reader); // 备注


        }


        /// <summary>
        /// XML序列化数据实体。
        /// </summary>
        /// <param name="writer">XML数据写入器 <see cref="System.Xml.XmlWriter"/>。</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {

            XmlSerializer serializer = null; // 序列化器

            serializer = new XmlSerializer(typeof(string));
            // Each Serialize call writes one complete element. The writer is not flushed or closed
            // here.
            serializer.Serialize(writer, m_strForeexerID); // 突触识别码

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCourseCode); // 课程编码

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMaterialcode); // 资料编号

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strChapterCode); // 章节编码

            serializer = new XmlSerializer(typeof(CoBooleanType));
            // Written fifth so that XmlDeserialize finds the IsFail element in the same slot.
            serializer.Serialize(writer, m_IsFail); // 是否作废

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan); // 编制人

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime); // 编制时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime); // 编制时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime); // 编制时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan); // 修改人

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime); // 修改时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime); // 修改时间:起始时间:更新时间

            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime); // 修改时间:截至时间

            serializer = new XmlSerializer(typeof(string));
            // Last written, mirroring Remark's place as the final read.
            serializer.Serialize(writer, m_strRemark); // 备注


        }


        /// <summary>
        /// 浅拷贝。
        /// </summary>
        /// <returns>复制的数据实体。</returns>
        public override object Clone()
        {

            // All fourteen fields, including the range times, are copied by the copy constructor,
            // so changing the string and DateTime fields of the source leaves the clone unchanged.
            return new TBrKnotesForeExerInfo(this);

        }



        #region << JSON序列化反序列化 >>

        /// <summary>
        /// JSON序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/> 的抽象方法，用于 JSON 序列化中使用。 </para>
        /// </summary>
        /// <param name="element">序列化目标数据元素。</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {

            // Keys reuse the binary-serialization names. The helpers are picked by field type:
            // string, DateTime, or the dedicated boolean-type helper for IsFail.
            JsonSetString(element, "ForeexerID", m_strForeexerID); // 突触识别码
            JsonSetString(element, "CourseCode", m_strCourseCode); // 课程编码
            JsonSetString(element, "Materialcode", m_strMaterialcode); // 资料编号
            JsonSetString(element, "ChapterCode", m_strChapterCode); // 章节编码
            // Paired with JsonGetBooleanType in LoadFromJsonElement.
            JsonSetBooleanType(element, "IsFail", m_IsFail); // 是否作废
            JsonSetString(element, "MakeMan", m_strMakeMan); // 编制人
            JsonSetDateTime(element, "MakeTime", m_MakeTime); // 编制时间
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime); // 编制时间:起始时间:更新时间
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime); // 编制时间:截至时间
            JsonSetString(element, "EditMan", m_strEditMan); // 修改人
            JsonSetDateTime(element, "EditTime", m_EditTime); // 修改时间
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime); // 修改时间:起始时间:更新时间
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime); // 修改时间:截至时间
            JsonSetString(element, "Remark", m_strRemark); // 备注
        }

        /// <summary>
        /// JSON反序列化数据实体。
        /// <para> 1，实现 <see cref="TBoDatum"/> 的抽象方法，用于 JSON 反序列化中使用。 </para>
        /// </summary>
        /// <param name="element">反序列化数据元素。</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {

            // Reads the keys SaveToJsonElement writes. Fields are assigned directly, so JSON
            // strings are not trimmed as the setters would trim them.
            m_strForeexerID = JsonGetString(element, "ForeexerID"); // 突触识别码
            m_strCourseCode = JsonGetString(element, "CourseCode"); // 课程编码
            m_strMaterialcode = JsonGetString(element, "Materialcode"); // 资料编号
            m_strChapterCode = JsonGetString(element, "ChapterCode"); // 章节编码
            m_IsFail = JsonGetBooleanType(element, "IsFail"); // 是否作废
            m_strMakeMan = JsonGetString(element, "MakeMan"); // 编制人
            m_MakeTime = JsonGetDateTime(element, "MakeTime"); // 编制时间
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime"); // 编制时间:起始时间:更新时间
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime"); // 编制时间:截至时间
            m_strEditMan = JsonGetString(element, "EditMan"); // 修改人
            m_EditTime = JsonGetDateTime(element, "EditTime"); // 修改时间
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime"); // 修改时间:起始时间:更新时间
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime"); // 修改时间:截至时间
            // Lookup is by key, so unlike the XML path the order of these lines does not affect
            // the result.
            m_strRemark = JsonGetString(element, "Remark"); // 备注

        }

        #endregion

    }

}
