/*
 * 学生简历项类
 */
using System;
using System.Text;

using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using System.Runtime.Serialization;


namespace Galnolor.EpsInterface.StudentArchives
{
	#region TBrStudentResume类定义

	/// <summary>
	/// 学生简历项类
	/// </summary>
    [Serializable]
    public class TBrStudentResume : TBoDatum
    {
        #region 变量

        /// <summary>
        /// 简历流水号
        /// </summary>
        private string m_strResumeId;
        /// <summary>
        /// 学生来源
        /// </summary>
        private CoEnumerateInteger m_StudentSource;
        /// <summary>
        /// 学籍号
        /// </summary>
        private string m_strStudentId;
        /// <summary>
        /// 起始日期
        /// </summary>
        private DateTime m_StartDate;
        /// <summary>
        /// 起始开始日期
        /// </summary>
        private DateTime m_FromStartDate;
        /// <summary>
        /// 起始终止日期
        /// </summary>
        private DateTime m_ToStartDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        private DateTime m_EndDate;
        /// <summary>
        /// 结束开始日期
        /// </summary>
        private DateTime m_FromEndDate;
        /// <summary>
        /// 结束终止日期
        /// </summary>
        private DateTime m_ToEndDate;
        /// <summary>
        /// 学校名称
        /// </summary>
        private string m_strSchoolName;
        /// <summary>
        /// 职位
        /// </summary>
        private string m_strPost;
        /// <summary>
        /// 证明人
        /// </summary>
        private string m_strProvePeople;
        /// <summary>
        /// 是否是负面简历
        /// </summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 制作人
        /// </summary>
        private string m_strMakeMan;
        /// <summary>
        /// 制作时间
        /// </summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// 制作开始时间
        /// </summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 制作终止时间
        /// </summary>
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
        /// 编辑开始时间
        /// </summary>
        private DateTime m_FromEditTime;
        /// <summary>
        /// 编辑终止时间
        /// </summary>
        private DateTime m_ToEditTime;
        /// <summary>
        /// 备注
        /// </summary>
        private string m_strRemark;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数 - (BrInterfaceDefine.EPSBoObject.BrStudentResume.BrBaseModule.EPSBoObject.分类2_学生档案类.TBrStudentResume)
        /// </summary>
        public TBrStudentResume()
            : base()
        {
            // Every string field starts as an empty string rather than null, so the getters return
            // "" until a value is set or loaded.
            m_strResumeId = string.Empty;
            // Both CoEnumerateInteger and CoBooleanType fields start as their Unknown member, not
            // as the enum's default value.
            m_StudentSource = CoEnumerateInteger.Unknown;
            m_strStudentId = string.Empty;
            // The From/To range fields are not assigned here. They keep default(DateTime), which
            // equals DateTime.MinValue, so every date field of a fresh object holds the same
            // value.
            m_StartDate = DateTime.MinValue;
            m_EndDate = DateTime.MinValue;
            m_strSchoolName = string.Empty;
            m_strPost = string.Empty;
            m_strProvePeople = string.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 构造函数 - (BrBaseModule.EPSBoObject.StudentResume.TBrStudentResume)
        /// </summary>
        /// <param name="reference">学生简历项类的实例</param>
        public TBrStudentResume(TBrStudentResume reference)
        {
            // With a null reference the constructor returns with no field assigned. Strings are
            // then null, not the "" the parameterless constructor gives, and the enum fields hold
            // their default value instead of Unknown.
            if (reference == null) return;

            // Values are read through the getters, which return the fields unchanged, so the copy
            // keeps stored values as they are. Only this class's fields are copied here; the base
            // part comes from the implicit parameterless base constructor.
            m_strResumeId = reference.ResumeId;
            m_StudentSource = reference.StudentSource;
            m_strStudentId = reference.StudentId;
            // DateTime is a value type, so the copy's dates are independent of the source's dates.
            m_StartDate = reference.StartDate;
            // The From/To values are copied along with the plain dates, so a clone carries the
            // same date ranges as its source.
            m_FromStartDate = reference.FromStartDate;
            m_ToStartDate = reference.ToStartDate;
            m_EndDate = reference.EndDate;
            m_FromEndDate = reference.FromEndDate;
            m_ToEndDate = reference.ToEndDate;
            m_strSchoolName = reference.SchoolName;
            m_strPost = reference.Post;
            m_strProvePeople = reference.ProvePeople;
            // IsFail is copied as-is, including an Unknown value.
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // Remark is the last of the 22 fields. When a field is added to the class, it must
            // also be added here, or Clone will drop it.
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrStudentResume(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context) 
        { 
            // The keys read here must match, name for name, the keys written by Serialize.
            // SerializationInfo throws SerializationException when a requested key is absent, so
            // renaming a key on only one side breaks deserialization of existing data.
            m_strResumeId = info.GetString("ResumeId");
            // GetValue with an explicit type is used for the enum-typed fields, and the result is
            // cast back to the field type.
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId = info.GetString("StudentId");
            // GetDateTime returns the stored DateTime value. A field that was never set comes back
            // as DateTime.MinValue.
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strSchoolName = info.GetString("SchoolName");
            m_strPost = info.GetString("Post");
            m_strProvePeople = info.GetString("ProvePeople");
            // IsFail is read the same way as StudentSource: GetValue with an explicit type, then a
            // cast.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Values are assigned directly to the fields, so they skip the Trim that the property
            // setters apply.
            m_strRemark = info.GetString("Remark");
        }
        #endregion

        #region 属性定义

        #region In版本属性

        /// <summary>
        /// 简历流水号 (读写属性)
        /// </summary>
        public string ResumeId
        {
            get
            {
                return m_strResumeId;
            }
            set
            {
                // The setter trims the value, so " A01 " is stored as "A01". A null value throws
                // NullReferenceException at Trim, so callers must pass a non-null string.
                m_strResumeId = value.Trim();
            }
        }

        /// <summary>
        /// 学生来源 (读写属性)
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            get
            {
                return m_StudentSource;
            }
            set
            {
                // The enum is stored without a range check, so any value of the type is accepted.
                m_StudentSource = value;
            }
        }

        /// <summary>
        /// 学籍号 (读写属性)
        /// </summary>
        public string StudentId
        {
            get
            {
                return m_strStudentId;
            }
            set
            {
                // Trimmed like ResumeId; a null value throws here as well.
                m_strStudentId = value.Trim();
            }
        }

        /// <summary>
        /// 起始日期 (读写属性)
        /// </summary>
        public DateTime StartDate
        {
            get
            {
                return m_StartDate;
            }
            set
            {
                // Dates are stored exactly as given, with no check against EndDate or any other
                // field.
                m_StartDate = value;
            }
        }

        /// <summary>
        /// 起始开始日期 (读写属性)
        /// </summary>
        public DateTime FromStartDate
        {
            get
            {
                return m_FromStartDate;
            }
            set
            {
                // The value is stored as given. Nothing here checks that FromStartDate is not
                // later than ToStartDate.
                m_FromStartDate = value;
            }
        }

        /// <summary>
        /// 起始终止日期 (读写属性)
        /// </summary>
        public DateTime ToStartDate
        {
            get
            {
                return m_ToStartDate;
            }
            set
            {
                // Like FromStartDate, this bound is stored unvalidated and independently of
                // StartDate.
                m_ToStartDate = value;
            }
        }

        /// <summary>
        /// 结束日期 (读写属性)
        /// </summary>
        public DateTime EndDate
        {
            get
            {
                return m_EndDate;
            }
            set
            {
                // Nothing checks EndDate against StartDate, so an end before the start is
                // accepted.
                m_EndDate = value;
            }
        }

        /// <summary>
        /// 结束开始日期 (读写属性)
        /// </summary>
        public DateTime FromEndDate
        {
            get
            {
                return m_FromEndDate;
            }
            set
            {
                // This is the lower end of the EndDate range pair; it is stored without any order
                // check against ToEndDate.
                m_FromEndDate = value;
            }
        }

        /// <summary>
        /// 结束终止日期 (读写属性)
        /// </summary>
        public DateTime ToEndDate
        {
            get
            {
                return m_ToEndDate;
            }
            set
            {
                // This is the upper end of the EndDate range pair; it is stored as given.
                m_ToEndDate = value;
            }
        }

        /// <summary>
        /// 学校名称 (读写属性)
        /// </summary>
        public string SchoolName
        {
            get
            {
                return m_strSchoolName;
            }
            set
            {
                // The value is trimmed before it is stored; a null value throws at Trim.
                m_strSchoolName = value.Trim();
            }
        }

        /// <summary>
        /// 职位 (读写属性)
        /// </summary>
        public string Post
        {
            get
            {
                return m_strPost;
            }
            set
            {
                // Trimmed on set; passing null throws NullReferenceException.
                m_strPost = value.Trim();
            }
        }

        /// <summary>
        /// 证明人 (读写属性)
        /// </summary>
        public string ProvePeople
        {
            get
            {
                return m_strProvePeople;
            }
            set
            {
                // Trimmed on set, like the other string properties.
                m_strProvePeople = value.Trim();
            }
        }

        /// <summary>
        /// 是否是负面简历 (读写属性)
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                // Any CoBooleanType value is accepted, including Unknown.
                m_IsFail = value;
            }
        }

        /// <summary>
        /// 制作人 (读写属性)
        /// </summary>
        public string MakeMan
        {
            get
            {
                return m_strMakeMan;
            }
            set
            {
                // Trimmed on set, like the other string properties; null throws at Trim.
                m_strMakeMan = value.Trim();
            }
        }

        /// <summary>
        /// 制作时间 (读写属性)
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                // Stored as given. This object never fills it in automatically when it is saved or
                // edited.
                m_MakeTime = value;
            }
        }

        /// <summary>
        /// 制作开始时间 (读写属性)
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            set
            {
                // This is the lower end of the MakeTime range pair; it is stored without
                // validation.
                m_FromMakeTime = value;
            }
        }

        /// <summary>
        /// 制作终止时间 (读写属性)
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
                return m_ToMakeTime;
            }
            set
            {
                // This is the upper end of the MakeTime range pair; it is stored without
                // validation.
                m_ToMakeTime = value;
            }
        }

        /// <summary>
        /// 编辑人 (读写属性)
        /// </summary>
        public string EditMan
        {
            get
            {
                return m_strEditMan;
            }
            set
            {
                // Trimmed on set, like the other string properties.
                m_strEditMan = value.Trim();
            }
        }

        /// <summary>
        /// 编辑时间 (读写属性)
        /// </summary>
        public DateTime EditTime
        {
            get
            {
                return m_EditTime;
            }
            set
            {
                // Stored as given, like MakeTime.
                m_EditTime = value;
            }
        }

        /// <summary>
        /// 编辑开始时间 (读写属性)
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                // This is the lower end of the EditTime range pair; it is stored without
                // validation.
                m_FromEditTime = value;
            }
        }

        /// <summary>
        /// 编辑终止时间 (读写属性)
        /// </summary>
        public DateTime ToEditTime
        {
            get
            {
                return m_ToEditTime;
            }
            set
            {
                // This is the upper end of the EditTime range pair; it is stored without
                // validation.
                m_ToEditTime = value;
            }
        }

        /// <summary>
        /// 备注 (读写属性)
        /// </summary>
        public string Remark
        {
            get
            {
                return m_strRemark;
            }
            set
            {
                // Trimmed on set; an empty remark stays as "", but null throws.
                m_strRemark = value.Trim();
            }
        }
        #endregion
        #endregion

        #region 接口实现

        #region IComClassSerialization成员

        /// <summary>
        /// 反序列化自身对象的数据 - (虚方法)
        /// </summary>
        /// <param name="info">序列化字段的信息, 与Serialize()方法中的info对应</param>
        /// <param name="context">序列化过程中定相关的上下文</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Uses the same keys and types as the serialization constructor. Serialize, this
            // method and that constructor must be changed together when a field is added or
            // renamed.
            m_strResumeId = info.GetString("ResumeId");
            m_StudentSource = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId = info.GetString("StudentId");
            m_StartDate = info.GetDateTime("StartDate");
            m_FromStartDate = info.GetDateTime("FromStartDate");
            m_ToStartDate = info.GetDateTime("ToStartDate");
            m_EndDate = info.GetDateTime("EndDate");
            m_FromEndDate = info.GetDateTime("FromEndDate");
            m_ToEndDate = info.GetDateTime("ToEndDate");
            m_strSchoolName = info.GetString("SchoolName");
            m_strPost = info.GetString("Post");
            m_strProvePeople = info.GetString("ProvePeople");
            // The cast expects the object stored under IsFail to be a CoBooleanType, as Serialize
            // writes it.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // As in the serialization constructor, this assigns the fields directly and bypasses
            // the trimming setters.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 序列化自身对象的数据 - (虚方法)
        /// </summary>
        /// <param name="info">用于串行化序列化字段的信息</param>
        /// <param name="context">串行化过程中定义的上下文</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each of the 22 fields is written under its property name with an explicit type.
            // Since SerializationInfo looks values up by name, the order of these calls does not
            // matter, unlike the XML path.
            info.AddValue("ResumeId", m_strResumeId, typeof(string));
            info.AddValue("StudentSource", m_StudentSource, typeof(CoEnumerateInteger));
            info.AddValue("StudentId", m_strStudentId, typeof(string));
            info.AddValue("StartDate", m_StartDate, typeof(DateTime));
            info.AddValue("FromStartDate", m_FromStartDate, typeof(DateTime));
            info.AddValue("ToStartDate", m_ToStartDate, typeof(DateTime));
            info.AddValue("EndDate", m_EndDate, typeof(DateTime));
            info.AddValue("FromEndDate", m_FromEndDate, typeof(DateTime));
            info.AddValue("ToEndDate", m_ToEndDate, typeof(DateTime));
            info.AddValue("SchoolName", m_strSchoolName, typeof(string));
            info.AddValue("Post", m_strPost, typeof(string));
            info.AddValue("ProvePeople", m_strProvePeople, typeof(string));
            // IsFail is stored with its declared type, so the readers can read it back with
            // GetValue and the same type.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // Remark is the last key written; Deserialize and the serialization constructor both
            // read "Remark" as well.
            info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// 根据Xml流数据来反序列化自身的数据 - Protected(虚方法型)
        /// </summary>
        /// <param name="reader">Xml格式读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML form has no field names. The 22 values are read strictly by position, in the
            // same sequence XmlSerialize writes them. Reordering, inserting or dropping a step on
            // one side shifts every later value onto the wrong field or makes a cast fail.
            XmlSerializer mySerializer;

            // A new XmlSerializer is built for each value's type, and each Deserialize call reads
            // one value of that type from the reader.
            mySerializer = new XmlSerializer( typeof(string) );
            m_strResumeId = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(CoEnumerateInteger) );
            // The enum value is read with a serializer for its own type, so the element must have
            // been written by XmlSerialize with the same type.
            m_StudentSource = (CoEnumerateInteger)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strStudentId = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            // Six DateTime values follow in a row: StartDate, its From/To pair, then EndDate and
            // its From/To pair. They must stay in that order.
            m_StartDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_FromStartDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_ToStartDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_EndDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_FromEndDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_ToEndDate = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strSchoolName = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strPost = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strProvePeople = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(CoBooleanType) );
            // IsFail sits between ProvePeople and MakeMan in the sequence. Its position, not its
            // name, identifies it.
            m_IsFail = (CoBooleanType)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strMakeMan = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_MakeTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_FromMakeTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_ToMakeTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            m_strEditMan = (string)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_EditTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_FromEditTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(DateTime) );
            m_ToEditTime = (DateTime)mySerializer.Deserialize(reader);
                
            mySerializer = new XmlSerializer( typeof(string) );
            // Remark is the 22nd and last value read. Anything the reader holds after it is left
            // for the caller.
            m_strRemark = (string)mySerializer.Deserialize(reader);
        }

        /// <summary>
        /// 序列化自身至Xml格式数据流 - Protected(虚方法型)
        /// </summary>
        /// <param name="writer">Xml格式写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the fields in a fixed order with no names attached. XmlDeserialize depends on
            // exactly this order, so a new field must be added at the same position in both
            // methods.
            XmlSerializer mySerializer;

            mySerializer = new XmlSerializer(typeof(string));
            // The serializer is replaced before each value because each XmlSerializer is built for
            // a single type.
            mySerializer.Serialize(writer, m_strResumeId);
            mySerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            mySerializer.Serialize(writer, m_StudentSource);
            mySerializer = new XmlSerializer(typeof(string));
            mySerializer.Serialize(writer, m_strStudentId);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_StartDate);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_FromStartDate);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_ToStartDate);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_EndDate);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_FromEndDate);
            mySerializer = new XmlSerializer(typeof(DateTime));
            mySerializer.Serialize(writer, m_ToEndDate);
            mySerializer = new XmlSerializer(typeof(string));
            mySerializer.Serialize(writer, m_strSchoolName);
            mySerializer = new XmlSerializer(typeof(string));
            mySerializer.Serialize(writer, m_strPost);
            mySerializer = new XmlSerializer(typeof(string));
            mySerializer.Serialize(writer, m_strProvePeople);
            mySerializer = new XmlSerializer(typeof(CoBooleanType));
            // IsFail is written as the 13th value, matching the position at which XmlDeserialize
            // reads it.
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
            // Remark is written last, so XmlDeserialize ends with it too.
            mySerializer.Serialize(writer, m_strRemark);
        }

        #endregion

        #region IComClone成员

        /// <summary>
        /// 对象拷贝克隆
        /// </summary>
        /// <returns>克隆后的新对象实例</returns>
        public override object Clone()
        {
            // Copies through the copy constructor.
            return new TBrStudentResume(this);
        }
        #endregion

        /// <summary>
        /// 保存到 Json 对象内
        /// </summary>
        /// <param name="element"> Json 对象</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // The JSON keys match the SerializationInfo keys. The JsonSet helpers come from the
            // base class and are chosen to match each field's type.
            JsonSetString(element, "ResumeId", m_strResumeId);
            JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
            JsonSetString(element, "StudentId", m_strStudentId);
            // Every date, including the From/To range bounds, is written, so a value never set
            // goes out as DateTime.MinValue.
            JsonSetDateTime(element, "StartDate", m_StartDate);
            JsonSetDateTime(element, "FromStartDate", m_FromStartDate);
            JsonSetDateTime(element, "ToStartDate", m_ToStartDate);
            JsonSetDateTime(element, "EndDate", m_EndDate);
            JsonSetDateTime(element, "FromEndDate", m_FromEndDate);
            JsonSetDateTime(element, "ToEndDate", m_ToEndDate);
            JsonSetString(element, "SchoolName", m_strSchoolName);
            JsonSetString(element, "Post", m_strPost);
            JsonSetString(element, "ProvePeople", m_strProvePeople);
            // IsFail uses the boolean-type helper rather than the enumerate-integer helper used
            // for StudentSource.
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
        /// 从 Json 对象内加载
        /// </summary>
        /// <param name="element"> Json 对象</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Reads the same keys SaveToJsonElement writes, using the matching JsonGet helpers.
            // Values go straight into the fields, so they are not trimmed the way the setters trim
            // them.
            m_strResumeId = JsonGetString(element, "ResumeId");
            m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
            m_strStudentId = JsonGetString(element, "StudentId");
            m_StartDate = JsonGetDateTime(element, "StartDate");
            m_FromStartDate = JsonGetDateTime(element, "FromStartDate");
            m_ToStartDate = JsonGetDateTime(element, "ToStartDate");
            m_EndDate = JsonGetDateTime(element, "EndDate");
            m_FromEndDate = JsonGetDateTime(element, "FromEndDate");
            m_ToEndDate = JsonGetDateTime(element, "ToEndDate");
            m_strSchoolName = JsonGetString(element, "SchoolName");
            m_strPost = JsonGetString(element, "Post");
            m_strProvePeople = JsonGetString(element, "ProvePeople");
            // IsFail is read with the boolean-type helper, mirroring JsonSetBooleanType in
            // SaveToJsonElement.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Remark is the last of the 22 keys. A field added to the class needs a line here and
            // one in SaveToJsonElement.
            m_strRemark = JsonGetString(element, "Remark");
        }

        #endregion
    }
	#endregion
}
