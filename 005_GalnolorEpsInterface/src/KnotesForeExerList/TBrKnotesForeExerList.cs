/*
 * Holds the columns of one answer row as a serializable business object derived from TBoDatum:
 * string codes and answers, CoBooleanType flags, creator and editor names, and DateTime stamps,
 * including From/To bounds for the two timestamps. Values enter through the trimming property
 * setters, the two public constructors, or one of three load paths: binary SerializationInfo,
 * sequential XML, and a Hashtable used for JSON. They leave through the matching save paths. Each
 * save and load pair handles the same 22 members under the same names, and the XML pair also
 * relies on the same order. A new field therefore has to be added to every pair and to the copy
 * constructor. Clone builds its copy through that copy constructor.
 */
using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.KnotesForeExerList
{
    /// <summary>
    /// TBrKnotesForeExerList :  数据表{课后练习答题表} 的业务实体.
    /// </summary>
    [Serializable()]
    public class TBrKnotesForeExerList : TBoDatum
    {
        #region Construction...
        /// <summary>
        /// 初始化一个{课后练习答题表}业务对象实例.
        /// </summary>
        public TBrKnotesForeExerList()
        {
            // Every string field gets an empty string, every CoBooleanType field gets Unknown, and
            // MakeTime and EditTime get DateTime.MinValue, so no getter returns null on a fresh
            // instance. The four From/To bounds are not assigned here and keep the default
            // DateTime, which equals DateTime.MinValue.
            m_strListCode = string.Empty;
            //  - 课后练习ID
            m_strForeexerID = string.Empty;
            //  - 题号
            m_QuesTionNumber = CoBooleanType.Unknown;
            //  - 题目编号
            m_strQuesTionCode = string.Empty;
            //  - 课程编码
            m_strCourseCode = string.Empty;
            //  - 教材编码
            m_strMaterialcode = string.Empty;
            //  - 章节代码
            m_strChapterCode = string.Empty;
            //  - 章节编码
            m_strClassCode = string.Empty;
            //  - 答题答案
            m_strForeexerAnswer = string.Empty;
            //  - 正确答案
            m_strCorrectAnswer = string.Empty;
            //  - 答题结果
            m_ForeexerResult = CoBooleanType.Unknown;
            //  - 状态
            m_State = CoBooleanType.Unknown;
            //  - 是否通过
            m_IsFail = CoBooleanType.Unknown;
            //  - 制卡人CODE
            m_strMakeMan = string.Empty;
            //  - 制卡时间
            m_MakeTime = DateTime.MinValue;
            //  - 更新人CODE
            m_strEditMan = string.Empty;
            //  - 更新时间
            m_EditTime = DateTime.MinValue;
            //  - 备注
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 拷贝一个{课后练习答题表}业务对象的实例.
        /// </summary>
        public TBrKnotesForeExerList(TBrKnotesForeExerList reference)
        {
            // A null reference makes the constructor return at once. String fields are then left
            // null and the other fields keep their language defaults, not the empty strings and
            // Unknown set by the parameterless constructor. Otherwise all 22 values are read
            // through the public getters and written straight to the fields, so the setters' Trim
            // is not run again. The two instances share string references, but a later set on one
            // does not affect the other, because each setter replaces the reference.
            if (reference == null) return;
            //  - 清单编码
            m_strListCode = reference.ListCode;
            //  - 课后练习ID
            m_strForeexerID = reference.ForeexerID;
            //  - 题号
            m_QuesTionNumber = reference.QuesTionNumber;
            //  - 题目编号
            m_strQuesTionCode = reference.QuesTionCode;
            //  - 课程编码
            m_strCourseCode = reference.CourseCode;
            //  - 教材编码
            m_strMaterialcode = reference.Materialcode;
            //  - 章节代码
            m_strChapterCode = reference.ChapterCode;
            //  - 章节编码
            m_strClassCode = reference.ClassCode;
            //  - 答题答案
            m_strForeexerAnswer = reference.ForeexerAnswer;
            //  - 正确答案
            m_strCorrectAnswer = reference.CorrectAnswer;
            //  - 答题结果
            m_ForeexerResult = reference.ForeexerResult;
            //  - 状态
            m_State = reference.State;
            //  - 是否通过
            m_IsFail = reference.IsFail;
            //  - 制卡人CODE
            m_strMakeMan = reference.MakeMan;
            //  - 制卡时间
            m_MakeTime = reference.MakeTime;
            //  - 制卡时间 >= 此值
            m_FromMakeTime = reference.FromMakeTime;
            //  - 制卡时间 <= 此值
            m_ToMakeTime = reference.ToMakeTime;
            //  - 更新人CODE
            m_strEditMan = reference.EditMan;
            //  - 更新时间
            m_EditTime = reference.EditTime;
            //  - 更新时间 >= 此值
            m_FromEditTime = reference.FromEditTime;
            //  - 更新时间 <= 此值
            m_ToEditTime = reference.ToEditTime;
            //  - 备注
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 反序列化构造函数.
        /// </summary>
        protected TBrKnotesForeExerList(
            System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        #endregion

        #region Field...
        /// <summary>
        /// 清单编码.
        /// </summary>
        public string ListCode
        {
            get { return m_strListCode; }
            // Trim strips leading and trailing white space, so " L001 " is stored as "L001".
            // Because Trim is called on the incoming value, assigning null throws
            // NullReferenceException and the field keeps its previous value.
            set { m_strListCode = value.Trim(); }
        }
        /// <summary>
        /// 课后练习ID.
        /// </summary>
        public string ForeexerID
        {
            get { return m_strForeexerID; }
            // Like every string property here, the getter returns the field as stored. That is an
            // empty string after the parameterless constructor, but null after copying from a null
            // reference or after a load path that supplied null.
            set { m_strForeexerID = value.Trim(); }
        }
        /// <summary>
        /// 题号.
        /// </summary>
        public CoBooleanType QuesTionNumber
        {
            get { return m_QuesTionNumber; }
            // The value is stored without validation. The parameterless constructor starts it at
            // CoBooleanType.Unknown, and all four serialization paths carry it under the
            // key "QuesTionNumber", keeping that exact casing.
            set { m_QuesTionNumber = value; }
        }
        /// <summary>
        /// 题目编号.
        /// </summary>
        public string QuesTionCode
        {
            get { return m_strQuesTionCode; }
            // Same trimming rule as ListCode; the code is stored without leading or trailing
            // spaces and null is rejected by the Trim call.
            set { m_strQuesTionCode = value.Trim(); }
        }
        /// <summary>
        /// 课程编码.
        /// </summary>
        public string CourseCode
        {
            get { return m_strCourseCode; }
            set { m_strCourseCode = value.Trim(); }
        }
        /// <summary>
        /// 教材编码.
        /// </summary>
        public string Materialcode
        {
            get { return m_strMaterialcode; }
            set { m_strMaterialcode = value.Trim(); }
        }
        /// <summary>
        /// 章节代码.
        /// </summary>
        public string ChapterCode
        {
            get { return m_strChapterCode; }
            set { m_strChapterCode = value.Trim(); }
        }
        /// <summary>
        /// 章节编码.
        /// </summary>
        public string ClassCode
        {
            get { return m_strClassCode; }
            set { m_strClassCode = value.Trim(); }
        }
        /// <summary>
        /// 答题答案.
        /// </summary>
        public string ForeexerAnswer
        {
            get { return m_strForeexerAnswer; }
            // The submitted answer is trimmed too, so " B " is stored as "B" and then equals a
            // correct answer stored as "B" under ordinary string comparison. No code in this class
            // compares the two.
            set { m_strForeexerAnswer = value.Trim(); }
        }
        /// <summary>
        /// 正确答案.
        /// </summary>
        public string CorrectAnswer
        {
            get { return m_strCorrectAnswer; }
            // CorrectAnswer follows the same trimming rule, so both answer fields are normalised
            // the same way whenever they are set through properties, though not when filled by the
            // load paths.
            set { m_strCorrectAnswer = value.Trim(); }
        }
        /// <summary>
        /// 答题结果.
        /// </summary>
        public CoBooleanType ForeexerResult
        {
            get { return m_ForeexerResult; }
            // Like the other CoBooleanType setters, no Trim or range check is applied. Any value
            // of the enum is stored as given, including one cast from an integer that names no
            // member.
            set { m_ForeexerResult = value; }
        }
        /// <summary>
        /// 状态.
        /// </summary>
        public CoBooleanType State
        {
            get { return m_State; }
            set { m_State = value; }
        }
        /// <summary>
        /// 是否通过.
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Stored without validation; it starts at CoBooleanType.Unknown and travels
            // under the key "IsFail" in all four formats.
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 制卡人CODE.
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // MakeMan is trimmed like the code fields; a creator name of only spaces becomes an
            // empty string.
            set { m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 制卡时间.
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // DateTime values are stored exactly as given, with their Kind unchanged. Nothing in
            // this class derives MakeTime or checks it against FromMakeTime or ToMakeTime.
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// 制卡时间 &gt;= 此值.
        /// </summary>
        public DateTime FromMakeTime
        {
            // FromMakeTime and ToMakeTime are carried alongside MakeTime in every format and
            // copied by the copy constructor. No code in this class compares them with MakeTime or
            // with each other, so a From later than To is stored as it is.
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// 制卡时间 &lt;= 此值.
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 更新人CODE.
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 更新时间.
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // No code in this class updates EditTime or EditMan when another setter runs; callers
            // set both explicitly.
            set { m_EditTime = value; }
        }
        /// <summary>
        /// 更新时间 &gt;= 此值.
        /// </summary>
        public DateTime FromEditTime
        {
            // FromEditTime and ToEditTime behave like the MakeTime bounds: stored as given,
            // persisted in all four formats, and never checked here.
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// 更新时间 &lt;= 此值.
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注.
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed like the other strings, so a note of only white space becomes an
            // empty string.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region Private...
        /// <summary>
        /// 清单编码.
        /// </summary>
        private string m_strListCode;
        /// <summary>
        /// 课后练习ID.
        /// </summary>
        private string m_strForeexerID;
        /// <summary>
        /// 题号.
        /// </summary>
        private CoBooleanType m_QuesTionNumber;
        /// <summary>
        /// 题目编号.
        /// </summary>
        private string m_strQuesTionCode;
        /// <summary>
        /// 课程编码.
        /// </summary>
        private string m_strCourseCode;
        /// <summary>
        /// 教材编码.
        /// </summary>
        private string m_strMaterialcode;
        /// <summary>
        /// 章节代码.
        /// </summary>
        private string m_strChapterCode;
        /// <summary>
        /// 章节编码.
        /// </summary>
        private string m_strClassCode;
        /// <summary>
        /// 答题答案.
        /// </summary>
        private string m_strForeexerAnswer;
        /// <summary>
        /// 正确答案.
        /// </summary>
        private string m_strCorrectAnswer;
        /// <summary>
        /// 答题结果.
        /// </summary>
        private CoBooleanType m_ForeexerResult;
        /// <summary>
        /// 状态.
        /// </summary>
        private CoBooleanType m_State;
        /// <summary>
        /// 是否通过.
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 制卡人CODE.
        /// </summary>
        private string m_strMakeMan;
        /// <summary>
        /// 制卡时间.
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// 制卡时间 &gt;= 此值.
        /// </summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 制卡时间 &lt;= 此值.
        /// </summary>
        private DateTime m_ToMakeTime;
        /// <summary>
        /// 更新人CODE.
        /// </summary>
        private string m_strEditMan;
        /// <summary>
        /// 更新时间.
        /// </summary>
        private DateTime m_EditTime;
        /// <summary>
        /// 更新时间 &gt;= 此值.
        /// </summary>
        private DateTime m_FromEditTime;
        /// <summary>
        /// 更新时间 &lt;= 此值.
        /// </summary>
        private DateTime m_ToEditTime;
        /// <summary>   
        /// 备注.
        /// </summary>
        private string m_strRemark;
        #endregion

        #region 实现基类的方法...
        /// <summary>
        /// 从一个串行化数据流中反序列化自身数据.
        /// </summary>
        protected override void Deserialize(
            System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Reads the same 22 names that Serialize writes. SerializationInfo.GetString, GetValue
            // and GetDateTime throw SerializationException when a name is absent, so a stream
            // lacking any one of these names cannot be read. Values go straight into the fields
            // and bypass the trimming setters, so strings arrive exactly as they were stored.
            m_strListCode = info.GetString("ListCode");	//	- 清单编码
            m_strForeexerID = info.GetString("ForeexerID");	//	- 课后练习ID
            // Enum fields are fetched with GetValue using typeof(CoBooleanType) and cast back. The
            // type here has to stay the one Serialize declared for the same name.
            m_QuesTionNumber = (CoBooleanType)info.GetValue("QuesTionNumber", typeof(CoBooleanType));	//	- 题号
            m_strQuesTionCode = info.GetString("QuesTionCode");	//	- 题目编号
            m_strCourseCode = info.GetString("CourseCode");	//	- 课程编码
            m_strMaterialcode = info.GetString("Materialcode");	//	- 教材编码
            m_strChapterCode = info.GetString("ChapterCode");	//	- 章节代码
            m_strClassCode = info.GetString("ClassCode");	//	- 章节编码
            m_strForeexerAnswer = info.GetString("ForeexerAnswer");	//	- 答题答案
            m_strCorrectAnswer = info.GetString("CorrectAnswer");	//	- 正确答案
            m_ForeexerResult = (CoBooleanType)info.GetValue("ForeexerResult", typeof(CoBooleanType));	//	- 答题结果
            m_State = (CoBooleanType)info.GetValue("State", typeof(CoBooleanType));	//	- 状态
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));	//	- 是否通过
            m_strMakeMan = info.GetString("MakeMan");	//	- 制卡人CODE
            // GetDateTime returns the stored value unchanged, so an unset DateTime.MinValue
            // round-trips as DateTime.MinValue.
            m_MakeTime = info.GetDateTime("MakeTime");	//	- 制卡时间
            m_FromMakeTime = info.GetDateTime("FromMakeTime");	//	- 制卡时间 >= 此值
            m_ToMakeTime = info.GetDateTime("ToMakeTime");	//	- 制卡时间 <= 此值
            m_strEditMan = info.GetString("EditMan");	//	- 更新人CODE
            m_EditTime = info.GetDateTime("EditTime");	//	- 更新时间
            m_FromEditTime = info.GetDateTime("FromEditTime");	//	- 更新时间 >= 此值
            m_ToEditTime = info.GetDateTime("ToEditTime");	//	- 更新时间 <= 此值
            m_strRemark = info.GetString("Remark");	//	- 备注
        }

        /// <summary>
        /// 把自身数据序列化到指定串行化数据流中.
        /// </summary>
        protected override void Serialize(
            System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Each name passed to AddValue must match the name Deserialize reads.
            // SerializationInfo throws SerializationException on a second AddValue with the same
            // name, so every key here must stay unique. Order does not matter in this pair because
            // lookup is by name.
            info.AddValue("ListCode", m_strListCode, typeof(string));	//	- 清单编码
            info.AddValue("ForeexerID", m_strForeexerID, typeof(string));	//	- 课后练习ID
            // Passing typeof(CoBooleanType) records the enum type with the value, matching the
            // type Deserialize asks for in GetValue under the same key.
            info.AddValue("QuesTionNumber", m_QuesTionNumber, typeof(CoBooleanType));	//	- 题号
            info.AddValue("QuesTionCode", m_strQuesTionCode, typeof(string));	//	- 题目编号
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));	//	- 课程编码
            info.AddValue("Materialcode", m_strMaterialcode, typeof(string));	//	- 教材编码
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));	//	- 章节代码
            info.AddValue("ClassCode", m_strClassCode, typeof(string));	//	- 章节编码
            info.AddValue("ForeexerAnswer", m_strForeexerAnswer, typeof(string));	//	- 答题答案
            info.AddValue("CorrectAnswer", m_strCorrectAnswer, typeof(string));	//	- 正确答案
            info.AddValue("ForeexerResult", m_ForeexerResult, typeof(CoBooleanType));	//	- 答题结果
            info.AddValue("State", m_State, typeof(CoBooleanType));	//	- 状态
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));	//	- 是否通过
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));	//	- 制卡人CODE
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));	//	- 制卡时间
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));	//	- 制卡时间 >= 此值
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));	//	- 制卡时间 <= 此值
            info.AddValue("EditMan", m_strEditMan, typeof(string));	//	- 更新人CODE
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));	//	- 更新时间
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));	//	- 更新时间 >= 此值
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));	//	- 更新时间 <= 此值
            info.AddValue("Remark", m_strRemark, typeof(string));	//	- 备注
        }

        /// <summary>
        /// 从一个XML阅读器所提供反序列化数据中反序列化当前实例.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // Reads 22 consecutive XML elements, each through a new XmlSerializer built for that
            // field's type. No element name tells fields apart, so position alone decides which
            // value lands in which field. The order must stay identical to XmlSerialize. Swapping
            // two string fields there would silently swap their values here, and swapping a string
            // with a DateTime or enum would make XmlSerializer.Deserialize throw
            // InvalidOperationException on the unexpected element.
            XmlSerializer s_ListCode = new XmlSerializer(typeof(string));
            m_strListCode = (string)s_ListCode.Deserialize(reader);	//	- 清单编码
            XmlSerializer s_ForeexerID = new XmlSerializer(typeof(string));
            m_strForeexerID = (string)s_ForeexerID.Deserialize(reader);	//	- 课后练习ID
            // The enum is parsed by a serializer built for CoBooleanType, so the element text must
            // be one of that enum's serialized member names or Deserialize throws
            // InvalidOperationException.
            XmlSerializer s_QuesTionNumber = new XmlSerializer(typeof(CoBooleanType));
            m_QuesTionNumber = (CoBooleanType)s_QuesTionNumber.Deserialize(reader);	//	- 题号
            XmlSerializer s_QuesTionCode = new XmlSerializer(typeof(string));
            m_strQuesTionCode = (string)s_QuesTionCode.Deserialize(reader);	//	- 题目编号
            XmlSerializer s_CourseCode = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)s_CourseCode.Deserialize(reader);	//	- 课程编码
            XmlSerializer s_Materialcode = new XmlSerializer(typeof(string));
            m_strMaterialcode = (string)s_Materialcode.Deserialize(reader);	//	- 教材编码
            XmlSerializer s_ChapterCode = new XmlSerializer(typeof(string));
            m_strChapterCode = (string)s_ChapterCode.Deserialize(reader);	//	- 章节代码
            XmlSerializer s_ClassCode = new XmlSerializer(typeof(string));
            m_strClassCode = (string)s_ClassCode.Deserialize(reader);	//	- 章节编码
            XmlSerializer s_ForeexerAnswer = new XmlSerializer(typeof(string));
            m_strForeexerAnswer = (string)s_ForeexerAnswer.Deserialize(reader);	//	- 答题答案
            XmlSerializer s_CorrectAnswer = new XmlSerializer(typeof(string));
            m_strCorrectAnswer = (string)s_CorrectAnswer.Deserialize(reader);	//	- 正确答案
            XmlSerializer s_ForeexerResult = new XmlSerializer(typeof(CoBooleanType));
            m_ForeexerResult = (CoBooleanType)s_ForeexerResult.Deserialize(reader);	//	- 答题结果
            XmlSerializer s_State = new XmlSerializer(typeof(CoBooleanType));
            m_State = (CoBooleanType)s_State.Deserialize(reader);	//	- 状态
            XmlSerializer s_IsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)s_IsFail.Deserialize(reader);	//	- 是否通过
            XmlSerializer s_MakeMan = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)s_MakeMan.Deserialize(reader);	//	- 制卡人CODE
            // DateTime slots use XmlSerializer's date-time text form and must appear exactly where
            // XmlSerialize wrote MakeTime, between MakeMan and FromMakeTime.
            XmlSerializer s_MakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)s_MakeTime.Deserialize(reader);	//	- 制卡时间
            XmlSerializer s_FromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)s_FromMakeTime.Deserialize(reader);	//	- 制卡时间 >= 此值
            XmlSerializer s_ToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)s_ToMakeTime.Deserialize(reader);	//	- 制卡时间 <= 此值
            XmlSerializer s_EditMan = new XmlSerializer(typeof(string));
            m_strEditMan = (string)s_EditMan.Deserialize(reader);	//	- 更新人CODE
            XmlSerializer s_EditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)s_EditTime.Deserialize(reader);	//	- 更新时间
            XmlSerializer s_FromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)s_FromEditTime.Deserialize(reader);	//	- 更新时间 >= 此值
            XmlSerializer s_ToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)s_ToEditTime.Deserialize(reader);	//	- 更新时间 <= 此值
            XmlSerializer s_Remark = new XmlSerializer(typeof(string));
            // Remark is the 22nd and last element read. The reader is left after it, and anything
            // that follows is for the caller to handle.
            m_strRemark = (string)s_Remark.Deserialize(reader);	//	- 备注
        }

        /// <summary>
        /// 把当前实例串行化为XML数据当中.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // Writes the 22 fields as consecutive elements in the fixed order that XmlDeserialize
            // replays; a new field must go in the same position in both methods. Fields are read
            // directly rather than through getters, so what is written is exactly what the fields
            // hold, including a null string.
            XmlSerializer s_ListCode = new XmlSerializer(typeof(string));
            s_ListCode.Serialize(writer, m_strListCode);	//	- 清单编码
            XmlSerializer s_ForeexerID = new XmlSerializer(typeof(string));
            s_ForeexerID.Serialize(writer, m_strForeexerID);	//	- 课后练习ID
            XmlSerializer s_QuesTionNumber = new XmlSerializer(typeof(CoBooleanType));
            // The flag value is written by a serializer for CoBooleanType in the third slot, which
            // XmlDeserialize reads back into m_QuesTionNumber.
            s_QuesTionNumber.Serialize(writer, m_QuesTionNumber);	//	- 题号
            XmlSerializer s_QuesTionCode = new XmlSerializer(typeof(string));
            s_QuesTionCode.Serialize(writer, m_strQuesTionCode);	//	- 题目编号
            XmlSerializer s_CourseCode = new XmlSerializer(typeof(string));
            s_CourseCode.Serialize(writer, m_strCourseCode);	//	- 课程编码
            XmlSerializer s_Materialcode = new XmlSerializer(typeof(string));
            s_Materialcode.Serialize(writer, m_strMaterialcode);	//	- 教材编码
            XmlSerializer s_ChapterCode = new XmlSerializer(typeof(string));
            s_ChapterCode.Serialize(writer, m_strChapterCode);	//	- 章节代码
            XmlSerializer s_ClassCode = new XmlSerializer(typeof(string));
            s_ClassCode.Serialize(writer, m_strClassCode);	//	- 章节编码
            XmlSerializer s_ForeexerAnswer = new XmlSerializer(typeof(string));
            s_ForeexerAnswer.Serialize(writer, m_strForeexerAnswer);	//	- 答题答案
            XmlSerializer s_CorrectAnswer = new XmlSerializer(typeof(string));
            s_CorrectAnswer.Serialize(writer, m_strCorrectAnswer);	//	- 正确答案
            XmlSerializer s_ForeexerResult = new XmlSerializer(typeof(CoBooleanType));
            s_ForeexerResult.Serialize(writer, m_ForeexerResult);	//	- 答题结果
            XmlSerializer s_State = new XmlSerializer(typeof(CoBooleanType));
            s_State.Serialize(writer, m_State);	//	- 状态
            XmlSerializer s_IsFail = new XmlSerializer(typeof(CoBooleanType));
            s_IsFail.Serialize(writer, m_IsFail);	//	- 是否通过
            XmlSerializer s_MakeMan = new XmlSerializer(typeof(string));
            s_MakeMan.Serialize(writer, m_strMakeMan);	//	- 制卡人CODE
            XmlSerializer s_MakeTime = new XmlSerializer(typeof(DateTime));
            // MakeTime, FromMakeTime and ToMakeTime are written back to back, and XmlDeserialize
            // consumes the same three slots in the same order.
            s_MakeTime.Serialize(writer, m_MakeTime);	//	- 制卡时间
            XmlSerializer s_FromMakeTime = new XmlSerializer(typeof(DateTime));
            s_FromMakeTime.Serialize(writer, m_FromMakeTime);	//	- 制卡时间 >= 此值
            XmlSerializer s_ToMakeTime = new XmlSerializer(typeof(DateTime));
            s_ToMakeTime.Serialize(writer, m_ToMakeTime);	//	- 制卡时间 <= 此值
            XmlSerializer s_EditMan = new XmlSerializer(typeof(string));
            // EditMan opens the edit group. It must stay after ToMakeTime and before EditTime,
            // matching the read sequence.
            s_EditMan.Serialize(writer, m_strEditMan);	//	- 更新人CODE
            XmlSerializer s_EditTime = new XmlSerializer(typeof(DateTime));
            s_EditTime.Serialize(writer, m_EditTime);	//	- 更新时间
            XmlSerializer s_FromEditTime = new XmlSerializer(typeof(DateTime));
            s_FromEditTime.Serialize(writer, m_FromEditTime);	//	- 更新时间 >= 此值
            XmlSerializer s_ToEditTime = new XmlSerializer(typeof(DateTime));
            s_ToEditTime.Serialize(writer, m_ToEditTime);	//	- 更新时间 <= 此值
            XmlSerializer s_Remark = new XmlSerializer(typeof(string));
            // Remark is the last element written, matching the last element read in
            // XmlDeserialize.
            s_Remark.Serialize(writer, m_strRemark);	//	- 备注
        }

        /// <summary>
        /// 拷贝当前业务对象实例的副本.
        /// </summary>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so it returns a new TBrKnotesForeExerList
            // holding the same 22 values. A field left out of that constructor is also missing
            // from every clone.
            return new TBrKnotesForeExerList(this);
        }
        #endregion
        #region JSON序列化和反序列化...
        /// <summary>
        /// 把自身保存到JSON元素当中.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the Hashtable under its property name, using the JsonSet helper
            // that matches the field's type: string, CoBooleanType or DateTime.
            // LoadFromJsonElement must use the same keys and the matching JsonGet helper. Because
            // the Hashtable is keyed by name, the order of these calls does not matter, unlike the
            // XML pair.
            JsonSetString(element, "ListCode", m_strListCode);	//	- 清单编码
            JsonSetString(element, "ForeexerID", m_strForeexerID);	//	- 课后练习ID
            // QuesTionNumber goes through JsonSetBooleanType, the same helper as the three flag
            // fields, because its field is typed CoBooleanType.
            JsonSetBooleanType(element, "QuesTionNumber", m_QuesTionNumber);	//	- 题号
            JsonSetString(element, "QuesTionCode", m_strQuesTionCode);	//	- 题目编号
            JsonSetString(element, "CourseCode", m_strCourseCode);	//	- 课程编码
            JsonSetString(element, "Materialcode", m_strMaterialcode);	//	- 教材编码
            JsonSetString(element, "ChapterCode", m_strChapterCode);	//	- 章节代码
            JsonSetString(element, "ClassCode", m_strClassCode);	//	- 章节编码
            JsonSetString(element, "ForeexerAnswer", m_strForeexerAnswer);	//	- 答题答案
            JsonSetString(element, "CorrectAnswer", m_strCorrectAnswer);	//	- 正确答案
            JsonSetBooleanType(element, "ForeexerResult", m_ForeexerResult);	//	- 答题结果
            JsonSetBooleanType(element, "State", m_State);	//	- 状态
            JsonSetBooleanType(element, "IsFail", m_IsFail);	//	- 是否通过
            JsonSetString(element, "MakeMan", m_strMakeMan);	//	- 制卡人CODE
            // All six DateTime fields, including the four range bounds, go through
            // JsonSetDateTime, so the bounds are saved even when they still hold
            // DateTime.MinValue.
            JsonSetDateTime(element, "MakeTime", m_MakeTime);	//	- 制卡时间
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);	//	- 制卡时间 >= 此值
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);	//	- 制卡时间 <= 此值
            JsonSetString(element, "EditMan", m_strEditMan);	//	- 更新人CODE
            JsonSetDateTime(element, "EditTime", m_EditTime);	//	- 更新时间
            JsonSetDateTime(element, "FromEditTime", m_FromEditTime);	//	- 更新时间 >= 此值
            JsonSetDateTime(element, "ToEditTime", m_ToEditTime);	//	- 更新时间 <= 此值
            JsonSetString(element, "Remark", m_strRemark);	//	- 备注
        }

        /// <summary>
        /// 从JSON元素当中加载数据并保存到相关的属性标签.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the 22 keys written by SaveToJsonElement and assigns the fields directly,
            // so incoming strings are not trimmed by the setters. Key spelling has to match
            // exactly, including the mixed case of QuesTionNumber and Materialcode, because a
            // Hashtable with the default comparer treats differently cased strings as different
            // keys.
            m_strListCode = JsonGetString(element, "ListCode");	//	- 清单编码
            m_strForeexerID = JsonGetString(element, "ForeexerID");	//	- 课后练习ID
            // JsonGetBooleanType pairs with the JsonSetBooleanType call that wrote this key.
            // Reading it with a string or DateTime helper would not match what was saved.
            m_QuesTionNumber = JsonGetBooleanType(element, "QuesTionNumber");	//	- 题号
            m_strQuesTionCode = JsonGetString(element, "QuesTionCode");	//	- 题目编号
            m_strCourseCode = JsonGetString(element, "CourseCode");	//	- 课程编码
            m_strMaterialcode = JsonGetString(element, "Materialcode");	//	- 教材编码
            m_strChapterCode = JsonGetString(element, "ChapterCode");	//	- 章节代码
            m_strClassCode = JsonGetString(element, "ClassCode");	//	- 章节编码
            m_strForeexerAnswer = JsonGetString(element, "ForeexerAnswer");	//	- 答题答案
            m_strCorrectAnswer = JsonGetString(element, "CorrectAnswer");	//	- 正确答案
            m_ForeexerResult = JsonGetBooleanType(element, "ForeexerResult");	//	- 答题结果
            m_State = JsonGetBooleanType(element, "State");	//	- 状态
            m_IsFail = JsonGetBooleanType(element, "IsFail");	//	- 是否通过
            m_strMakeMan = JsonGetString(element, "MakeMan");	//	- 制卡人CODE
            // The DateTime keys are read with JsonGetDateTime, the counterpart of JsonSetDateTime,
            // so MakeTime and its bounds round-trip as the same type.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");	//	- 制卡时间
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");	//	- 制卡时间 >= 此值
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");	//	- 制卡时间 <= 此值
            m_strEditMan = JsonGetString(element, "EditMan");	//	- 更新人CODE
            m_EditTime = JsonGetDateTime(element, "EditTime");	//	- 更新时间
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");	//	- 更新时间 >= 此值
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");	//	- 更新时间 <= 此值
            // Remark is the last key read. The order of these reads carries no meaning, since each
            // one looks up its own key.
            m_strRemark = JsonGetString(element, "Remark");	//	- 备注
        }
        #endregion
    }
}
