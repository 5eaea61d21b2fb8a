/*
 * Holds one exam course record: the exam type and course codes, highest and lowest scores, each
 * with From and To companions, a flag for whether failing marks count toward the average, and
 * maker, editor and remark audit data with their own From and To times. String setters trim their
 * input. Copying, binary serialization, XML serialization and the JSON hashtable paths read and
 * write the fields directly. Each of these paths handles the same nineteen fields in the same
 * order, and the XML path depends on that order because it matches elements by position.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamCourse
{
    /// <summary>
    /// TBrScorExamCourse 的摘要说明。
    /// TBrScorExamCourse类提供考试科目TBrScorExamCourse业务实体的服务，其操作包含读取、增加、更新和删除数据库中的数据。
    /// </summary>
    [Serializable]
    public class TBrScorExamCourse : TBoDatum
    {
        /// <summary>
        /// Key of the record. Like the other string fields, it is trimmed only when set through its
        /// property, not when copied or loaded by a serialization path.
        /// </summary>
        private string m_strExamCourseID;						//考试科目ID
        private string m_strExamCode;						//考试类型代码
        private string m_strCourseCode;						//课程代码
        private decimal m_decHighestScore;						//科目最高分
        /// <summary>
        /// From and To companions of the highest score. Nothing in this class relates them to
        /// m_decHighestScore; they are only stored, copied and serialized alongside it.
        /// </summary>
        private decimal m_decFromHighestScore;
        private decimal m_decToHighestScore;
        private decimal m_decMinimumScore;						//科目最低分
        private decimal m_decFromMinimumScore;
        private decimal m_decToMinimumScore;
        /// <summary>
        /// Typed as the library's CoBooleanType rather than bool, so it can hold the -1 value the
        /// default constructor gives it.
        /// </summary>
        private CoBooleanType m_IsFail;						    //不及格是否计入平均成绩
        private string m_strMakeMan;						//记录制作人
        private DateTime m_MakeTime;						//记录制作时间
        /// <summary>
        /// The default constructor does not set these four From and To times, so they keep
        /// default(DateTime), which equals DateTime.MinValue. A fresh object therefore starts with
        /// every time field at the same value.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;						//记录最新编辑人
        private DateTime m_EditTime;						//记录最新编辑时间
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;						//备注

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrScorExamCourse()
        {
            // Strings start empty rather than null, so reading a property before assignment
            // returns an empty string.
            m_strExamCourseID = string.Empty;
            m_strExamCode = string.Empty;
            m_strCourseCode = string.Empty;
            // Scores start at decimal.MinValue instead of 0, so a real score of 0 stays
            // distinguishable from one never assigned. For example, a fresh object reports
            // HighestScore == decimal.MinValue.
            m_decHighestScore = decimal.MinValue;
            m_decFromHighestScore = decimal.MinValue;
            m_decToHighestScore = decimal.MinValue;
            m_decMinimumScore = decimal.MinValue;
            m_decFromMinimumScore = decimal.MinValue;
            m_decToMinimumScore = decimal.MinValue;
            // -1 is cast straight into the enum as the starting IsFail value, whether or not the
            // enum names a member with that value.
            m_IsFail = (CoBooleanType)(-1);
            m_strMakeMan = string.Empty;
            // Only MakeTime and EditTime are set here. Their From and To companions already hold
            // DateTime.MinValue by default.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// 复制构造函数
        /// </summary>
        /// <param name="reference">对象实例</param>
        public TBrScorExamCourse(TBrScorExamCourse reference)
        {
            // With a null reference this constructor does not run the default one. The object then
            // keeps raw field defaults: null strings, 0 scores, IsFail as 0 and DateTime.MinValue
            // times, unlike the empty strings and decimal.MinValue scores of a fresh object.
            if (reference == null)
                return;
            // Values are read through the getters, which return the stored fields unchanged, so no
            // trimming is reapplied. Strings are immutable, so sharing them with reference still
            // leaves the two objects independent.
            m_strExamCourseID = reference.ExamCourseID;
            m_strExamCode = reference.ExamCode;
            m_strCourseCode = reference.CourseCode;
            m_decHighestScore = reference.HighestScore;
            m_decFromHighestScore = reference.FromHighestScore;
            m_decToHighestScore = reference.ToHighestScore;
            m_decMinimumScore = reference.MinimumScore;
            m_decFromMinimumScore = reference.FromMinimumScore;
            m_decToMinimumScore = reference.ToMinimumScore;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            // The From and To times are copied as well, even though the default constructor leaves
            // them unset.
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
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrScorExamCourse(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        /// <summary>
        /// 属性：
        /// 考试科目ID  
        /// </summary>
        public string ExamCourseID
        {
            set
            {
                // Trims leading and trailing white space, so " E01 " is stored as "E01". A null
                // value throws NullReferenceException, so callers clearing the field must pass
                // string.Empty.
                m_strExamCourseID = value.Trim();
            }

            get
            {
                return m_strExamCourseID;
            }
        }
        /// <summary>
        /// 属性：
        /// 考试类型代码  
        /// </summary>
        public string ExamCode
        {
            set
            {
                // Same trimming and null behaviour as ExamCourseID.
                m_strExamCode = value.Trim();
            }

            get
            {
                return m_strExamCode;
            }
        }
        /// <summary>
        /// 属性：
        /// 课程代码  
        /// </summary>
        public string CourseCode
        {
            set
            {
                m_strCourseCode = value.Trim();
            }

            get
            {
                return m_strCourseCode;
            }
        }
        /// <summary>
        /// 属性：
        /// 科目最高分  
        /// </summary>
        public decimal HighestScore
        {
            set
            {
                // Stored without any range check. Nothing keeps it above MinimumScore or between
                // FromHighestScore and ToHighestScore.
                m_decHighestScore = value;
            }

            get
            {
                return m_decHighestScore;
            }
        }
        /// <summary>
        /// A plain stored value with no link to HighestScore inside this class.
        /// </summary>
        public decimal FromHighestScore
        {
            set
            {
                m_decFromHighestScore = value;
            }

            get
            {
                return m_decFromHighestScore;
            }
        }
        public decimal ToHighestScore
        {
            set
            {
                m_decToHighestScore = value;
            }

            get
            {
                return m_decToHighestScore;
            }
        }
        /// <summary>
        /// 属性：
        /// 科目最低分  
        /// </summary>
        public decimal MinimumScore
        {
            set
            {
                // Accepts any decimal, including values above HighestScore; no ordering between
                // the two scores is enforced here.
                m_decMinimumScore = value;
            }

            get
            {
                return m_decMinimumScore;
            }
        }
        public decimal FromMinimumScore
        {
            set
            {
                m_decFromMinimumScore = value;
            }

            get
            {
                return m_decFromMinimumScore;
            }
        }
        public decimal ToMinimumScore
        {
            set
            {
                m_decToMinimumScore = value;
            }

            get
            {
                return m_decToMinimumScore;
            }
        }
        /// <summary>
        /// 属性：
        /// 不及格是否计入平均成绩  
        /// </summary>
        public CoBooleanType IsFail
        {
            set
            {
                // Any enum value is accepted, including -1 or other values the enum does not name.
                m_IsFail = value;
            }

            get
            {
                return m_IsFail;
            }
        }
        /// <summary>
        /// 属性：
        /// 记录制作人  
        /// </summary>
        public string MakeMan
        {
            set
            {
                // Trimmed like the other strings. Setting it does not stamp MakeTime; callers set
                // that separately.
                m_strMakeMan = value.Trim();
            }

            get
            {
                return m_strMakeMan;
            }
        }
        /// <summary>
        /// 属性：
        /// 记录制作时间  
        /// </summary>
        public DateTime MakeTime
        {
            set
            {
                // Nothing here updates it automatically. It stays DateTime.MinValue until a
                // caller, a copy or a deserializer assigns it.
                m_MakeTime = value;
            }

            get
            {
                return m_MakeTime;
            }
        }
        public DateTime FromMakeTime
        {
            set
            {
                m_FromMakeTime = value;
            }

            get
            {
                return m_FromMakeTime;
            }
        }
        public DateTime ToMakeTime
        {
            set
            {
                m_ToMakeTime = value;
            }

            get
            {
                return m_ToMakeTime;
            }
        }
        /// <summary>
        /// 属性：
        /// 记录最新编辑人  
        /// </summary>
        public string EditMan
        {
            set
            {
                // EditMan and EditTime have independent setters, so updating one leaves the other
                // unchanged.
                m_strEditMan = value.Trim();
            }

            get
            {
                return m_strEditMan;
            }
        }
        /// <summary>
        /// 属性：
        /// 记录最新编辑时间  
        /// </summary>
        public DateTime EditTime
        {
            set
            {
                m_EditTime = value;
            }

            get
            {
                return m_EditTime;
            }
        }
        public DateTime FromEditTime
        {
            set
            {
                m_FromEditTime = value;
            }

            get
            {
                return m_FromEditTime;
            }
        }
        public DateTime ToEditTime
        {
            set
            {
                m_ToEditTime = value;
            }

            get
            {
                return m_ToEditTime;
            }
        }
        /// <summary>
        /// 属性：
        /// 备注  
        /// </summary>
        public string Remark
        {
            set
            {
                // A remark made only of spaces becomes an empty string after trimming.
                m_strRemark = value.Trim();
            }

            get
            {
                return m_strRemark;
            }
        }

        /// <summary>
        /// 反序列化（源于ISerializable接口）
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads each value by the same key Serialize writes. A missing key raises
            // SerializationException, so renaming a key in only one method breaks round trips and
            // any stream already written. Values go straight into the fields and bypass the
            // trimming setters.
            m_strExamCourseID = info.GetString("ExamCourseID");
            m_strExamCode = info.GetString("ExamCode");
            m_strCourseCode = info.GetString("CourseCode");
            m_decHighestScore = info.GetDecimal("HighestScore");
            m_decFromHighestScore = info.GetDecimal("FromHighestScore");
            m_decToHighestScore = info.GetDecimal("ToHighestScore");
            m_decMinimumScore = info.GetDecimal("MinimumScore");
            m_decFromMinimumScore = info.GetDecimal("FromMinimumScore");
            m_decToMinimumScore = info.GetDecimal("ToMinimumScore");
            // GetValue returns object, so the enum is fetched with its type and cast back.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Like the other string keys, a null written by Serialize comes back as null, not
            // string.Empty.
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// 序列化（源于ISerializable接口）
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names must match the ones Deserialize reads, and any data already
            // serialized under them.
            info.AddValue("ExamCourseID", m_strExamCourseID, typeof(string));
            info.AddValue("ExamCode", m_strExamCode, typeof(string));
            info.AddValue("CourseCode", m_strCourseCode, typeof(string));
            info.AddValue("HighestScore", m_decHighestScore, typeof(decimal));
            info.AddValue("FromHighestScore", m_decFromHighestScore, typeof(decimal));
            info.AddValue("ToHighestScore", m_decToHighestScore, typeof(decimal));
            info.AddValue("MinimumScore", m_decMinimumScore, typeof(decimal));
            info.AddValue("FromMinimumScore", m_decFromMinimumScore, typeof(decimal));
            info.AddValue("ToMinimumScore", m_decToMinimumScore, typeof(decimal));
            // The enum is added with its declared type so Deserialize can get it back as
            // CoBooleanType.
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
        /// XML反序列化（源于IXmlSerializable接口）
        /// </summary>
        /// <param name="reader">XML阅读器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Each XmlSerializer reads the next element from reader, so the field order here must
            // match XmlSerialize exactly. If ExamCode and CourseCode were swapped in only one
            // method, their values would silently trade places after a round trip. Swapping fields
            // of different types fails instead, because the expected root element names differ.
            XmlSerializer xmlserializerExamCourseID = new XmlSerializer(typeof(string));
            m_strExamCourseID = (string)xmlserializerExamCourseID.Deserialize(reader);
            XmlSerializer xmlserializerExamCode = new XmlSerializer(typeof(string));
            m_strExamCode = (string)xmlserializerExamCode.Deserialize(reader);
            XmlSerializer xmlserializerCourseCode = new XmlSerializer(typeof(string));
            m_strCourseCode = (string)xmlserializerCourseCode.Deserialize(reader);
            XmlSerializer xmlserializerHighestScore = new XmlSerializer(typeof(decimal));
            m_decHighestScore = (decimal)xmlserializerHighestScore.Deserialize(reader);
            XmlSerializer xmlserializerFromHighestScore = new XmlSerializer(typeof(decimal));
            m_decFromHighestScore = (decimal)xmlserializerFromHighestScore.Deserialize(reader);
            XmlSerializer xmlserializerToHighestScore = new XmlSerializer(typeof(decimal));
            m_decToHighestScore = (decimal)xmlserializerToHighestScore.Deserialize(reader);
            XmlSerializer xmlserializerMinimumScore = new XmlSerializer(typeof(decimal));
            m_decMinimumScore = (decimal)xmlserializerMinimumScore.Deserialize(reader);
            XmlSerializer xmlserializerFromMinimumScore = new XmlSerializer(typeof(decimal));
            m_decFromMinimumScore = (decimal)xmlserializerFromMinimumScore.Deserialize(reader);
            XmlSerializer xmlserializerToMinimumScore = new XmlSerializer(typeof(decimal));
            m_decToMinimumScore = (decimal)xmlserializerToMinimumScore.Deserialize(reader);
            // Reads the enum element that the matching XmlSerializer in XmlSerialize wrote for
            // m_IsFail.
            XmlSerializer xmlserializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlserializerIsFail.Deserialize(reader);
            XmlSerializer xmlserializerMakeMan = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlserializerMakeMan.Deserialize(reader);
            XmlSerializer xmlserializerMakeTime = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlserializerMakeTime.Deserialize(reader);
            XmlSerializer xmlserializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlserializerFromMakeTime.Deserialize(reader);
            XmlSerializer xmlserializerToMakeTime = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlserializerToMakeTime.Deserialize(reader);
            XmlSerializer xmlserializerEditMan = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlserializerEditMan.Deserialize(reader);
            XmlSerializer xmlserializerEditTime = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlserializerEditTime.Deserialize(reader);
            XmlSerializer xmlserializerFromEditTime = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlserializerFromEditTime.Deserialize(reader);
            XmlSerializer xmlserializerToEditTime = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlserializerToEditTime.Deserialize(reader);
            // Remark is the last element read, matching its last place in XmlSerialize.
            XmlSerializer xmlserializerRemark = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlserializerRemark.Deserialize(reader);
        }
        /// <summary>
        /// XML序列化（源于IXmlSerializable接口）
        /// </summary>
        /// <param name="writer">XML书写器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fields as consecutive elements named after their types (string, decimal,
            // dateTime and the enum name), not after the fields. Their order is the only thing
            // that ties each element to its field.
            XmlSerializer xmlserializerExamCourseID = new XmlSerializer(typeof(string));
            xmlserializerExamCourseID.Serialize(writer, m_strExamCourseID);
            XmlSerializer xmlserializerExamCode = new XmlSerializer(typeof(string));
            xmlserializerExamCode.Serialize(writer, m_strExamCode);
            XmlSerializer xmlserializerCourseCode = new XmlSerializer(typeof(string));
            xmlserializerCourseCode.Serialize(writer, m_strCourseCode);
            XmlSerializer xmlserializerHighestScore = new XmlSerializer(typeof(decimal));
            xmlserializerHighestScore.Serialize(writer, m_decHighestScore);
            XmlSerializer xmlserializerFromHighestScore = new XmlSerializer(typeof(decimal));
            xmlserializerFromHighestScore.Serialize(writer, m_decFromHighestScore);
            XmlSerializer xmlserializerToHighestScore = new XmlSerializer(typeof(decimal));
            xmlserializerToHighestScore.Serialize(writer, m_decToHighestScore);
            XmlSerializer xmlserializerMinimumScore = new XmlSerializer(typeof(decimal));
            xmlserializerMinimumScore.Serialize(writer, m_decMinimumScore);
            XmlSerializer xmlserializerFromMinimumScore = new XmlSerializer(typeof(decimal));
            xmlserializerFromMinimumScore.Serialize(writer, m_decFromMinimumScore);
            XmlSerializer xmlserializerToMinimumScore = new XmlSerializer(typeof(decimal));
            xmlserializerToMinimumScore.Serialize(writer, m_decToMinimumScore);
            // The enum gets its own serializer typed as CoBooleanType, so its element and content
            // follow the enum rather than a number.
            XmlSerializer xmlserializerIsFail = new XmlSerializer(typeof(CoBooleanType));
            xmlserializerIsFail.Serialize(writer, m_IsFail);
            XmlSerializer xmlserializerMakeMan = new XmlSerializer(typeof(string));
            xmlserializerMakeMan.Serialize(writer, m_strMakeMan);
            XmlSerializer xmlserializerMakeTime = new XmlSerializer(typeof(DateTime));
            xmlserializerMakeTime.Serialize(writer, m_MakeTime);
            XmlSerializer xmlserializerFromMakeTime = new XmlSerializer(typeof(DateTime));
            xmlserializerFromMakeTime.Serialize(writer, m_FromMakeTime);
            XmlSerializer xmlserializerToMakeTime = new XmlSerializer(typeof(DateTime));
            xmlserializerToMakeTime.Serialize(writer, m_ToMakeTime);
            XmlSerializer xmlserializerEditMan = new XmlSerializer(typeof(string));
            xmlserializerEditMan.Serialize(writer, m_strEditMan);
            XmlSerializer xmlserializerEditTime = new XmlSerializer(typeof(DateTime));
            xmlserializerEditTime.Serialize(writer, m_EditTime);
            XmlSerializer xmlserializerFromEditTime = new XmlSerializer(typeof(DateTime));
            xmlserializerFromEditTime.Serialize(writer, m_FromEditTime);
            XmlSerializer xmlserializerToEditTime = new XmlSerializer(typeof(DateTime));
            xmlserializerToEditTime.Serialize(writer, m_ToEditTime);
            XmlSerializer xmlserializerRemark = new XmlSerializer(typeof(string));
            // Remark is written last. Any new field must be added at the same position here and in
            // XmlDeserialize.
            xmlserializerRemark.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// 克隆（源于IClonable接口）
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            // Produces an independent copy through the copy constructor, which copies all nineteen
            // fields, including the From and To values.
            return new TBrScorExamCourse(this);
        }

        /// <summary>
        /// 存数据到JsonElement
        /// </summary>
        /// <param name="element">数据元素</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Stores each field in the hashtable under the same key names used by the other
            // serialization paths. LoadFromJsonElement reads back these exact keys.
            JsonSetString(element, "ExamCourseID", m_strExamCourseID);
            JsonSetString(element, "ExamCode", m_strExamCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetDecimal(element, "HighestScore", m_decHighestScore);
            JsonSetDecimal(element, "FromHighestScore", m_decFromHighestScore);
            JsonSetDecimal(element, "ToHighestScore", m_decToHighestScore);
            JsonSetDecimal(element, "MinimumScore", m_decMinimumScore);
            JsonSetDecimal(element, "FromMinimumScore", m_decFromMinimumScore);
            JsonSetDecimal(element, "ToMinimumScore", m_decToMinimumScore);
            // The enum goes through its own helper rather than the string, decimal or date ones.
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
        /// 从JsonElement取数据
        /// </summary>
        /// <param name="element">数据元素</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the keys SaveToJsonElement writes and assigns the fields directly, so
            // loaded strings are not trimmed.
            m_strExamCourseID = JsonGetString(element, "ExamCourseID");
            m_strExamCode = JsonGetString(element, "ExamCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_decHighestScore = JsonGetDecimal(element, "HighestScore");
            m_decFromHighestScore = JsonGetDecimal(element, "FromHighestScore");
            m_decToHighestScore = JsonGetDecimal(element, "ToHighestScore");
            m_decMinimumScore = JsonGetDecimal(element, "MinimumScore");
            m_decFromMinimumScore = JsonGetDecimal(element, "FromMinimumScore");
            m_decToMinimumScore = JsonGetDecimal(element, "ToMinimumScore");
            // IsFail is restored through the matching enum helper, so a value saved by
            // JsonSetBooleanType returns as CoBooleanType.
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
