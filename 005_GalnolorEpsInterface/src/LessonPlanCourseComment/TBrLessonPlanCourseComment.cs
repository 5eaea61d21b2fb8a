/*
 * Holds one lesson-plan course comment record as a TBoDatum: 25 private fields behind properties,
 * where every String setter trims its input, and where each of the three timestamps
 * (LastCommentTime, MakeTime, EditTime) has a From/To pair beside it. The same 25 fields move
 * through four paths that must stay in step. These are the copy constructor that Clone uses,
 * Serialize/Deserialize keyed by name, XmlSerialize/XmlDeserialize driven purely by position, and
 * SaveToJsonElement/LoadFromJsonElement keyed by name. None of these paths goes through the
 * setters, so restored strings are stored exactly as read, untrimmed. Adding or renaming a field
 * means editing all seven of those methods together, plus the default constructor when the field
 * needs a starting value.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
    /// <summary>
    /// [Serializable] lets the runtime formatters handle instances; the class adds only the fields
    /// declared at the bottom and overrides the base's binary, XML, JSON and Clone hooks for them.
    /// </summary>
    [Serializable]
    public class TBrLessonPlanCourseComment : TBoDatum
    {
        /// <summary>类构造函数</summary>
        public TBrLessonPlanCourseComment()
            : base()
        {
            // String fields start as String.Empty rather than null, so getters return a non-null
            // value and the setters' Trim calls are never reached with a null already stored.
            m_strCommentCode = String.Empty;
            m_strSubjectCode = String.Empty;
            m_strCourseCode = String.Empty;
            m_strTeachingMaterialCode = String.Empty;
            m_strChapterCode = String.Empty;
            m_strGradeCode = String.Empty;
            m_strClassCode = String.Empty;
            m_strTeacherCode = String.Empty;
            // The three main timestamps start at DateTime.MinValue; the six From/To range fields
            // are not set here and keep default(DateTime), which is the same value as
            // DateTime.MinValue.
            m_LastCommentTime = DateTime.MinValue;
            // Both flag fields and CommentType start at their Unknown member, so a fresh object
            // does not claim either a yes or a no answer.
            m_IsComment = CoBooleanType.Unknown;
            m_CommentType = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
            m_strClassTableCode = String.Empty;
            m_strLessonPlanCode = String.Empty;
        }

        /// <summary>类复制构造函数</summary>
        /// <param name="reference">对象类型:【TBrLessonPlanCourseComment】,命名规范【TBrXXX】 类对象。</param>
        public TBrLessonPlanCourseComment(TBrLessonPlanCourseComment reference)
        {
            // With a null reference the constructor returns before any assignment. Each field then
            // keeps its type's default, so the string fields are null rather than String.Empty,
            // unlike after the parameterless constructor.
            if (reference == null)
                return;

            // Values are read through the source's getters, which return the raw fields, and are
            // assigned straight to this object's fields. The setters' trimming is therefore not
            // re-applied, and only state declared in this class is copied, since the implicit
            // base() call gives the TBoDatum part its defaults.
            m_strCommentCode = reference.CommentCode;
            m_strSubjectCode = reference.SubjectCode;
            m_strCourseCode = reference.CourseCode;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strChapterCode = reference.ChapterCode;
            m_strGradeCode = reference.GradeCode;
            m_strClassCode = reference.ClassCode;
            m_strTeacherCode = reference.TeacherCode;
            m_LastCommentTime = reference.LastCommentTime;
            // Unlike the default constructor, the copy constructor carries the From/To range
            // fields over, so a clone keeps any range bounds set on the source.
            m_FromLastCommentTime = reference.FromLastCommentTime;
            m_ToLastCommentTime = reference.ToLastCommentTime;
            m_IsComment = reference.IsComment;
            m_CommentType = reference.CommentType;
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
            m_strClassTableCode = reference.ClassTableCode;
            m_strLessonPlanCode = reference.LessonPlanCode;
        }

        /// <summary>序列化构造函数</summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrLessonPlanCourseComment(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 评论代码	CommentCode
        /// </summary>
        public String CommentCode
        {
            get
            {
                // Returns the stored string unchanged. Values set through the setter are trimmed,
                // but those put in by Deserialize, XmlDeserialize or LoadFromJsonElement are
                // returned exactly as they were read.
                return m_strCommentCode;
            }
            set
            {
                // Trim removes leading and trailing whitespace, so " A01 " is stored as "A01".
                // Assigning null throws NullReferenceException here, because Trim is called on the
                // value before anything is stored.
                m_strCommentCode = value.Trim();
            }
        }

        /// <summary>
        /// 科系代码	SubjectCode
        /// </summary>
        public String SubjectCode
        {
            get
            {
                return m_strSubjectCode;
            }
            set
            {
                m_strSubjectCode = value.Trim();
            }
        }

        /// <summary>
        /// 课程代码	CourseCode
        /// </summary>
        public String CourseCode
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
        /// 教材代码	TeachingMaterialCode
        /// </summary>
        public String TeachingMaterialCode
        {
            get
            {
                return m_strTeachingMaterialCode;
            }
            set
            {
                // Under the same trimming rule, whitespace-only input such as "   " is stored as
                // String.Empty.
                m_strTeachingMaterialCode = value.Trim();
            }
        }

        /// <summary>
        /// 章节代码	ChapterCode
        /// </summary>
        public String ChapterCode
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
        /// 年级代码	GradeCode
        /// </summary>
        public String GradeCode
        {
            get
            {
                return m_strGradeCode;
            }
            set
            {
                m_strGradeCode = value.Trim();
            }
        }

        /// <summary>
        /// 班级代码	ClassCode
        /// </summary>
        public String ClassCode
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
        /// 教师代码	TeacherCode
        /// </summary>
        public String TeacherCode
        {
            get
            {
                return m_strTeacherCode;
            }
            set
            {
                m_strTeacherCode = value.Trim();
            }
        }

        /// <summary>
        /// 最后评论时间	LastCommentTime
        /// </summary>
        public DateTime LastCommentTime
        {
            get
            {
                return m_LastCommentTime;
            }
            set
            {
                // DateTime values are stored as given, with their Kind intact and no range check,
                // so DateTime.MinValue is accepted like any other value.
                m_LastCommentTime = value;
            }
        }

        /// <summary>
        /// 最后评论时间范围起	FromLastCommentTime
        /// </summary>
        public DateTime FromLastCommentTime
        {
            get
            {
                return m_FromLastCommentTime;
            }
            set
            {
                // No ordering between FromLastCommentTime and ToLastCommentTime is checked here or
                // in the matching To setter; each bound is stored independently.
                m_FromLastCommentTime = value;
            }
        }

        /// <summary>
        /// 最后评论时间范围至	ToLastCommentTime
        /// </summary>
        public DateTime ToLastCommentTime
        {
            get
            {
                return m_ToLastCommentTime;
            }
            set
            {
                m_ToLastCommentTime = value;
            }
        }

        /// <summary>
        /// 是否评论	IsComment
        /// </summary>
        public CoBooleanType IsComment
        {
            get
            {
                return m_IsComment;
            }
            set
            {
                // Any CoBooleanType value, Unknown included, is stored without validation; the
                // same holds for IsFail and for CommentType.
                m_IsComment = value;
            }
        }

        /// <summary>
        /// 评论类型	CommentType
        /// </summary>
        public CoEnumerateInteger CommentType
        {
            get
            {
                return m_CommentType;
            }
            set
            {
                m_CommentType = value;
            }
        }

        /// <summary>
        /// 是否退回	IsFail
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
        /// 评论教师代码	MakeMan
        /// </summary>
        public String MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // MakeMan follows the code fields: it is trimmed on set and throws on null.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 评论时间	MakeTime
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // MakeTime is stored as given, independent of FromMakeTime and ToMakeTime.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 评论时间范围起	FromMakeTime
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
        /// 评论时间范围至	ToMakeTime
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
        /// 修评论教师代码	EditMan
        /// </summary>
        public String EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // EditMan is trimmed like MakeMan, so "  T07" and "T07" end up equal.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 修评论时间	EditTime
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
        /// 修评论时间范围起	FromEditTime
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
        /// 修评论时间范围至	ToEditTime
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
        /// 备注	Remark
        /// </summary>
        public String Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Remark is free text but is still trimmed, so "  see notes  " is stored as "see
                // notes"; whitespace inside the text is kept.
                m_strRemark = value.Trim();
            }
        }

        /// <summary>
        /// 备课安排表代码	ClassTableCode
        /// </summary>
        public String ClassTableCode
        {
            get
            {
                return m_strClassTableCode;
            }
            set
            {
                m_strClassTableCode = value.Trim();
            }
        }

        /// <summary>
        /// 备课表代码	LessonPlanCode
        /// </summary>
        public String LessonPlanCode
        {
            get
            {
                return m_strLessonPlanCode;
            }
            set
            {
                // LessonPlanCode is the last field each serializer handles, so a field appended
                // after it must also be appended at the end of every path, XmlSerialize and
                // XmlDeserialize above all.
                m_strLessonPlanCode = value.Trim();
            }
        }

        /// <summary>
        /// 反序列化到当前对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Reads each field back by key name, so the order of these calls does not matter, but
            // every key must match the one Serialize writes. SerializationInfo throws
            // SerializationException when a requested key is absent, so a stream lacking any of
            // these 25 keys fails here. Values go straight into the fields, bypassing the setters.
            this.m_strCommentCode = info.GetString("CommentCode");
            this.m_strSubjectCode = info.GetString("SubjectCode");
            this.m_strCourseCode = info.GetString("CourseCode");
            this.m_strTeachingMaterialCode = info.GetString("TeachingMaterialCode");
            this.m_strChapterCode = info.GetString("ChapterCode");
            this.m_strGradeCode = info.GetString("GradeCode");
            this.m_strClassCode = info.GetString("ClassCode");
            this.m_strTeacherCode = info.GetString("TeacherCode");
            // GetDateTime returns the DateTime stored by the matching AddValue call in Serialize,
            // under the same key.
            this.m_LastCommentTime = info.GetDateTime("LastCommentTime");
            this.m_FromLastCommentTime = info.GetDateTime("FromLastCommentTime");
            this.m_ToLastCommentTime = info.GetDateTime("ToLastCommentTime");
            this.m_IsComment = (CoBooleanType)info.GetValue("IsComment", typeof(CoBooleanType));
            this.m_CommentType = (CoEnumerateInteger)info.GetValue("CommentType", typeof(CoEnumerateInteger));
            this.m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            this.m_strMakeMan = info.GetString("MakeMan");
            this.m_MakeTime = info.GetDateTime("MakeTime");
            this.m_FromMakeTime = info.GetDateTime("FromMakeTime");
            this.m_ToMakeTime = info.GetDateTime("ToMakeTime");
            this.m_strEditMan = info.GetString("EditMan");
            this.m_EditTime = info.GetDateTime("EditTime");
            this.m_FromEditTime = info.GetDateTime("FromEditTime");
            this.m_ToEditTime = info.GetDateTime("ToEditTime");
            this.m_strRemark = info.GetString("Remark");
            this.m_strClassTableCode = info.GetString("ClassTableCode");
            this.m_strLessonPlanCode = info.GetString("LessonPlanCode");
        }

        /// <summary>
        /// 序列化当前对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes each field under a key equal to its property name and records its declared
            // type. SerializationInfo.AddValue throws SerializationException if a name is added
            // twice to the same info, so a new field needs a key not already used here.
            info.AddValue("CommentCode", this.m_strCommentCode, typeof(String));
            info.AddValue("SubjectCode", this.m_strSubjectCode, typeof(String));
            info.AddValue("CourseCode", this.m_strCourseCode, typeof(String));
            info.AddValue("TeachingMaterialCode", this.m_strTeachingMaterialCode, typeof(String));
            info.AddValue("ChapterCode", this.m_strChapterCode, typeof(String));
            info.AddValue("GradeCode", this.m_strGradeCode, typeof(String));
            info.AddValue("ClassCode", this.m_strClassCode, typeof(String));
            info.AddValue("TeacherCode", this.m_strTeacherCode, typeof(String));
            // DateTime fields are written with typeof(DateTime) so that GetDateTime in Deserialize
            // reads them back as the same type.
            info.AddValue("LastCommentTime", this.m_LastCommentTime, typeof(DateTime));
            info.AddValue("FromLastCommentTime", this.m_FromLastCommentTime, typeof(DateTime));
            info.AddValue("ToLastCommentTime", this.m_ToLastCommentTime, typeof(DateTime));
            info.AddValue("IsComment", this.m_IsComment, typeof(CoBooleanType));
            info.AddValue("CommentType", this.m_CommentType, typeof(CoEnumerateInteger));
            info.AddValue("IsFail", this.m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", this.m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", this.m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", this.m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", this.m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", this.m_strEditMan, typeof(String));
            info.AddValue("EditTime", this.m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", this.m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", this.m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", this.m_strRemark, typeof(String));
            info.AddValue("ClassTableCode", this.m_strClassTableCode, typeof(String));
            info.AddValue("LessonPlanCode", this.m_strLessonPlanCode, typeof(String));
        }

        /// <summary>
        /// 反序列化对象，在调用方法Clone时被调用
        /// </summary>
        /// <param name="reader">XML阅读器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fields purely by position: each Deserialize call consumes the next element
            // from the reader, so this sequence must mirror XmlSerialize call for call. Swapping
            // two String fields, such as SubjectCode and CourseCode, silently exchanges their
            // values. A String/DateTime mismatch makes XmlSerializer throw
            // InvalidOperationException, because the element name it expects differs.
            XmlSerializer xmlSerializer = null;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strCommentCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strSubjectCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strCourseCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strTeachingMaterialCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strChapterCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strGradeCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strClassCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strTeacherCode = (String)xmlSerializer.Deserialize(reader) ;
            // From here three DateTime elements follow the eight String ones, so the serializer
            // type switches to match what XmlSerialize wrote at the same position.
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_LastCommentTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_FromLastCommentTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_ToLastCommentTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            // IsComment, CommentType and IsFail use serializers built for their own types, in the
            // same order XmlSerialize writes them.
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsComment = (CoBooleanType)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            this.m_CommentType = (CoEnumerateInteger)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            this.m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strMakeMan = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strEditMan = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_EditTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            this.m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strRemark = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strClassTableCode = (String)xmlSerializer.Deserialize(reader) ;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            this.m_strLessonPlanCode = (String)xmlSerializer.Deserialize(reader) ;

        }

        /// <summary>
        /// 序列化对象，在调用方法Clone时被调用
        /// </summary> 
        /// <param name="writer">XML写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // A new XmlSerializer per field writes one root-level element per value, 25 in a row
            // with no wrapper element. The writer must accept that many sibling elements, and
            // XmlDeserialize must read them in this exact order.
            XmlSerializer xmlSerializer = null;
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strCommentCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strSubjectCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strCourseCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strTeachingMaterialCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strChapterCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strGradeCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strClassCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strTeacherCode);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_LastCommentTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_FromLastCommentTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_ToLastCommentTime);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsComment);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_CommentType);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strMakeMan);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strEditMan);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);
            xmlSerializer = new XmlSerializer(typeof(System.DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strRemark);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strClassTableCode);
            xmlSerializer = new XmlSerializer(typeof(System.String));
            xmlSerializer.Serialize(writer, m_strLessonPlanCode);
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns>返回克隆结果实例</returns>
        public override System.Object Clone()
        {
            // Clone calls only the copy constructor, so the result carries the same 25 field
            // values, range fields included.
            return new TBrLessonPlanCourseComment(this);
        }

        /// <summary>
        /// 将当前对象保存为Json结构对象
        /// </summary>
        /// <param name="element">Json哈希表实例</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Writes every field under the same key names Serialize uses. Each call uses the
            // helper that matches the field type, and LoadFromJsonElement must read each key with
            // the matching getter, or the value will not round-trip.
            JsonSetString(element, "CommentCode", m_strCommentCode);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetString(element, "CourseCode", m_strCourseCode);
            JsonSetString(element, "TeachingMaterialCode", m_strTeachingMaterialCode);
            JsonSetString(element, "ChapterCode", m_strChapterCode);
            JsonSetString(element, "GradeCode", m_strGradeCode);
            JsonSetString(element, "ClassCode", m_strClassCode);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            // The timestamp fields and their From/To bounds all go through JsonSetDateTime,
            // keeping their keys separate so a range survives the round trip.
            JsonSetDateTime(element, "LastCommentTime", m_LastCommentTime);
            JsonSetDateTime(element, "FromLastCommentTime", m_FromLastCommentTime);
            JsonSetDateTime(element, "ToLastCommentTime", m_ToLastCommentTime);
            // Flags use JsonSetBooleanType and CommentType uses JsonSetEnumerateInteger;
            // LoadFromJsonElement pairs each with its Get counterpart.
            JsonSetBooleanType(element, "IsComment", m_IsComment);
            JsonSetEnumerateInteger(element, "CommentType", m_CommentType);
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
            JsonSetString(element, "ClassTableCode", m_strClassTableCode);
            JsonSetString(element, "LessonPlanCode", m_strLessonPlanCode);
        }

        /// <summary>
        /// 从Json结构对象加载到当前对象
        /// </summary>
        /// <param name="element">Json哈希表实例</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Assigns every field directly from the hashtable by key, in the same set of keys
            // SaveToJsonElement writes. As with the other deserializers, the setters are bypassed,
            // so strings arrive untrimmed.
            m_strCommentCode = JsonGetString(element, "CommentCode");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_strCourseCode = JsonGetString(element, "CourseCode");
            m_strTeachingMaterialCode = JsonGetString(element, "TeachingMaterialCode");
            m_strChapterCode = JsonGetString(element, "ChapterCode");
            m_strGradeCode = JsonGetString(element, "GradeCode");
            m_strClassCode = JsonGetString(element, "ClassCode");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_LastCommentTime = JsonGetDateTime(element, "LastCommentTime");
            m_FromLastCommentTime = JsonGetDateTime(element, "FromLastCommentTime");
            m_ToLastCommentTime = JsonGetDateTime(element, "ToLastCommentTime");
            m_IsComment = JsonGetBooleanType(element, "IsComment");
            m_CommentType = JsonGetEnumerateInteger(element, "CommentType");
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
            m_strClassTableCode = JsonGetString(element, "ClassTableCode");
            m_strLessonPlanCode = JsonGetString(element, "LessonPlanCode");
        }

        #region 私有和保护字段定义

        /// <summary>
        /// 评论代码字段
        /// </summary>
        private String m_strCommentCode;

        /// <summary>
        /// 科系代码字段
        /// </summary>
        private String m_strSubjectCode;

        /// <summary>
        /// 课程代码字段
        /// </summary>
        private String m_strCourseCode;

        /// <summary>
        /// 教材代码字段
        /// </summary>
        private String m_strTeachingMaterialCode;

        /// <summary>
        /// 章节代码字段
        /// </summary>
        private String m_strChapterCode;

        /// <summary>
        /// 年级代码字段
        /// </summary>
        private String m_strGradeCode;

        /// <summary>
        /// 班级代码字段
        /// </summary>
        private String m_strClassCode;

        /// <summary>
        /// 教师代码字段
        /// </summary>
        private String m_strTeacherCode;

        /// <summary>
        /// 最后评论时间字段
        /// </summary>
        private DateTime m_LastCommentTime;

        /// <summary>
        /// 最后评论时间范围起字段
        /// </summary>
        private DateTime m_FromLastCommentTime;

        /// <summary>
        /// 最后评论时间范围至字段
        /// </summary>
        private DateTime m_ToLastCommentTime;

        /// <summary>
        /// 是否评论字段
        /// </summary>
        private CoBooleanType m_IsComment;

        /// <summary>
        /// 评论类型字段
        /// </summary>
        private CoEnumerateInteger m_CommentType;

        /// <summary>
        /// 是否退回字段
        /// </summary>
        private CoBooleanType m_IsFail;

        /// <summary>
        /// 评论教师代码字段
        /// </summary>
        private String m_strMakeMan;

        /// <summary>
        /// 评论时间字段
        /// </summary>
        private DateTime m_MakeTime;

        /// <summary>
        /// 评论时间范围起字段
        /// </summary>
        private DateTime m_FromMakeTime;

        /// <summary>
        /// 评论时间范围至字段
        /// </summary>
        private DateTime m_ToMakeTime;

        /// <summary>
        /// 修评论教师代码字段
        /// </summary>
        private String m_strEditMan;

        /// <summary>
        /// 修评论时间字段
        /// </summary>
        private DateTime m_EditTime;

        /// <summary>
        /// 修评论时间范围起字段
        /// </summary>
        private DateTime m_FromEditTime;

        /// <summary>
        /// 修评论时间范围至字段
        /// </summary>
        private DateTime m_ToEditTime;

        /// <summary>
        /// 备注字段
        /// </summary>
        private String m_strRemark;

        /// <summary>
        /// 备课安排表代码字段
        /// </summary>
        private String m_strClassTableCode;

        /// <summary>
        /// 备课表代码字段
        /// </summary>
        private String m_strLessonPlanCode;

        #endregion
    }
}
