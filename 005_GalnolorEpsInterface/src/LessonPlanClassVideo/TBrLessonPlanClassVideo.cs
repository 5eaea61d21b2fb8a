/*
 * Holds one lesson-period video record as 27 private fields behind public properties. It moves
 * those fields through four paths: SerializationInfo, XML, a Hashtable used as a JSON element, and
 * the copy constructor that Clone uses. String setters trim their input, but every load path
 * writes the fields directly, so loaded text keeps any surrounding spaces. The six From and To
 * dates are range bounds that sit beside the single ClassDate, MakeTime and EditTime values and
 * travel through every format with them. Each save and load pair must agree on key names, or on
 * element order in the XML case, or a round trip will not restore the same values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanClassVideo
{
    /// <summary>
    /// 课时录像信息
    /// </summary>
    [Serializable()]
    public class TBrLessonPlanClassVideo : TBoDatum
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanClassVideo()
        {
            // Every string starts as an empty string rather than null, so the getters of a fresh
            // instance return "" and callers can compare or concatenate without a null check. The
            // six From and To range fields are not assigned here. They keep default(DateTime),
            // which equals DateTime.MinValue, so all nine dates of a new instance start at the
            // same value.
            m_strVideoCode = string.Empty;
            m_strLessonPlanCode = string.Empty;
            m_strSubjectCode = string.Empty;
            m_strCourseCode = string.Empty;
            m_strTeachingMaterialCode = string.Empty;
            m_strChapterCode = string.Empty;
            m_strTeacherCode = string.Empty;
            m_ClassDate = DateTime.MinValue;
            m_strLessonCode = string.Empty;
            m_strClassCode = string.Empty;
            m_strClassRoomCode = string.Empty;
            m_strPlanCode = string.Empty;
            m_strClassRecordCode = string.Empty;
            // VideoSource and IsFail start at their types' Unknown members, and that member is
            // what the serializers write when a caller never sets them.
            m_VideoSource = CoEnumerateInteger.Unknown;
            m_strVideoAddress = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">其他实例</param>
        public TBrLessonPlanClassVideo( TBrLessonPlanClassVideo reference )
        {
            // A null reference returns before any assignment, so the result differs from the
            // parameterless constructor. Its strings stay null rather than empty, its dates stay
            // at default(DateTime), and VideoSource and IsFail keep their types' default values,
            // which need not be Unknown.
            if( reference == null ) return;

            // Values are read through the public getters and written straight to the fields, so no
            // Trim runs and text is copied exactly as stored. Strings are immutable and DateTime
            // is a value type, so changing the copy later does not affect the source through these
            // fields.
            m_strVideoCode = reference.VideoCode;
            m_strLessonPlanCode = reference.LessonPlanCode;
            m_strSubjectCode = reference.SubjectCode;
            m_strCourseCode = reference.CourseCode;
            m_strTeachingMaterialCode = reference.TeachingMaterialCode;
            m_strChapterCode = reference.ChapterCode;
            m_strTeacherCode = reference.TeacherCode;
            // ClassDate is copied together with its From and To bounds on the next two lines. This
            // constructor is the only one that sets the six range fields explicitly, so a clone
            // keeps any range its source carries.
            m_ClassDate = reference.ClassDate;
            m_FromClassDate = reference.FromClassDate;
            m_ToClassDate = reference.ToClassDate;
            m_strLessonCode = reference.LessonCode;
            m_strClassCode = reference.ClassCode;
            m_strClassRoomCode = reference.ClassRoomCode;
            m_strPlanCode = reference.PlanCode;
            m_strClassRecordCode = reference.ClassRecordCode;
            m_VideoSource = reference.VideoSource;
            m_strVideoAddress = reference.VideoAddress;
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
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化环境</param>
        protected TBrLessonPlanClassVideo( SerializationInfo info, StreamingContext context ) : base( info, context ) { }

        #endregion

        #region 公共属性

        /// <summary>
        /// 录像编号
        /// </summary>
        public string VideoCode
        {
            get
            {
                return m_strVideoCode;
            }
            set
            {
                // Trim removes leading and trailing white space, so " V001 " is stored as "V001".
                // A null value throws NullReferenceException before the field changes, which means
                // this setter can never store null. Only the copy constructor's null case and the
                // load methods write the field without this check.
                m_strVideoCode = value.Trim();
            }
        }


        /// <summary>
        /// 备课安排
        /// </summary>
        public string LessonPlanCode
        {
            get
            {
                return m_strLessonPlanCode;
            }
            set
            {
                // The same trimming rule holds for every string setter in this class. A value set
                // as "LP01  " reads back as "LP01", so a later comparison against the untrimmed
                // original fails.
                m_strLessonPlanCode = value.Trim();
            }
        }

        /// <summary>
        /// 学科编号
        /// </summary>
        public string SubjectCode
        {
            get
            {
                return m_strSubjectCode;
            }
            set
            {
                // Only the ends are trimmed. Inner spaces survive, so " A 1 " becomes "A 1".
                m_strSubjectCode = value.Trim();
            }
        }

        /// <summary>
        /// 课程编号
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
        /// 教材编号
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
        /// 章节编号
        /// </summary>
        public string ChapterCode
        {
            get
            {
                return m_strChapterCode;
            }
            set
            {
                // Trim also strips tabs and line breaks, because it removes all white space
                // characters and not just spaces.
                m_strChapterCode = value.Trim();
            }
        }

        /// <summary>
        /// 老师编号
        /// </summary>
        public string TeacherCode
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
        /// 上课日期
        /// </summary>
        public DateTime ClassDate
        {
            get
            {
                return m_ClassDate;
            }
            set
            {
                // Dates are stored unchanged, with no trimming of the time part and no conversion
                // of Kind. A value with a time of day keeps that time.
                m_ClassDate = value;
            }
        }

        /// <summary>
        /// 上课日期(开始)
        /// </summary>
        public DateTime FromClassDate
        {
            get
            {
                return m_FromClassDate;
            }
            set
            {
                // FromClassDate and ToClassDate are set independently. Nothing in this class
                // checks that From is not later than To, or that ClassDate falls between them.
                m_FromClassDate = value;
            }
        }

        /// <summary>
        /// 上课日期(结束)
        /// </summary>
        public DateTime ToClassDate
        {
            get
            {
                return m_ToClassDate;
            }
            set
            {
                // An unset bound stays at DateTime.MinValue, because no constructor here gives it
                // another value.
                m_ToClassDate = value;
            }
        }

        /// <summary>
        /// 班课编号
        /// </summary>
        public string LessonCode
        {
            get
            {
                return m_strLessonCode;
            }
            set
            {
                m_strLessonCode = value.Trim();
            }
        }

        /// <summary>
        /// 班级编号
        /// </summary>
        public string ClassCode
        {
            get
            {
                return m_strClassCode;
            }
            set
            {
                // ClassCode is trimmed on the same terms as the other codes.
                m_strClassCode = value.Trim();
            }
        }

        /// <summary>
        /// 班级教室
        /// </summary>
        public string ClassRoomCode
        {
            get
            {
                return m_strClassRoomCode;
            }
            set
            {
                m_strClassRoomCode = value.Trim();
            }
        }


        /// <summary>
        /// 上课计划
        /// </summary>
        public string PlanCode
        {
            get
            {
                return m_strPlanCode;
            }
            set
            {
                // PlanCode is trimmed like the other codes, and the stored value is what all four
                // serialization paths write out.
                m_strPlanCode = value.Trim();
            }
        }

        /// <summary>
        /// 上课记录
        /// </summary>
        public string ClassRecordCode
        {
            get
            {
                return m_strClassRecordCode;
            }
            set
            {
                m_strClassRecordCode = value.Trim();
            }
        }

        /// <summary>
        /// 视频来源
        /// </summary>
        public CoEnumerateInteger VideoSource
        {
            get
            {
                return m_VideoSource;
            }
            set
            {
                // Any value of CoEnumerateInteger is accepted as is; the setter does no range
                // check.
                m_VideoSource = value;
            }
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string VideoAddress
        {
            get
            {
                return m_strVideoAddress;
            }
            set
            {
                // The address is trimmed like the codes. " a b " becomes "a b", but the inner
                // space is kept.
                m_strVideoAddress = value.Trim();
            }
        }

        /// <summary>
        /// 转换失败
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // IsFail has its own type rather than bool and starts at that type's Unknown
                // member. Code that tests it has to handle Unknown as well as the other members.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 创建人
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
        /// 创建时间
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // MakeTime is stored as given. No clock value is filled in here, so a caller that
                // never sets it leaves DateTime.MinValue.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 创建时间(开始)
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // FromMakeTime and ToMakeTime behave like the class-date bounds: they are stored
                // independently and their order is not checked.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 创建时间(结束)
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
                // EditMan is trimmed like MakeMan. No setter in this class updates EditMan or
                // EditTime, so they change only when assigned directly.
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
                // EditTime is stored unchanged and is not refreshed when other properties change.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 修改时间(开始)
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // FromEditTime and ToEditTime follow the same rules as the other bounds: they are
                // stored independently, their order is not checked, and they default to
                // DateTime.MinValue.
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// 修改时间(结束)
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
                // Because Trim removes line breaks and spaces at both ends, a note set as "\n text
                // \n" is stored as "text". Only its inner layout is kept.
                m_strRemark = value.Trim();
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 从序列化信息中读取当前对象
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // Keys are looked up by name, so the order of these reads is free, but each name must
            // match the one used in Serialize. A name that is absent makes SerializationInfo throw
            // SerializationException, so data lacking any of the 27 keys cannot be read. Values go
            // straight into the fields and are not trimmed.
            m_strVideoCode = info.GetString( "VideoCode" );
            m_strLessonPlanCode = info.GetString( "LessonPlanCode" );
            m_strSubjectCode = info.GetString( "SubjectCode" );
            m_strCourseCode = info.GetString( "CourseCode" );
            m_strTeachingMaterialCode = info.GetString( "TeachingMaterialCode" );
            m_strChapterCode = info.GetString( "ChapterCode" );
            m_strTeacherCode = info.GetString( "TeacherCode" );
            // GetDateTime reads the entry that Serialize added with typeof(DateTime). A date such
            // as ClassDate comes back as the same DateTime value.
            m_ClassDate = info.GetDateTime( "ClassDate" );
            m_FromClassDate = info.GetDateTime( "FromClassDate" );
            m_ToClassDate = info.GetDateTime( "ToClassDate" );
            m_strLessonCode = info.GetString( "LessonCode" );
            m_strClassCode = info.GetString( "ClassCode" );
            m_strClassRoomCode = info.GetString( "ClassRoomCode" );
            m_strPlanCode = info.GetString( "PlanCode" );
            m_strClassRecordCode = info.GetString( "ClassRecordCode" );
            // GetValue converts the stored entry to the requested type but returns it as object,
            // hence the cast. The type passed must match the one Serialize declares for this key.
            m_VideoSource = (CoEnumerateInteger)info.GetValue( "VideoSource", typeof( CoEnumerateInteger ) );
            m_strVideoAddress = info.GetString( "VideoAddress" );
            // IsFail uses the same GetValue and cast pattern as VideoSource, with its own type.
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof( CoBooleanType ) );
            m_strMakeMan = info.GetString( "MakeMan" );
            m_MakeTime = info.GetDateTime( "MakeTime" );
            m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
            m_strEditMan = info.GetString( "EditMan" );
            m_EditTime = info.GetDateTime( "EditTime" );
            m_FromEditTime = info.GetDateTime( "FromEditTime" );
            m_ToEditTime = info.GetDateTime( "ToEditTime" );
            m_strRemark = info.GetString( "Remark" );
        }

        /// <summary>
        /// 将当前对象写入序列化信息
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            // Writes all 27 fields under names equal to the property names. Adding an existing
            // name a second time makes AddValue throw SerializationException, so a new field needs
            // a key of its own that is added here and read back in Deserialize.
            info.AddValue( "VideoCode", m_strVideoCode, typeof( string ) );
            info.AddValue( "LessonPlanCode", m_strLessonPlanCode, typeof( string ) );
            info.AddValue( "SubjectCode", m_strSubjectCode, typeof( string ) );
            info.AddValue( "CourseCode", m_strCourseCode, typeof( string ) );
            info.AddValue( "TeachingMaterialCode", m_strTeachingMaterialCode, typeof( string ) );
            info.AddValue( "ChapterCode", m_strChapterCode, typeof( string ) );
            info.AddValue( "TeacherCode", m_strTeacherCode, typeof( string ) );
            // The declared type is passed explicitly so that each entry is stored as that type and
            // can be read back by GetDateTime, GetString or GetValue.
            info.AddValue( "ClassDate", m_ClassDate, typeof( DateTime ) );
            info.AddValue( "FromClassDate", m_FromClassDate, typeof( DateTime ) );
            info.AddValue( "ToClassDate", m_ToClassDate, typeof( DateTime ) );
            info.AddValue( "LessonCode", m_strLessonCode, typeof( string ) );
            info.AddValue( "ClassCode", m_strClassCode, typeof( string ) );
            info.AddValue( "ClassRoomCode", m_strClassRoomCode, typeof( string ) );
            info.AddValue( "PlanCode", m_strPlanCode, typeof( string ) );
            info.AddValue( "ClassRecordCode", m_strClassRecordCode, typeof( string ) );
            // VideoSource is stored under its own type, matching the GetValue call that reads it
            // back.
            info.AddValue( "VideoSource", m_VideoSource, typeof( CoEnumerateInteger ) );
            info.AddValue( "VideoAddress", m_strVideoAddress, typeof( string ) );
            info.AddValue( "IsFail", m_IsFail, typeof( CoBooleanType ) );
            info.AddValue( "MakeMan", m_strMakeMan, typeof( string ) );
            info.AddValue( "MakeTime", m_MakeTime, typeof( DateTime ) );
            info.AddValue( "FromMakeTime", m_FromMakeTime, typeof( DateTime ) );
            info.AddValue( "ToMakeTime", m_ToMakeTime, typeof( DateTime ) );
            info.AddValue( "EditMan", m_strEditMan, typeof( string ) );
            info.AddValue( "EditTime", m_EditTime, typeof( DateTime ) );
            info.AddValue( "FromEditTime", m_FromEditTime, typeof( DateTime ) );
            info.AddValue( "ToEditTime", m_ToEditTime, typeof( DateTime ) );
            // Remark is the last key here, but order does not matter for SerializationInfo; only
            // the key set has to match Deserialize.
            info.AddValue( "Remark", m_strRemark, typeof( string ) );
        }

        /// <summary>
        /// 从Xml文档反序列化当前对象
        /// </summary>
        /// <param name="reader">Xml读取器</param>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // Each XmlSerializer reads one element at the reader's current position and moves past
            // it. Every string arrives as a <string> element and every date as a <dateTime>
            // element, with no field name in the XML, so values are matched to fields by order
            // alone. The 27 reads must follow XmlSerialize's writes one for one. Swapping two
            // string reads silently exchanges their values, while reading a string where a date
            // was written throws InvalidOperationException.
            XmlSerializer serializerVideoCode = new XmlSerializer( typeof( string ) );
            m_strVideoCode = (string)serializerVideoCode.Deserialize( reader );
            XmlSerializer serializerLessonPlanCode = new XmlSerializer( typeof( string ) );
            m_strLessonPlanCode = (string)serializerLessonPlanCode.Deserialize( reader );
            XmlSerializer serializerSubjectCode = new XmlSerializer( typeof( string ) );
            m_strSubjectCode = (string)serializerSubjectCode.Deserialize( reader );
            XmlSerializer serializerCourseCode = new XmlSerializer( typeof( string ) );
            m_strCourseCode = (string)serializerCourseCode.Deserialize( reader );
            XmlSerializer serializerTeachingMaterialCode = new XmlSerializer( typeof( string ) );
            m_strTeachingMaterialCode = (string)serializerTeachingMaterialCode.Deserialize( reader );
            XmlSerializer serializerChapterCode = new XmlSerializer( typeof( string ) );
            m_strChapterCode = (string)serializerChapterCode.Deserialize( reader );
            XmlSerializer serializerTeacherCode = new XmlSerializer( typeof( string ) );
            m_strTeacherCode = (string)serializerTeacherCode.Deserialize( reader );
            XmlSerializer serializerClassDate = new XmlSerializer( typeof( DateTime ) );
            // Dates are parsed from the xs:dateTime text that XmlSerializer writes, so this round
            // trip does not depend on the current culture.
            m_ClassDate = (DateTime)serializerClassDate.Deserialize( reader );
            XmlSerializer serializerFromClassDate = new XmlSerializer( typeof( DateTime ) );
            m_FromClassDate = (DateTime)serializerFromClassDate.Deserialize( reader );
            XmlSerializer serializerToClassDate = new XmlSerializer( typeof( DateTime ) );
            m_ToClassDate = (DateTime)serializerToClassDate.Deserialize( reader );
            XmlSerializer serializerLessonCode = new XmlSerializer( typeof( string ) );
            m_strLessonCode = (string)serializerLessonCode.Deserialize( reader );
            XmlSerializer serializerClassCode = new XmlSerializer( typeof( string ) );
            m_strClassCode = (string)serializerClassCode.Deserialize( reader );
            XmlSerializer serializerClassRoomCode = new XmlSerializer( typeof( string ) );
            m_strClassRoomCode = (string)serializerClassRoomCode.Deserialize( reader );
            XmlSerializer serializerPlanCode = new XmlSerializer( typeof( string ) );
            m_strPlanCode = (string)serializerPlanCode.Deserialize( reader );
            XmlSerializer serializerClassRecordCode = new XmlSerializer( typeof( string ) );
            m_strClassRecordCode = (string)serializerClassRecordCode.Deserialize( reader );
            XmlSerializer serializerVideoSource = new XmlSerializer( typeof( CoEnumerateInteger ) );
            // VideoSource is read with a serializer for its own type, at the same position where
            // XmlSerialize wrote it, between ClassRecordCode and VideoAddress.
            m_VideoSource = (CoEnumerateInteger)serializerVideoSource.Deserialize( reader );
            XmlSerializer serializerVideoAddress = new XmlSerializer( typeof( string ) );
            m_strVideoAddress = (string)serializerVideoAddress.Deserialize( reader );
            XmlSerializer serializerIsFail = new XmlSerializer( typeof( CoBooleanType ) );
            // IsFail is the eighteenth value in the sequence. Inserting a field anywhere before it
            // shifts every later read, so any insertion must be made at the same position in both
            // XML methods.
            m_IsFail = (CoBooleanType)serializerIsFail.Deserialize( reader );
            XmlSerializer serializerMakeMan = new XmlSerializer( typeof( string ) );
            m_strMakeMan = (string)serializerMakeMan.Deserialize( reader );
            XmlSerializer serializerMakeTime = new XmlSerializer( typeof( DateTime ) );
            m_MakeTime = (DateTime)serializerMakeTime.Deserialize( reader );
            XmlSerializer serializerFromMakeTime = new XmlSerializer( typeof( DateTime ) );
            m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize( reader );
            XmlSerializer serializerToMakeTime = new XmlSerializer( typeof( DateTime ) );
            m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize( reader );
            XmlSerializer serializerEditMan = new XmlSerializer( typeof( string ) );
            m_strEditMan = (string)serializerEditMan.Deserialize( reader );
            XmlSerializer serializerEditTime = new XmlSerializer( typeof( DateTime ) );
            m_EditTime = (DateTime)serializerEditTime.Deserialize( reader );
            XmlSerializer serializerFromEditTime = new XmlSerializer( typeof( DateTime ) );
            m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize( reader );
            XmlSerializer serializerToEditTime = new XmlSerializer( typeof( DateTime ) );
            m_ToEditTime = (DateTime)serializerToEditTime.Deserialize( reader );
            XmlSerializer serializerRemark = new XmlSerializer( typeof( string ) );
            // Remark is read last, matching its position at the end of XmlSerialize. A field
            // appended there has to be read after this line.
            m_strRemark = (string)serializerRemark.Deserialize( reader );
        }

        /// <summary>
        /// 序列化当前对象到Xml文档
        /// </summary>
        /// <param name="writer">序列化Xml写入器</param>
        protected override void XmlSerialize( XmlWriter writer )
        {
            // Each call writes a separate element named after the value's type, not the field. The
            // order of these 27 calls is therefore the XML format itself, and XmlDeserialize
            // depends on it exactly.
            XmlSerializer xsVideoCode = new XmlSerializer( typeof( string ) );
            xsVideoCode.Serialize( writer, m_strVideoCode );
            XmlSerializer xsLessonPlanCode = new XmlSerializer( typeof( string ) );
            xsLessonPlanCode.Serialize( writer, m_strLessonPlanCode );
            XmlSerializer xsSubjectCode = new XmlSerializer( typeof( string ) );
            xsSubjectCode.Serialize( writer, m_strSubjectCode );
            XmlSerializer xsCourseCode = new XmlSerializer( typeof( string ) );
            xsCourseCode.Serialize( writer, m_strCourseCode );
            XmlSerializer xsTeachingMaterialCode = new XmlSerializer( typeof( string ) );
            xsTeachingMaterialCode.Serialize( writer, m_strTeachingMaterialCode );
            XmlSerializer xsChapterCode = new XmlSerializer( typeof( string ) );
            xsChapterCode.Serialize( writer, m_strChapterCode );
            XmlSerializer xsTeacherCode = new XmlSerializer( typeof( string ) );
            xsTeacherCode.Serialize( writer, m_strTeacherCode );
            XmlSerializer xsClassDate = new XmlSerializer( typeof( DateTime ) );
            // ClassDate is written in XmlSerializer's xs:dateTime form, which is the form
            // XmlDeserialize parses back.
            xsClassDate.Serialize( writer, m_ClassDate );
            XmlSerializer xsFromClassDate = new XmlSerializer( typeof( DateTime ) );
            xsFromClassDate.Serialize( writer, m_FromClassDate );
            XmlSerializer xsToClassDate = new XmlSerializer( typeof( DateTime ) );
            xsToClassDate.Serialize( writer, m_ToClassDate );
            XmlSerializer xsLessonCode = new XmlSerializer( typeof( string ) );
            xsLessonCode.Serialize( writer, m_strLessonCode );
            XmlSerializer xsClassCode = new XmlSerializer( typeof( string ) );
            xsClassCode.Serialize( writer, m_strClassCode );
            XmlSerializer xsClassRoomCode = new XmlSerializer( typeof( string ) );
            xsClassRoomCode.Serialize( writer, m_strClassRoomCode );
            XmlSerializer xsPlanCode = new XmlSerializer( typeof( string ) );
            xsPlanCode.Serialize( writer, m_strPlanCode );
            XmlSerializer xsClassRecordCode = new XmlSerializer( typeof( string ) );
            xsClassRecordCode.Serialize( writer, m_strClassRecordCode );
            XmlSerializer xsVideoSource = new XmlSerializer( typeof( CoEnumerateInteger ) );
            // VideoSource is written with its own type's serializer, so the element is named after
            // that type rather than after <string>.
            xsVideoSource.Serialize( writer, m_VideoSource );
            XmlSerializer xsVideoAddress = new XmlSerializer( typeof( string ) );
            xsVideoAddress.Serialize( writer, m_strVideoAddress );
            XmlSerializer xsIsFail = new XmlSerializer( typeof( CoBooleanType ) );
            // IsFail is written by a serializer for its own type at position eighteen, which is
            // the position XmlDeserialize reads it from.
            xsIsFail.Serialize( writer, m_IsFail );
            XmlSerializer xsMakeMan = new XmlSerializer( typeof( string ) );
            xsMakeMan.Serialize( writer, m_strMakeMan );
            XmlSerializer xsMakeTime = new XmlSerializer( typeof( DateTime ) );
            xsMakeTime.Serialize( writer, m_MakeTime );
            XmlSerializer xsFromMakeTime = new XmlSerializer( typeof( DateTime ) );
            xsFromMakeTime.Serialize( writer, m_FromMakeTime );
            XmlSerializer xsToMakeTime = new XmlSerializer( typeof( DateTime ) );
            xsToMakeTime.Serialize( writer, m_ToMakeTime );
            XmlSerializer xsEditMan = new XmlSerializer( typeof( string ) );
            xsEditMan.Serialize( writer, m_strEditMan );
            XmlSerializer xsEditTime = new XmlSerializer( typeof( DateTime ) );
            xsEditTime.Serialize( writer, m_EditTime );
            XmlSerializer xsFromEditTime = new XmlSerializer( typeof( DateTime ) );
            xsFromEditTime.Serialize( writer, m_FromEditTime );
            XmlSerializer xsToEditTime = new XmlSerializer( typeof( DateTime ) );
            xsToEditTime.Serialize( writer, m_ToEditTime );
            XmlSerializer xsRemark = new XmlSerializer( typeof( string ) );
            // Remark closes the sequence, mirroring the final read in XmlDeserialize.
            xsRemark.Serialize( writer, m_strRemark );
        }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆得到的新对象</returns>
        public override object Clone()
        {
            // Clone goes through the copy constructor, so it returns a new TBrLessonPlanClassVideo
            // with all 27 fields copied, including the six range bounds. This class copies none of
            // TBoDatum's own state.
            return new TBrLessonPlanClassVideo( this );
        }

        #endregion

        #region 受保护的方法

        /// <summary>
        /// 将整个实例存储到JSON元素中
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void SaveToJsonElement( Hashtable element )
        {
            // Fills the Hashtable with the same 27 key names that the other formats use. A
            // Hashtable keeps no order, so unlike the XML path only the keys must match
            // LoadFromJsonElement. Each value goes through a helper chosen by its field type.
            JsonSetString( element, "VideoCode", m_strVideoCode );
            JsonSetString( element, "LessonPlanCode", m_strLessonPlanCode );
            JsonSetString( element, "SubjectCode", m_strSubjectCode );
            JsonSetString( element, "CourseCode", m_strCourseCode );
            JsonSetString( element, "TeachingMaterialCode", m_strTeachingMaterialCode );
            JsonSetString( element, "ChapterCode", m_strChapterCode );
            JsonSetString( element, "TeacherCode", m_strTeacherCode );
            // Dates go through JsonSetDateTime, and each must be read back with JsonGetDateTime
            // under the same key.
            JsonSetDateTime( element, "ClassDate", m_ClassDate );
            JsonSetDateTime( element, "FromClassDate", m_FromClassDate );
            JsonSetDateTime( element, "ToClassDate", m_ToClassDate );
            JsonSetString( element, "LessonCode", m_strLessonCode );
            JsonSetString( element, "ClassCode", m_strClassCode );
            JsonSetString( element, "ClassRoomCode", m_strClassRoomCode );
            JsonSetString( element, "PlanCode", m_strPlanCode );
            JsonSetString( element, "ClassRecordCode", m_strClassRecordCode );
            // VideoSource and IsFail each have their own typed helper, paired with
            // JsonGetEnumerateInteger and JsonGetBooleanType in LoadFromJsonElement.
            JsonSetEnumerateInteger( element, "VideoSource", m_VideoSource );
            JsonSetString( element, "VideoAddress", m_strVideoAddress );
            JsonSetBooleanType( element, "IsFail", m_IsFail );
            JsonSetString( element, "MakeMan", m_strMakeMan );
            JsonSetDateTime( element, "MakeTime", m_MakeTime );
            JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            JsonSetString( element, "EditMan", m_strEditMan );
            JsonSetDateTime( element, "EditTime", m_EditTime );
            JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            JsonSetString( element, "Remark", m_strRemark );

        }

        /// <summary>
        /// 将JSON元素中的值加载到实例中
        /// </summary>
        /// <param name="element">JSON元素</param>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            // Assigns the fields directly and bypasses the property setters, so strings from the
            // element are not trimmed and the setters' Trim call never runs. Every key read here
            // has to be one that SaveToJsonElement writes.
            m_strVideoCode = JsonGetString( element, "VideoCode" );
            m_strLessonPlanCode = JsonGetString( element, "LessonPlanCode" );
            m_strSubjectCode = JsonGetString( element, "SubjectCode" );
            m_strCourseCode = JsonGetString( element, "CourseCode" );
            m_strTeachingMaterialCode = JsonGetString( element, "TeachingMaterialCode" );
            m_strChapterCode = JsonGetString( element, "ChapterCode" );
            m_strTeacherCode = JsonGetString( element, "TeacherCode" );
            // Each date key is read with the getter that matches the setter used in
            // SaveToJsonElement.
            m_ClassDate = JsonGetDateTime( element, "ClassDate" );
            m_FromClassDate = JsonGetDateTime( element, "FromClassDate" );
            m_ToClassDate = JsonGetDateTime( element, "ToClassDate" );
            m_strLessonCode = JsonGetString( element, "LessonCode" );
            m_strClassCode = JsonGetString( element, "ClassCode" );
            m_strClassRoomCode = JsonGetString( element, "ClassRoomCode" );
            m_strPlanCode = JsonGetString( element, "PlanCode" );
            m_strClassRecordCode = JsonGetString( element, "ClassRecordCode" );
            // The typed getters return the field types directly, so no cast is needed here, unlike
            // in Deserialize.
            m_VideoSource = JsonGetEnumerateInteger( element, "VideoSource" );
            m_strVideoAddress = JsonGetString( element, "VideoAddress" );
            m_IsFail = JsonGetBooleanType( element, "IsFail" );
            m_strMakeMan = JsonGetString( element, "MakeMan" );
            m_MakeTime = JsonGetDateTime( element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
            m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
            m_strEditMan = JsonGetString( element, "EditMan" );
            m_EditTime = JsonGetDateTime( element, "EditTime" );
            m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
            m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
            m_strRemark = JsonGetString( element, "Remark" );
        }

        #endregion

        #region 私有成员

        /// <summary>
        /// Each field backs the property of the same name. It appears in the copy constructor,
        /// Deserialize, Serialize, XmlDeserialize, XmlSerialize, SaveToJsonElement and
        /// LoadFromJsonElement, so adding or removing a field means changing all seven, plus the
        /// parameterless constructor for non-range fields.
        /// </summary>
        private string m_strVideoCode;                  // 录像编号
        private string m_strLessonPlanCode;                 // 备课安排
        private string m_strSubjectCode;                  // 学科编号
        private string m_strCourseCode;                  // 课程编号
        private string m_strTeachingMaterialCode;                  // 教材编号
        private string m_strChapterCode;                  // 章节编号
        private string m_strTeacherCode;                  // 老师编号
        private DateTime m_ClassDate;                  // 上课日期
        /// <summary>
        /// The six From and To fields are not set in the parameterless constructor. They start at
        /// default(DateTime), the same value as DateTime.MinValue.
        /// </summary>
        private DateTime m_FromClassDate;                  // 上课日期(开始)
        private DateTime m_ToClassDate;                  // 上课日期(结束)
        private string m_strLessonCode;                 // 班课编号
        private string m_strClassCode;                  // 班级编号
        private string m_strClassRoomCode;                  // 班级教室
        private string m_strPlanCode;                 // 上课计划
        private string m_strClassRecordCode;                  // 上课记录
        /// <summary>
        /// VideoSource and IsFail are the only fields that are neither string nor DateTime. Each
        /// has its own typed read and write in every format.
        /// </summary>
        private CoEnumerateInteger m_VideoSource;                  // 视频来源
        private string m_strVideoAddress;                  // 地址
        private CoBooleanType m_IsFail;                  // 转换失败
        private string m_strMakeMan;                  // 创建人
        private DateTime m_MakeTime;                  // 创建时间
        private DateTime m_FromMakeTime;                  // 创建时间(开始)
        private DateTime m_ToMakeTime;                  // 创建时间(结束)
        private string m_strEditMan;                  // 修改人
        private DateTime m_EditTime;                  // 修改时间
        private DateTime m_FromEditTime;                  // 修改时间(开始)
        private DateTime m_ToEditTime;                  // 修改时间(结束)
        private string m_strRemark;                  // 备注
        #endregion
    }
}
