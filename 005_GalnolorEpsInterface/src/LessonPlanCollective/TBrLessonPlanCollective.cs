/*
 * Holds one collective lesson-plan record as a TBoDatum and converts it between four forms:
 * SerializationInfo entries, a positional XML sequence, a Hashtable for JSON, and a clone built by
 * the copy constructor. All 27 fields appear in every form, and each reader must match its writer.
 * Serialize/Deserialize and SaveToJsonElement/LoadFromJsonElement pair up by key name, while
 * XmlSerialize/XmlDeserialize pair up purely by order. String properties trim on set, but every
 * reader assigns the fields directly, so restored strings skip that trimming. The begin, end, make
 * and edit dates each have a From/To DateTime pair beside them that this class only stores, copies
 * and carries through every format, without ever comparing them.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCollective
{
    /// <summary>
	/// 教案集体备课表
	/// </summary>
    [Serializable()]
    public class TBrLessonPlanCollective : TBoDatum
    {
        /// <summary>
        /// 教案集体备课编码变量
        /// </summary>
        private string m_strLPCCode;

        /// <summary>
        /// 教案组编码变量
        /// </summary>
        private string m_strLPGroupCode;

        /// <summary>
        /// 年级编码变量
        /// </summary>
        private string m_strGradeID;

        /// <summary>
        /// 课程编码变量
        /// </summary>
        private string m_strCourseCode;

        /// <summary>
        /// 教材编码变量
        /// </summary>
        private string m_strTeachingMaterialCode;

        /// <summary>
        /// 章节编号变量
        /// </summary>
        private string m_strChapterCode;

        /// <summary>
        /// 集体备课标题变量
        /// </summary>
        private string m_strLPCTitle;

        /// <summary>
        /// 开始时间变量
        /// </summary>
        private DateTime m_LPCBeginDate;
        /// <summary>
        /// Kept alongside m_LPCBeginDate with m_ToLPCBeginDate. No code here ties either value to
        /// the begin date or checks that From is not after To.
        /// </summary>
        private DateTime m_FromLPCBeginDate;
        private DateTime m_ToLPCBeginDate;

        /// <summary>
        /// 结束时间变量
        /// </summary>
        private DateTime m_LPCEndDate;
        /// <summary>
        /// Same From/To arrangement as the begin-date pair, here for the end date.
        /// </summary>
        private DateTime m_FromLPCEndDate;
        private DateTime m_ToLPCEndDate;

        /// <summary>
        /// 关键字变量
        /// </summary>
        private string m_strLPCKeyWord;

        /// <summary>
        /// 集体备课内容变量
        /// </summary>
        private string m_strLPCConent;

        /// <summary>
        /// 集体备课状态变量：0：未知，1：未开始，2：进行中，3：已结束
        /// </summary>
        private CoEnumerateInteger m_LPCStatus;

        /// <summary>
        /// 资源编号变量
        /// </summary>
        private string m_strResourceCode;

        /// <summary>
        /// 是否综合掌握
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 制作人变量	
        /// </summary>
        private string m_strMakeMan;

        /// <summary>
        /// 制作时间变量
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// From/To pair for the make time. It is stored and carried independently of m_MakeTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 最后编辑人变量
        /// </summary>
        private string m_strEditMan;

        /// <summary>
        /// 最后编辑时间变量
        /// </summary>
        private DateTime m_EditTime;
        /// <summary>
        /// From/To pair for the edit time. Like the other pairs, the parameterless constructor
        /// never assigns it.
        /// </summary>
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注变量
        /// </summary>
        private string m_strRemark;

        /// <summary>
        /// 教案集体备课表构建函数一
        /// </summary>
        /// <remarks>构造一个空的教案集体备课表</remarks> 
        public TBrLessonPlanCollective()
        {
            // Strings start empty rather than null. The copy constructor's early return on a null
            // source does not do this.
            m_strLPCCode = string.Empty;
            m_strLPGroupCode = string.Empty;
            m_strGradeID = string.Empty;
            m_strCourseCode = string.Empty;
            m_strTeachingMaterialCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strLPCTitle = string.Empty;
            // Dates start at DateTime.MinValue. The eight From/To fields are not assigned here,
            // but default(DateTime) is that same value (0001-01-01 00:00), so all twelve dates
            // begin equal.
            m_LPCBeginDate = DateTime.MinValue;
            m_LPCEndDate = DateTime.MinValue;
            m_strLPCKeyWord = string.Empty;
            m_strLPCConent = string.Empty;
            m_LPCStatus = CoEnumerateInteger.Unknown;
            m_strResourceCode = string.Empty;
            // Casting -1 gives IsFail a value that need not be a named CoBooleanType member. Code
            // that switches over the enum's members should allow for it.
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 教案集体备课表构建函数二
        /// </summary>
        /// <param name="reference">源教案集体备课表</param>
        /// <remarks>根据源教案集体备课表构造出一个新的教案集体备课表</remarks> 
        public TBrLessonPlanCollective(TBrLessonPlanCollective reference)
        {
            // A null source leaves every field at its language default. Strings stay null instead
            // of empty, DateTimes are MinValue, and both enums are zero, so IsFail is 0 here
            // rather than the -1 of the parameterless constructor.
            if (reference == null)
                return;
            // Values are read through the public getters, which return the fields unchanged, so
            // nothing is trimmed again. Copy and source may share string instances, because a
            // setter replaces the reference rather than altering the string.
            m_strLPCCode = reference.LPCCode;
            m_strLPGroupCode = reference.LPGroupCode;
            m_strGradeID = reference.GradeID;
            m_strCourseCode = reference.CourseCode;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strChapterCode = reference.ChapterCode;
            m_strLPCTitle = reference.LPCTitle;
            m_LPCBeginDate = reference.LPCBeginDate;
            // The From/To pairs are copied too, so a clone carries any range values set on the
            // source.
            m_FromLPCBeginDate = reference.FromLPCBeginDate;
            m_ToLPCBeginDate = reference.ToLPCBeginDate;
            m_LPCEndDate = reference.LPCEndDate;
            m_FromLPCEndDate = reference.FromLPCEndDate;
            m_ToLPCEndDate = reference.ToLPCEndDate;
            m_strLPCKeyWord = reference.LPCKeyWord;
            m_strLPCConent = reference.LPCConent;
            m_LPCStatus = reference.LPCStatus;
            m_strResourceCode = reference.ResourceCode;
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
        /// 教案集体备课表构建函数三
        /// </summary>
        /// <param name="info">被序列化后信号流信息</param>
        /// <param name="context">被序列化后流的信号源和目标对相关的联系信息</param>
        /// <remarks>根据被序列化后信号流信息构造教案集体备课表实例</remarks> 
        protected TBrLessonPlanCollective(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 教案集体备课编码变量属性
        /// </summary>
        public string LPCCode
        {
            get
            {
                return m_strLPCCode;
            }
            set
            {
                // Trim strips leading and trailing white space, so "  C01 " is stored as "C01".
                // Passing null throws NullReferenceException, because Trim is called on the value.
                m_strLPCCode = value.Trim();
            }
        }

        /// <summary>
        /// 教案组编码变量属性
        /// </summary>
        public string LPGroupCode
        {
            get
            {
                return m_strLPGroupCode;
            }
            set
            {
                // Same trimming rule as LPCCode. There is no other validation, so an empty code is
                // accepted.
                m_strLPGroupCode = value.Trim();
            }
        }

        /// <summary>
        /// 年级编码变量属性
        /// </summary>
        public string GradeID
        {
            get
            {
                return m_strGradeID;
            }
            set
            {
                m_strGradeID = value.Trim();
            }
        }

        /// <summary>
        /// 课程编码变量属性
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
        /// 教材编码变量属性
        /// </summary>
        public string TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                m_strTeachingMaterialCode = value.Trim();
            }
        }

        /// <summary>
        /// 章节编号变量属性
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                m_strChapterCode = value.Trim();
            }
        }

        /// <summary>
        /// 集体备课标题变量属性
        /// </summary>
        public string LPCTitle
        {
            get
            {
                return m_strLPCTitle;
            }
            set
            {
                // A title made only of spaces becomes the empty string after Trim.
                m_strLPCTitle = value.Trim();
            }
        }

        /// <summary>
        /// 开始时间变量属性
        /// </summary>
        public DateTime LPCBeginDate
        {
            get
            {
                return m_LPCBeginDate;
            }
            set
            {
                // Date setters store the value as given, with no range check and no Kind
                // conversion, so a begin date later than LPCEndDate is accepted.
                m_LPCBeginDate = value;
            }
        }
        /// <summary>
        /// 开始时间变量属性
        /// </summary>
        public DateTime FromLPCBeginDate
        {
            get
            {
                return m_FromLPCBeginDate;
            }
            set
            {
                // Setting FromLPCBeginDate changes neither LPCBeginDate nor ToLPCBeginDate. The
                // three values are independent.
                m_FromLPCBeginDate = value;
            }
        }
        public DateTime ToLPCBeginDate
        {
            get
            {
                return m_ToLPCBeginDate;
            }
            set
            {
                // Nothing checks that ToLPCBeginDate is not earlier than FromLPCBeginDate.
                m_ToLPCBeginDate = value;
            }
        }

        /// <summary>
        /// 结束时间变量属性
        /// </summary>
        public DateTime LPCEndDate
        {
            get
            {
                return m_LPCEndDate;
            }
            set
            {
                m_LPCEndDate = value;
            }
        }
        /// <summary>
        /// 结束时间变量属性
        /// </summary>
        public DateTime FromLPCEndDate
        {
            get
            {
                return m_FromLPCEndDate;
            }
            set
            {
                m_FromLPCEndDate = value;
            }
        }
        public DateTime ToLPCEndDate
        {
            get
            {
                return m_ToLPCEndDate;
            }
            set
            {
                m_ToLPCEndDate = value;
            }
        }

        /// <summary>
        /// 关键字变量属性
        /// </summary>
        public string LPCKeyWord
        {
            get
            {
                return m_strLPCKeyWord;
            }
            set
            {
                m_strLPCKeyWord = value.Trim();
            }
        }

        /// <summary>
        /// 集体备课内容变量属性
        /// </summary>
        public string LPCConent
        {
            get
            {
                return m_strLPCConent;
            }
            set
            {
                // Trimming also drops leading and trailing line breaks from multi-line content, so
                // "\r\nText\r\n" is stored as "Text". Inner line breaks remain.
                m_strLPCConent = value.Trim();
            }
        }

        /// <summary>
        /// 集体备课状态变量：0：未知，1：未开始，2：进行中，3：已结束属性
        /// </summary>
        public CoEnumerateInteger LPCStatus
        {
            get
            {
                return m_LPCStatus;
            }
            set
            {
                // Any CoEnumerateInteger value is accepted, including values beyond the four
                // listed in the field comment.
                m_LPCStatus = value;
            }
        }

        /// <summary>
        /// 资源编号变量属性
        /// </summary>
        public string ResourceCode
        {
            get
            {
                return m_strResourceCode;
            }
            set
            {
                m_strResourceCode = value.Trim();
            }
        }

        /// <summary>
        /// 是否综合掌握
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Stored as given, so a cast value such as the -1 set by the parameterless
                // constructor passes through unchanged.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 制作人变量	属性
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
        /// 制作时间变量属性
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
        /// Follows the same pattern as the begin and end From/To pairs: a plain stored value with
        /// no link to MakeTime.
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
        /// 最后编辑人变量属性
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
        /// 最后编辑时间变量属性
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
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // Like every date setter here, it accepts any DateTime, including MinValue.
                m_FromEditTime = value;
            }
        }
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
        /// 备注变量属性
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Remark is trimmed like the other strings, so an all-space remark reads back as
                // empty.
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// 将被序列化后信息流中的数据恢复到教案集体备课表中
        /// </summary>
        /// <param name="info">被序列化后流的信号流信息</param>
        /// <param name="context">被序列化后流的信号源和目标对相关的联系信息</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each key must match a name written by Serialize. SerializationInfo throws
            // SerializationException when a requested name is missing, so renaming or dropping a
            // key on one side breaks reading data from the other. Fields are assigned directly, so
            // restored strings are not trimmed.
            m_strLPCCode = info.GetString("LPCCode");
            m_strLPGroupCode = info.GetString("LPGroupCode");
            m_strGradeID = info.GetString("GradeID");
            m_strCourseCode = info.GetString("CourseCode");
            m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            m_strChapterCode = info.GetString("ChapterCode");
            m_strLPCTitle = info.GetString("LPCTitle");
            m_LPCBeginDate = info.GetDateTime("LPCBeginDate");
            m_FromLPCBeginDate = info.GetDateTime("FromLPCBeginDate");
            m_ToLPCBeginDate = info.GetDateTime("ToLPCBeginDate");
            m_LPCEndDate = info.GetDateTime("LPCEndDate");
            m_FromLPCEndDate = info.GetDateTime("FromLPCEndDate");
            m_ToLPCEndDate = info.GetDateTime("ToLPCEndDate");
            m_strLPCKeyWord = info.GetString("LPCKeyWord");
            m_strLPCConent = info.GetString("LPCConent");
            // SerializationInfo has no typed getter for these enums, so they are read with
            // GetValue and the enum type, then cast back.
            m_LPCStatus = (CoEnumerateInteger)info.GetValue("LPCStatus", typeof(CoEnumerateInteger));
            m_strResourceCode = info.GetString("ResourceCode");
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
        /// 将教案集体备课表中的数据序列化到信息流中
        /// </summary>
        /// <param name="info">被序列化后流的信号流信息</param>
        /// <param name="context">被序列化后流的信号源和目标对相关的联系信息</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are the only link to Deserialize. A new field needs an AddValue here
            // and a matching Get call there. AddValue throws SerializationException if the same
            // key is added twice.
            info.AddValue("LPCCode", m_strLPCCode, typeof(string));
            info.AddValue("LPGroupCode", m_strLPGroupCode, typeof(string));
            info.AddValue("GradeID", m_strGradeID, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("TeachingMaterialCode", m_strTeachingMaterialCode, typeof(string));
            info.AddValue("ChapterCode", m_strChapterCode, typeof(string));
            info.AddValue("LPCTitle", m_strLPCTitle, typeof(string));
            info.AddValue("LPCBeginDate", m_LPCBeginDate, typeof(DateTime));
            info.AddValue("FromLPCBeginDate", m_FromLPCBeginDate, typeof(DateTime));
            info.AddValue("ToLPCBeginDate", m_ToLPCBeginDate, typeof(DateTime));
            info.AddValue("LPCEndDate", m_LPCEndDate, typeof(DateTime));
            info.AddValue("FromLPCEndDate", m_FromLPCEndDate, typeof(DateTime));
            info.AddValue("ToLPCEndDate", m_ToLPCEndDate, typeof(DateTime));
            info.AddValue("LPCKeyWord", m_strLPCKeyWord, typeof(string));
            info.AddValue("LPCConent", m_strLPCConent, typeof(string));
            // The enum is stored with its declared type, which the GetValue call in Deserialize
            // asks for when reading it back.
            info.AddValue("LPCStatus", m_LPCStatus, typeof(CoEnumerateInteger));
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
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
        /// 将XML流中的数据恢复到教案集体备课表中
        /// </summary>
        /// <param name="reader">提供XML流输入的对象</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reading is purely positional, because the XML holds no field names. The order of
            // these 27 reads must match XmlSerialize exactly. Swapping two fields of the same type
            // would load silently into the wrong fields, while a type mismatch makes Deserialize
            // throw InvalidOperationException.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));

            // A string serializer expects the next element to be a <string> element, which is what
            // XmlSerialize writes first, for LPCCode. As in Deserialize, the value bypasses the
            // trimming setter.
            m_strLPCCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strLPGroupCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strGradeID = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strCourseCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strTeachingMaterialCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strChapterCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strLPCTitle = (string)xmlSerializer.Deserialize(reader);
            // Here the reads switch to DateTime. The next six elements must be the begin date with
            // its From/To pair, then the end date with its pair, in that order.
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_LPCBeginDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_FromLPCBeginDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_ToLPCBeginDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_LPCEndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_FromLPCEndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_ToLPCEndDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strLPCKeyWord = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strLPCConent = (string)xmlSerializer.Deserialize(reader);
            // Status and IsFail each get a serializer for their own enum type, placed among the
            // strings at the same positions as in XmlSerialize.
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));

            m_LPCStatus = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strResourceCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));

            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strEditMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));

            m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));

            m_strRemark = (string)xmlSerializer.Deserialize(reader);
        }

        /// <summary>
        /// 将教案集体备课表中的数据序列化到XML流中
        /// </summary>
        /// <param name="writer">用于XML流输出的对象</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes 27 elements, one per field, in the fixed order XmlDeserialize expects. Each
            // serializer names its element after the value's type rather than the field, so order
            // is the only key.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLPCCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLPGroupCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strGradeID);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strCourseCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strTeachingMaterialCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strChapterCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLPCTitle);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // First of six DateTime elements. The begin and end groups must stay together and in
            // this order to match the reads at the same positions.
            xmlSerializer.Serialize(writer, m_LPCBeginDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromLPCBeginDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToLPCBeginDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_LPCEndDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromLPCEndDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToLPCEndDate);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLPCKeyWord);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strLPCConent);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_LPCStatus);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strResourceCode);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMakeMan);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strEditMan);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            // Remark ends the sequence. A new field must be written at a chosen position here and
            // read at the same position in XmlDeserialize.
            xmlSerializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆教案集体备课表
        /// </summary>
        /// <returns>克隆后的新教案集体备课表</returns>
        /// <remarks>生成当前教案集体备课表的克隆副本</remarks> 
        public override object Clone()
        {
            // Delegates to the copy constructor, so all 27 fields are copied, From/To pairs
            // included. That constructor chains to the parameterless TBoDatum constructor, so any
            // TBoDatum state is set up afresh rather than copied from this instance.
            return new TBrLessonPlanCollective(this);
        }

        /// <summary>
        /// Writes each field into the Hashtable under the same key name Serialize uses, through the
        /// base class's typed JsonSet helpers. LoadFromJsonElement reads the same 27 keys back.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "LPCCode", m_strLPCCode);
            JsonSetString(element, "LPGroupCode", m_strLPGroupCode);
            JsonSetString(element, "GradeID", m_strGradeID);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "TeachingMaterialCode", m_strTeachingMaterialCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "LPCTitle", m_strLPCTitle);
            // DateTimes, the status enum and CoBooleanType each go through their own typed helper,
            // so the JSON form of those values is decided by the helpers, not here.
            JsonSetDateTime(element, "LPCBeginDate", m_LPCBeginDate);
            JsonSetDateTime(element, "FromLPCBeginDate", m_FromLPCBeginDate);
            JsonSetDateTime(element, "ToLPCBeginDate", m_ToLPCBeginDate);
            JsonSetDateTime(element, "LPCEndDate", m_LPCEndDate);
            JsonSetDateTime(element, "FromLPCEndDate", m_FromLPCEndDate);
            JsonSetDateTime(element, "ToLPCEndDate", m_ToLPCEndDate);
            JsonSetString(element, "LPCKeyWord", m_strLPCKeyWord);
            JsonSetString(element, "LPCConent", m_strLPCConent);
            JsonSetEnumerateInteger(element, "LPCStatus", m_LPCStatus);
            JsonSetString(element, "ResourceCode", m_strResourceCode);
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
        /// Restores each field from the Hashtable by key and assigns it directly, as Deserialize
        /// does, so strings are not trimmed. What happens for a missing key is decided by the
        /// JsonGet helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strLPCCode = JsonGetString(element, "LPCCode");
            m_strLPGroupCode = JsonGetString(element, "LPGroupCode");
            m_strGradeID = JsonGetString(element, "GradeID");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strLPCTitle = JsonGetString(element, "LPCTitle");
            m_LPCBeginDate = JsonGetDateTime(element, "LPCBeginDate");
            m_FromLPCBeginDate = JsonGetDateTime(element, "FromLPCBeginDate");
            m_ToLPCBeginDate = JsonGetDateTime(element, "ToLPCBeginDate");
            m_LPCEndDate = JsonGetDateTime(element, "LPCEndDate");
            m_FromLPCEndDate = JsonGetDateTime(element, "FromLPCEndDate");
            m_ToLPCEndDate = JsonGetDateTime(element, "ToLPCEndDate");
            m_strLPCKeyWord = JsonGetString(element, "LPCKeyWord");
            m_strLPCConent = JsonGetString(element, "LPCConent");
            // LPCStatus and IsFail are read by helpers paired with JsonSetEnumerateInteger and
            // JsonSetBooleanType. If one side's helper for a field changes, the other side must
            // change with it.
            m_LPCStatus = JsonGetEnumerateInteger(element, "LPCStatus");
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last key. Every key here must stay identical to its counterpart in
            // SaveToJsonElement.
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
