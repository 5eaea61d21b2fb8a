/*
 * Defines a serializable answer-sheet record on top of TBoDatum: one entry per answer, with
 * identifying codes, the question type, the answer text, a score with From/To bounds, three
 * tri-state flags, and maker and editor names and times with their own From/To bounds. Data enters
 * through the property setters, the copy constructor, or one of three load paths: binary
 * SerializationInfo, positional XML, or a Hashtable JSON node. Each load path has a matching save
 * path that must use the same field set; the XML pair must also use the same order. The setters
 * trim strings, but the load methods assign fields directly and skip that trimming.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PaperAnswerList
{
    /// <summary>
    /// 答案表
    /// </summary>
    [Serializable()]
    public class TBrPaperAnswerList : TBoDatum
    {

        /// <summary>
        /// The string code fields identify the answer, the paper, the question on the paper, the
        /// class, the student and the question; the default constructor sets each to String.Empty
        /// and the setters store it trimmed.
        /// </summary>
        private String m_strListCode;                       //答案列表编码
        private String m_strAnswerCode;                     //答案编码
        private String m_strPaperCode;                      //试卷编码
        private String m_strPaperQuestionCode;              //试卷试题编码
        private String m_strClassCode;                      //班级编码
        private String m_strStudentCode;                    //学生编码
        private String m_strQuestionCode;                   //试题编码

        /// <summary>
        /// The question type is held as the library's CoEnumerateInteger rather than a plain int,
        /// so it travels through every serializer as that enum type.
        /// </summary>
        private CoEnumerateInteger   m_QuestionType;        //试题类型
        private String m_strAnswerInfo;                     //答卷内容，简答说明

        /// <summary>
        /// The score and its two bounds start at Decimal.MinValue, not 0, in the default
        /// constructor, so a stored 0 is distinct from a value that was never assigned.
        /// </summary>
        private Decimal m_decScore;                         //试题分数
        private Decimal m_decFromScore;                     //分数下限
        private Decimal m_decToScore;                       //分数上限

        /// <summary>
        /// The three flags are tri-state CoBooleanType values rather than bool, so Unknown can be
        /// kept apart from true and false.
        /// </summary>
        private CoBooleanType m_IsCorrect;                  //是否正确
        private CoBooleanType m_IsMark;                     //是否已批改
        private CoBooleanType m_IsFail;                     //是否不及格

        private String m_strMakeMan;                        //制表人姓名
        private DateTime m_MakeTime;                        //制表时间
        /// <summary>
        /// The From/To time fields are not assigned in the default constructor; as DateTime fields
        /// they still start at default(DateTime), which equals DateTime.MinValue.
        /// </summary>
        private DateTime m_FromMakeTime;                    //制表时间下限
        private DateTime m_ToMakeTime;                      //制表时间上限

        private String m_strEditMan;                        //修改人姓名
        private DateTime m_EditTime;                        //修改时间
        private DateTime m_FromEditTime;                    //修改时间下限
        private DateTime m_ToEditTime;                      //修改时间上限

        private String m_strRemark;                         //备注

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPaperAnswerList()
            : base()
        {
            // Strings start empty rather than null, so the getters return a usable string on a
            // freshly built record.
            m_strListCode = String.Empty;
            m_strAnswerCode = String.Empty;
            m_strPaperCode = String.Empty;
            m_strPaperQuestionCode = String.Empty;
            m_strClassCode = String.Empty;
            m_strStudentCode = String.Empty;
            m_strQuestionCode = String.Empty;

            // Enum-typed fields start at their Unknown member instead of the enum's zero value.
            m_QuestionType = CoEnumerateInteger.Unknown;
            m_strAnswerInfo = String.Empty;

            // Decimal.MinValue applies to all three score fields, including the bounds, so an
            // unset range reads as MinValue on both ends.
            m_decScore = Decimal.MinValue;
            m_decFromScore = Decimal.MinValue;
            m_decToScore = Decimal.MinValue;

            // All three flags begin as Unknown until a caller or a load method sets them.
            m_IsCorrect = CoBooleanType.Unknown;
            m_IsMark = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;

            m_strMakeMan = String.Empty;
            // MakeTime and EditTime are set explicitly to MinValue; their From/To companions get
            // the same value implicitly through DateTime's default.
            m_MakeTime = DateTime.MinValue;

            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;

            m_strRemark = String.Empty;
        }
        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">参考数据对象</param>
        public TBrPaperAnswerList(TBrPaperAnswerList reference)
            : base()
        {
            // On a null reference the constructor returns with no field assigned, because it
            // chains to base() rather than this(). Strings therefore stay null, not empty, the
            // decimals are 0 rather than Decimal.MinValue, and the enums take their zero value.
            if (reference == null)
                return;

            // Values are read through the getters, which return the already-trimmed stored
            // strings, so the copy matches the source exactly and trims nothing again.
            m_strListCode = reference.ListCode;
            m_strAnswerCode = reference.AnswerCode;
            m_strPaperCode = reference.PaperCode;
            m_strPaperQuestionCode = reference.PaperQuestionCode;
            m_strClassCode = reference.ClassCode;
            m_strStudentCode = reference.StudentCode;
            m_strQuestionCode = reference.QuestionCode;

            // The enum and decimal fields are value types, so the copy gets independent values;
            // later setter calls on either object do not affect the other.
            m_QuestionType = reference.QuestionType;
            m_strAnswerInfo = reference.AnswerInfo;

            // All three score fields are copied, so a clone keeps both the score and its
            // FromScore/ToScore range.
            m_decScore = reference.Score;
            m_decFromScore = reference.FromScore;
            m_decToScore = reference.ToScore;

            m_IsCorrect = reference.IsCorrect;
            m_IsMark = reference.IsMark;
            m_IsFail = reference.IsFail;

            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // Unlike the default constructor, the copy constructor carries over the From/To time
            // bounds as well, so the clone keeps whatever range the source held.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;

            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;

            // Remark is the last field copied; any new field added to the class needs a matching
            // line here, or Clone will silently drop it.
            m_strRemark = reference.Remark;
        }
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected TBrPaperAnswerList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region 属性读写

        public String ListCode
        {
            // The setter calls Trim before storing, so assigning "  S01 " stores "S01". A null
            // value throws NullReferenceException, because Trim is called on it.
            set { m_strListCode = value.Trim(); }
            get { return m_strListCode; }
        }
        public String AnswerCode
        {
            set { m_strAnswerCode = value.Trim(); }
            get { return m_strAnswerCode; }
        }

        public String PaperCode
        {
            set { m_strPaperCode = value.Trim(); }
            get { return m_strPaperCode; }
        }
        public String PaperQuestionCode
        {
            set { m_strPaperQuestionCode = value.Trim(); }
            get { return m_strPaperQuestionCode; }
        }

        public String ClassCode
        {
            set { m_strClassCode = value.Trim(); }
            get { return m_strClassCode; }
        }
        public String StudentCode
        {
            set { m_strStudentCode = value.Trim(); }
            get { return m_strStudentCode; }
        }
        public String QuestionCode
        {
            set { m_strQuestionCode = value.Trim(); }
            get { return m_strQuestionCode; }
        }

        /// <summary>
        /// QuestionType has no trimming or checking; any CoEnumerateInteger value, including
        /// Unknown, is stored as given.
        /// </summary>
        public CoEnumerateInteger QuestionType
        {
            set { m_QuestionType = value; }
            get { return m_QuestionType; }
        }
        public String AnswerInfo
        {
            set { m_strAnswerInfo = value.Trim(); }
            get { return m_strAnswerInfo; }
        }

        /// <summary>
        /// Score, FromScore and ToScore are stored as given; nothing here checks that FromScore is
        /// not greater than ToScore.
        /// </summary>
        public Decimal Score
        {
            set { m_decScore = value; }
            get { return m_decScore; }
        }
        public Decimal FromScore
        {
            set { m_decFromScore = value; }
            get { return m_decFromScore; }
        }
        public Decimal ToScore
        {
            set { m_decToScore = value; }
            get { return m_decToScore; }
        }

        /// <summary>
        /// The flag properties pass values straight through, so Unknown can be written back after a
        /// real value has been set.
        /// </summary>
        public CoBooleanType IsCorrect
        {
            set { m_IsCorrect = value; }
            get { return m_IsCorrect; }
        }
        public CoBooleanType IsMark
        {
            set { m_IsMark = value; }
            get { return m_IsMark; }
        }
        public CoBooleanType IsFail
        {
            set { m_IsFail = value; }
            get { return m_IsFail; }
        }

        public String MakeMan
        {
            set { m_strMakeMan = value.Trim(); }
            get { return m_strMakeMan; }
        }
        /// <summary>
        /// The time setters keep the DateTime unchanged, including its Kind; no conversion to local
        /// or UTC time happens here.
        /// </summary>
        public DateTime MakeTime
        {
            set { m_MakeTime = value; }
            get { return m_MakeTime; }
        }
        public DateTime FromMakeTime
        {
            set { m_FromMakeTime = value; }
            get { return m_FromMakeTime; }
        }
        public DateTime ToMakeTime
        {
            set { m_ToMakeTime = value; }
            get { return m_ToMakeTime; }
        }

        public String EditMan
        {
            set { m_strEditMan = value.Trim(); }
            get { return m_strEditMan; }
        }
        public DateTime EditTime
        {
            set { m_EditTime = value; }
            get { return m_EditTime; }
        }
        public DateTime FromEditTime
        {
            set { m_FromEditTime = value; }
            get { return m_FromEditTime; }
        }
        public DateTime ToEditTime
        {
            set { m_ToEditTime = value; }
            get { return m_ToEditTime; }
        }

        /// <summary>
        /// Remark, like every string property, trims on set and throws on null.
        /// </summary>
        public String Remark
        {
            set { m_strRemark = value.Trim(); }
            get { return m_strRemark; }
        }

        #endregion

        #region 数据存储控制

        /// <summary>
        /// 反序列化函数
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each GetString/GetDecimal/GetDateTime/GetValue call looks up its value by name, and
            // SerializationInfo throws SerializationException when a name is absent. Every key
            // read here must therefore match a key written in Serialize.
            m_strListCode = info.GetString("ListCode");
            m_strAnswerCode = info.GetString("AnswerCode");
            m_strPaperCode = info.GetString("PaperCode");
            m_strPaperQuestionCode = info.GetString("PaperQuestionCode");
            m_strClassCode = info.GetString("ClassCode");
            m_strStudentCode = info.GetString("StudentCode");
            m_strQuestionCode = info.GetString("QuestionCode");

            // The enum is read with GetValue plus a cast, mirroring Serialize, which stores it
            // boxed under its own type.
            m_QuestionType = (CoEnumerateInteger)info.GetValue("QuestionType", typeof(CoEnumerateInteger));
            m_strAnswerInfo = info.GetString("AnswerInfo");

            // Decimals come back exactly as stored, so a Decimal.MinValue written by Serialize is
            // restored as Decimal.MinValue.
            m_decScore = info.GetDecimal("Score");
            m_decFromScore = info.GetDecimal("FromScore");
            m_decToScore = info.GetDecimal("ToScore");

            m_IsCorrect = (CoBooleanType)info.GetValue("IsCorrect", typeof(CoBooleanType));
            m_IsMark =  (CoBooleanType)info.GetValue("IsMark", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));

            // Strings restored here go straight into the fields and bypass the property setters,
            // so the setters' trimming does not apply.
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");

            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");

            // Remark is the last key read; any key added to Serialize needs a matching read here,
            // and a read with no matching write throws.
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// 序列化函数
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // The key names are the contract with Deserialize. Order does not matter in
            // SerializationInfo, but renaming a key on one side only breaks reading data written
            // by the other.
            info.AddValue("ListCode", m_strListCode);
            info.AddValue("AnswerCode", m_strAnswerCode);
            info.AddValue("PaperCode", m_strPaperCode);
            info.AddValue("PaperQuestionCode", m_strPaperQuestionCode);
            info.AddValue("ClassCode", m_strClassCode);
            info.AddValue("StudentCode", m_strStudentCode);
            info.AddValue("QuestionCode", m_strQuestionCode);

            // Enums and flags are added as objects of their enum types, which is what the typed
            // GetValue calls in Deserialize expect.
            info.AddValue("QuestionType", m_QuestionType);
            info.AddValue("AnswerInfo", m_strAnswerInfo);

            info.AddValue("Score", m_decScore);
            info.AddValue("FromScore", m_decFromScore);
            info.AddValue("ToScore", m_decToScore);

            info.AddValue("IsCorrect", m_IsCorrect);
            info.AddValue("IsMark", m_IsMark);
            info.AddValue("IsFail", m_IsFail);

            info.AddValue("MakeMan", m_strMakeMan);
            info.AddValue("MakeTime", m_MakeTime);
            info.AddValue("FromMakeTime", m_FromMakeTime);
            info.AddValue("ToMakeTime", m_ToMakeTime);

            info.AddValue("EditMan", m_strEditMan);
            info.AddValue("EditTime", m_EditTime);
            info.AddValue("FromEditTime", m_FromEditTime);
            info.AddValue("ToEditTime", m_ToEditTime);

            info.AddValue("Remark", m_strRemark);
        }
        /// <summary>
        /// Xml反序列化函数
        /// </summary>
        /// <param name="reader">Xml读取器</param>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // The XML form has no field names. Each value is read as one bare element ("string",
            // "decimal", "dateTime", or the enum's element) in strict sequence, so the order here
            // must match XmlSerialize exactly, or values land in the wrong fields or the cast
            // fails.
            XmlSerializer serialize = null;
            // A new XmlSerializer is built for each value, with the type matching the next element
            // expected on the reader.
            serialize = new XmlSerializer(typeof(String));
            m_strListCode = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strAnswerCode = (String)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strPaperCode = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strPaperQuestionCode = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strClassCode = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strStudentCode = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strQuestionCode = (String) serialize.Deserialize(reader);

            // The question type is read with an XmlSerializer for CoEnumerateInteger, so the
            // element it consumes must be the one XmlSerialize wrote for that enum at this
            // position.
            serialize = new XmlSerializer(typeof(CoEnumerateInteger));
            m_QuestionType = (CoEnumerateInteger) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(String));
            m_strAnswerInfo = (String) serialize.Deserialize(reader);

            // The three decimals are read back to back; swapping their order in only one of the
            // two XML methods would move values between Score, FromScore and ToScore without any
            // error.
            serialize = new XmlSerializer(typeof(Decimal));
            m_decScore = (Decimal) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(Decimal));
            m_decFromScore = (Decimal) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(Decimal));
            m_decToScore = (Decimal) serialize.Deserialize(reader);

            serialize = new XmlSerializer(typeof(CoBooleanType));
            m_IsCorrect = (CoBooleanType)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            m_IsMark = (CoBooleanType)serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serialize.Deserialize(reader);

            // The MakeMan string is followed by three DateTime elements; a missing element makes
            // the next Deserialize call read the wrong element.
            serialize = new XmlSerializer(typeof(String));
            m_strMakeMan = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime) serialize.Deserialize(reader);

            serialize = new XmlSerializer(typeof(String));
            m_strEditMan = (String) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime) serialize.Deserialize(reader);
            serialize = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime) serialize.Deserialize(reader);

            // Remark is the final element read, so the reader ends just past the last value
            // XmlSerialize wrote.
            serialize = new XmlSerializer(typeof(String));
            m_strRemark = (String)serialize.Deserialize(reader);
        }
        /// <summary>
        /// Xml序列化函数
        /// </summary>
        /// <param name="writer">Xml写出器</param>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Each Serialize call writes one self-contained element for one field, in the same
            // fixed order that XmlDeserialize reads them back.
            XmlSerializer serialize = null;
            // The stray second semicolon is an empty statement and has no effect; the same pattern
            // appears on several later lines.
            serialize = new XmlSerializer(typeof(String));;
            serialize.Serialize(writer, m_strListCode);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strAnswerCode);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strPaperCode);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strPaperQuestionCode);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strClassCode);
            serialize = new XmlSerializer(typeof(String));;
            serialize.Serialize(writer, m_strStudentCode);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strQuestionCode);

            // The enum is written with an XmlSerializer for its own type, matching the reader's
            // use of typeof(CoEnumerateInteger) at the same position.
            serialize = new XmlSerializer(typeof(CoEnumerateInteger));
            serialize.Serialize(writer, m_QuestionType);
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strAnswerInfo);

            serialize = new XmlSerializer(typeof(Decimal));;
            serialize.Serialize(writer, m_decScore);
            serialize = new XmlSerializer(typeof(Decimal));
            serialize.Serialize(writer, m_decFromScore);
            serialize = new XmlSerializer(typeof(Decimal));
            serialize.Serialize(writer, m_decToScore);

            serialize = new XmlSerializer(typeof(CoBooleanType));
            serialize.Serialize(writer, m_IsCorrect);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            serialize.Serialize(writer, m_IsMark);
            serialize = new XmlSerializer(typeof(CoBooleanType));
            serialize.Serialize(writer, m_IsFail);

            // Strings written here are the stored, already-trimmed values; a field that still
            // holds null is passed to the serializer as null.
            serialize = new XmlSerializer(typeof(String));;
            serialize.Serialize(writer, m_strMakeMan);
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_MakeTime);
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_FromMakeTime);
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_ToMakeTime);

            serialize = new XmlSerializer(typeof(String));;
            serialize.Serialize(writer, m_strEditMan);
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_EditTime);
            serialize = new XmlSerializer(typeof(DateTime));
            serialize.Serialize(writer, m_FromEditTime);
            serialize = new XmlSerializer(typeof(DateTime));;
            serialize.Serialize(writer, m_ToEditTime);

            // Remark is the last element written; a field added to the class has to go at the same
            // position in both this method and XmlDeserialize.
            serialize = new XmlSerializer(typeof(String));
            serialize.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            // Clone builds a new record through the copy constructor, which copies only the fields
            // declared in this class. The base part is built by TBoDatum's parameterless
            // constructor, not copied from this instance.
            return new TBrPaperAnswerList(this);
        }

        #endregion

        #region Json存储控制
        /// <summary>
        /// 存储到Json节点
        /// </summary>
        /// <param name="element">Json节点</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The JSON node is a Hashtable keyed by field name, so the key strings here must match
            // those used in LoadFromJsonElement.
            JsonSetString(element, "ListCode", m_strListCode);
            JsonSetString(element, "AnswerCode", m_strAnswerCode);
            JsonSetString(element, "PaperCode", m_strPaperCode);
            JsonSetString(element, "PaperQuestionCode", m_strPaperQuestionCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "StudentCode", m_strStudentCode);
            JsonSetString(element, "QuestionCode", m_strQuestionCode);

            // Enum, decimal, flag and time fields use the type-specific JsonSet helpers, paired
            // with the JsonGet helpers of the same kind when loading.
            JsonSetEnumerateInteger(element, "QuestionType", m_QuestionType);
            JsonSetString(element, "AnswerInfo", m_strAnswerInfo);

            // The score fields are handed to JsonSetDecimal as stored, including Decimal.MinValue
            // when they were never assigned.
            JsonSetDecimal(element, "Score", m_decScore);
            JsonSetDecimal(element, "FromScore", m_decFromScore);
            JsonSetDecimal(element, "ToScore", m_decToScore);

            JsonSetBooleanType(element, "IsCorrect", m_IsCorrect);
            JsonSetBooleanType(element, "IsMark", m_IsMark);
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
        /// 从Json节点中加载数据
        /// </summary>
        /// <param name="element">Json节点</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Values are read by key and assigned straight to the fields, so strings loaded from
            // JSON are not trimmed by the setters.
            m_strListCode = JsonGetString(element, "ListCode");
            m_strAnswerCode = JsonGetString(element, "AnswerCode");
            m_strPaperCode = JsonGetString(element, "PaperCode");
            m_strPaperQuestionCode = JsonGetString(element, "PaperQuestionCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_strStudentCode = JsonGetString(element, "StudentCode");
            m_strQuestionCode = JsonGetString(element, "QuestionCode");

            // Each field is loaded with the JsonGet helper for its type, mirroring the JsonSet
            // call that stored it under the same key.
            m_QuestionType = JsonGetEnumerateInteger(element, "QuestionType");
            m_strAnswerInfo = JsonGetString(element, "AnswerInfo");

            m_decScore = JsonGetDecimal(element, "Score");
            m_decFromScore = JsonGetDecimal(element, "FromScore");
            m_decToScore = JsonGetDecimal(element, "ToScore");

            m_IsCorrect = JsonGetBooleanType(element, "IsCorrect");
            m_IsMark = JsonGetBooleanType(element, "IsMark");
            m_IsFail = JsonGetBooleanType(element, "IsFail");

            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");

            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");

            // Remark closes the JSON load, matching the last key written in SaveToJsonElement.
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
}
