/*
 * Holds one course-adjustment form as a data object: twenty-four private fields, each behind a
 * property, converted to and from three formats by mirrored method pairs. Serialize/Deserialize
 * move the fields through a SerializationInfo by key. XmlSerialize/XmlDeserialize write and read
 * them as a run of XML values whose element names come from the value types, not the fields, so
 * order is the only link between the two. SaveToJsonElement/LoadFromJsonElement exchange them with
 * a Hashtable through the base class's Json helpers. String setters trim, but every load path
 * assigns fields directly, so loaded strings keep their exact form.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseAdjustLesson
{
    #region 调课单 TBrCourseAdjustLesson类。
    /// <summary>
    /// 调课单 TBrCourseAdjustLesson 类。
    /// </summary>
    [Serializable]
    public class TBrCourseAdjustLesson : TBoDatum  
    {
		#region 属性成员变量定义区。
        /// <summary>
        /// 调课单编号。
        /// </summary>
        private string m_strAdjustLessonCode;		
        /// <summary>
        /// 调课日期。
        /// </summary>
        private DateTime m_AdjustDate;		
        /// <summary>
        /// 调课日期(起始)。
        /// </summary>
        private DateTime m_FromAdjustDate;		
        /// <summary>
        /// 调课日期(结束)。
        /// </summary>
        private DateTime m_ToAdjustDate;		
        /// <summary>
        /// 调课类型(1有课转有课，2有课转无课，3无课转有课)。
        /// </summary>
        private CoEnumerateInteger m_AdjustLessonType;		
        /// <summary>
        /// 年级编号。
        /// </summary>
        private string m_strGradeID;		
        /// <summary>
        /// 课程编号。
        /// </summary>
        private string m_strCurriculumCode;		
        /// <summary>
        /// 调课单状态（0草稿，1已审批、2未生效）。
        /// </summary>
        private CoEnumerateInteger m_AdjustLessonStatus;		
        /// <summary>
        /// 调课原因。
        /// </summary>
        private string m_strAdjustReason;		
        /// <summary>
        /// 审批人员编号。
        /// </summary>
        private string m_strApprovalStaff;		
        /// <summary>
        /// 审批日期。
        /// </summary>
        private DateTime m_ApprovalDate;		
        /// <summary>
        /// 审批日期(起始)。
        /// </summary>
        private DateTime m_FromApprovalDate;		
        /// <summary>
        /// 审批日期(结束)。
        /// </summary>
        private DateTime m_ToApprovalDate;		
        /// <summary>
        /// 审批意见。
        /// </summary>
        private string m_strApprovalIdea;		
        /// <summary>
        /// 是否不通过。
        /// </summary>
        private CoBooleanType m_IsFail;		
        /// <summary>
        /// 录入人员编号。
        /// </summary>
        private string m_strMakeMan;		
        /// <summary>
        /// 录入时间。
        /// </summary>
        private DateTime m_MakeTime;		
        /// <summary>
        /// 录入时间(起始)。
        /// </summary>
        private DateTime m_FromMakeTime;		
        /// <summary>
        /// 录入时间(结束)。
        /// </summary>
        private DateTime m_ToMakeTime;		
        /// <summary>
        /// 修改人员编号。
        /// </summary>
        private string m_strEditMan;		
        /// <summary>
        /// 修改时间。
        /// </summary>
        private DateTime m_EditTime;		
        /// <summary>
        /// 修改时间(起始)。
        /// </summary>
        private DateTime m_FromEditTime;		
        /// <summary>
        /// 修改时间(结束)。
        /// </summary>
        private DateTime m_ToEditTime;		
        /// <summary>
        /// 备注。
        /// </summary>
        private string m_strRemark;		
		#endregion

		#region 构造函数的定义区。
        /// <summary>
        /// 缺省的构造函数。
        /// </summary>
        public TBrCourseAdjustLesson() 
        {
            // 变量初始化。
            // 调课单编号。
            m_strAdjustLessonCode = string.Empty;
            // 调课日期。
            m_AdjustDate = DateTime.MinValue;
            // 调课类型(1有课转有课，2有课转无课，3无课转有课)。
            m_AdjustLessonType = CoEnumerateInteger.Unknown;
            // 年级编号。
            m_strGradeID = string.Empty;
            // 课程编号。
            m_strCurriculumCode = string.Empty;
            // 调课单状态（0草稿，1已审批、2未生效）。
            m_AdjustLessonStatus = CoEnumerateInteger.Unknown;
            // 调课原因。
            m_strAdjustReason = string.Empty;
            // 审批人员编号。
            m_strApprovalStaff = string.Empty;
            // 审批日期。
            m_ApprovalDate = DateTime.MinValue;
            // 审批意见。
            m_strApprovalIdea = string.Empty;
            // 是否不通过。
            m_IsFail = CoBooleanType.Unknown;
            // 录入人员编号。
            m_strMakeMan = string.Empty;
            // 录入时间。
            m_MakeTime = DateTime.MinValue;
            // 修改人员编号。
            m_strEditMan = string.Empty;
            // 修改时间。
            m_EditTime = DateTime.MinValue;
            // 备注。
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 根据一个已知的 TBrCourseAdjustLesson 对象拷贝产生一个新的相同的
        /// TBrCourseAdjustLesson 对象。
        /// </summary>
        /// <param name="reference">类型为 TBrCourseAdjustLesson 的对象引用。</param>
        public TBrCourseAdjustLesson( TBrCourseAdjustLesson reference )
        {
            // A null reference ends construction at once, and this constructor does not chain to
            // the parameterless one. The string fields are therefore left null rather than
            // string.Empty, and the DateTime fields are left at DateTime.MinValue.
            if ( reference == null )
                return;
            // 调课单编号。
            m_strAdjustLessonCode = reference.AdjustLessonCode;
            // 调课日期。
            m_AdjustDate = reference.AdjustDate;
            // The parameterless constructor never assigns the From/To range fields. They start at
            // default(DateTime), which equals DateTime.MinValue, so a copy of a fresh object
            // carries MinValue here too.
            m_FromAdjustDate = reference.FromAdjustDate;
            // Values are read through the getters, which return the fields unchanged, and written
            // straight to the fields. Nothing is trimmed or checked on the way, so the copy
            // matches the source field for field.
            m_ToAdjustDate = reference.ToAdjustDate;
            // 调课类型(1有课转有课，2有课转无课，3无课转有课)。
            m_AdjustLessonType = reference.AdjustLessonType;
            // 年级编号。
            m_strGradeID = reference.GradeID;
            // 课程编号。
            m_strCurriculumCode = reference.CurriculumCode;
            // 调课单状态（0草稿，1已审批、2未生效）。
            m_AdjustLessonStatus = reference.AdjustLessonStatus;
            // 调课原因。
            m_strAdjustReason = reference.AdjustReason;
            // 审批人员编号。
            m_strApprovalStaff = reference.ApprovalStaff;
            // 审批日期。
            m_ApprovalDate = reference.ApprovalDate;
            // The approval range pair is copied as is, with no check that FromApprovalDate
            // precedes ToApprovalDate.
            m_FromApprovalDate = reference.FromApprovalDate;
            m_ToApprovalDate = reference.ToApprovalDate;
            // 审批意见。
            m_strApprovalIdea = reference.ApprovalIdea;
            // 是否不通过。
            m_IsFail = reference.IsFail;
            // 录入人员编号。
            m_strMakeMan = reference.MakeMan;
            // 录入时间。
            m_MakeTime = reference.MakeTime;
            // The entry-time range pair is copied the same way as the other range pairs.
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            // 修改人员编号。
            m_strEditMan = reference.EditMan;
            // 修改时间。
            m_EditTime = reference.EditTime;
            // The edit-time range pair is copied here. Only the fields declared in this class are
            // copied. The base part of the new object comes from its parameterless constructor,
            // not from the reference.
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // 备注。
            m_strRemark = reference.Remark;
        }

		/// <summary>
		/// The body is empty, so whatever the fields hold after this constructor depends entirely
		/// on the base constructor it forwards to.
		/// </summary>
		protected TBrCourseAdjustLesson( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
        }
		#endregion 
		
		#region 属性成员定义区。
        /// <summary>
        /// 属性 AdjustLessonCode 。
        /// </summary>
        public string AdjustLessonCode
        {
            // Returns the stored field without change. For a new instance this is string.Empty.
            // After a copy from null or a load, it is whatever was stored, possibly null.
            get
            {
			    return( this.m_strAdjustLessonCode );
            }
            set
            {
                // Trim removes leading and trailing white space, so " A01 " is stored as "A01". A
                // null value throws NullReferenceException before the field changes, so assign
                // string.Empty rather than null to clear the value.
                m_strAdjustLessonCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性 AdjustDate 。
        /// </summary>
        public DateTime AdjustDate
        {
            get
            {
			    return( this.m_AdjustDate );
            }
            set
            {
                // Any DateTime is accepted without a range check. New instances start with
                // DateTime.MinValue here.
                m_AdjustDate = value;
            }
        }
        /// <summary>
        /// 属性 FromAdjustDate 。
        /// </summary>
        public DateTime FromAdjustDate
        {
            get
            {
			    return( this.m_FromAdjustDate );
            }
            set
            {
                // This setter and ToAdjustDate are independent. Setting From later than To is
                // stored as given, with no swap or error.
                m_FromAdjustDate = value;
            }
        }
        /// <summary>
        /// 属性 ToAdjustDate 。
        /// </summary>
        public DateTime ToAdjustDate
        {
            get
            {
			    return( this.m_ToAdjustDate );
            }
            set
            {
                // Any DateTime is accepted, including values earlier than FromAdjustDate.
                m_ToAdjustDate = value;
            }
        }
        /// <summary>
        /// 属性 AdjustLessonType 。
        /// </summary>
        public CoEnumerateInteger AdjustLessonType
        {
            get
            {
			    return( this.m_AdjustLessonType );
            }
            set
            {
                // The value is stored as given. It is not checked against the three type codes
                // listed on the field, and new instances start at CoEnumerateInteger.Unknown.
                m_AdjustLessonType = value;
            }
        }
        /// <summary>
        /// 属性 GradeID 。
        /// </summary>
        public string GradeID
        {
            get
            {
			    return( this.m_strGradeID );
            }
            set
            {
                // The value is trimmed like the other string setters, and a null value throws.
                m_strGradeID = value.Trim();
            }
        }
        /// <summary>
        /// 属性 CurriculumCode 。
        /// </summary>
        public string CurriculumCode
        {
            get
            {
			    return( this.m_strCurriculumCode );
            }
            set
            {
                // Trimmed before storing. A value of only spaces ends up as string.Empty.
                m_strCurriculumCode = value.Trim();
            }
        }
        /// <summary>
        /// 属性 AdjustLessonStatus 。
        /// </summary>
        public CoEnumerateInteger AdjustLessonStatus
        {
            get
            {
			    return( this.m_AdjustLessonStatus );
            }
            set
            {
                // The value is not checked against the listed status codes. New instances start at
                // CoEnumerateInteger.Unknown.
                m_AdjustLessonStatus = value;
            }
        }
        /// <summary>
        /// 属性 AdjustReason 。
        /// </summary>
        public string AdjustReason
        {
            get
            {
			    return( this.m_strAdjustReason );
            }
            set
            {
                // The free-text reason is trimmed at both ends. White space inside the text is
                // kept.
                m_strAdjustReason = value.Trim();
            }
        }
        /// <summary>
        /// 属性 ApprovalStaff 。
        /// </summary>
        public string ApprovalStaff
        {
            get
            {
			    return( this.m_strApprovalStaff );
            }
            set
            {
                // The value is trimmed before storing, and a null value throws
                // NullReferenceException.
                m_strApprovalStaff = value.Trim();
            }
        }
        /// <summary>
        /// 属性 ApprovalDate 。
        /// </summary>
        public DateTime ApprovalDate
        {
            get
            {
			    return( this.m_ApprovalDate );
            }
            set
            {
                // No relation to the From/To approval range is kept. The single date and the range
                // pair are separate fields.
                m_ApprovalDate = value;
            }
        }
        /// <summary>
        /// 属性 FromApprovalDate 。
        /// </summary>
        public DateTime FromApprovalDate
        {
            get
            {
			    return( this.m_FromApprovalDate );
            }
            set
            {
                // The value is stored as given. The range bounds are never compared.
                m_FromApprovalDate = value;
            }
        }
        /// <summary>
        /// 属性 ToApprovalDate 。
        /// </summary>
        public DateTime ToApprovalDate
        {
            get
            {
			    return( this.m_ToApprovalDate );
            }
            set
            {
                m_ToApprovalDate = value;
            }
        }
        /// <summary>
        /// 属性 ApprovalIdea 。
        /// </summary>
        public string ApprovalIdea
        {
            get
            {
			    return( this.m_strApprovalIdea );
            }
            set
            {
                // Trimmed like every string setter here. A null value throws, so clear the field
                // with string.Empty.
                m_strApprovalIdea = value.Trim();
            }
        }
        /// <summary>
        /// 属性 IsFail 。
        /// </summary>
        public CoBooleanType IsFail
        {
            get
            {
			    return( this.m_IsFail );
            }
            set
            {
                // CoBooleanType is used rather than bool, and new instances start at
                // CoBooleanType.Unknown, so this field can hold a third, unset state besides pass
                // and fail.
                m_IsFail = value;
            }
        }
        /// <summary>
        /// 属性 MakeMan 。
        /// </summary>
        public string MakeMan
        {
            get
            {
			    return( this.m_strMakeMan );
            }
            set
            {
                // The value is trimmed before storing, and a null value throws
                // NullReferenceException.
                m_strMakeMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性 MakeTime 。
        /// </summary>
        public DateTime MakeTime
        {
            get
            {
			    return( this.m_MakeTime );
            }
            set
            {
                // Any DateTime is accepted. New instances start at DateTime.MinValue.
                m_MakeTime = value;
            }
        }
        /// <summary>
        /// 属性 FromMakeTime 。
        /// </summary>
        public DateTime FromMakeTime
        {
            get
            {
			    return( this.m_FromMakeTime );
            }
            set
            {
                // This range bound is stored as given, like the other range bounds.
                m_FromMakeTime = value;
            }
        }
        /// <summary>
        /// 属性 ToMakeTime 。
        /// </summary>
        public DateTime ToMakeTime
        {
            get
            {
			    return( this.m_ToMakeTime );
            }
            set
            {
                m_ToMakeTime = value;
            }
        }
        /// <summary>
        /// 属性 EditMan 。
        /// </summary>
        public string EditMan
        {
            get
            {
			    return( this.m_strEditMan );
            }
            set
            {
                // The value is trimmed before storing, and a null value throws
                // NullReferenceException.
                m_strEditMan = value.Trim();
            }
        }
        /// <summary>
        /// 属性 EditTime 。
        /// </summary>
        public DateTime EditTime
        {
            get
            {
			    return( this.m_EditTime );
            }
            set
            {
                // Any DateTime is accepted. New instances start at DateTime.MinValue.
                m_EditTime = value;
            }
        }
        /// <summary>
        /// 属性 FromEditTime 。
        /// </summary>
        public DateTime FromEditTime
        {
            get
            {
			    return( this.m_FromEditTime );
            }
            set
            {
                m_FromEditTime = value;
            }
        }
        /// <summary>
        /// 属性 ToEditTime 。
        /// </summary>
        public DateTime ToEditTime
        {
            get
            {
			    return( this.m_ToEditTime );
            }
            set
            {
                // Stored without comparing it to FromEditTime.
                m_ToEditTime = value;
            }
        }
        /// <summary>
        /// 属性 Remark 。
        /// </summary>
        public string Remark
        {
            get
            {
			    return( this.m_strRemark );
            }
            set
            {
                // The last string setter. It trims the same way, so a remark of "  ok  " is stored
                // as "ok".
                m_strRemark = value.Trim();
            }
        }
		#endregion

		#region 序列化方法定义区
		/// <summary>
		/// 反序列化方法。
		/// </summary>
		/// <param name="info" type="SerializationInfo">
		///    <para>
		/// 包含序列化对象的数据
		///    </para>
		/// </param>
		/// <param name="context" type="StreamingContext">
		///    <para>此序列化的源和目标
		///    </para>
		/// </param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
            // Each key must match the name used in Serialize exactly. SerializationInfo throws
            // SerializationException for a missing key, so data written before a field existed
            // will not load. Values go straight into the fields, so no trimming is applied.
            m_strAdjustLessonCode = info.GetString( "AdjustLessonCode" );
            m_AdjustDate = info.GetDateTime( "AdjustDate" );
            m_FromAdjustDate = info.GetDateTime( "FromAdjustDate" );
            m_ToAdjustDate = info.GetDateTime( "ToAdjustDate" );
            // Non-primitive values are read with GetValue and the declared type, then cast back.
            // The type passed here must match what Serialize recorded, or the conversion fails.
            m_AdjustLessonType = ( CoEnumerateInteger )info.GetValue( "AdjustLessonType", typeof(CoEnumerateInteger) );
            m_strGradeID = info.GetString( "GradeID" );
            m_strCurriculumCode = info.GetString( "CurriculumCode" );
            m_AdjustLessonStatus = ( CoEnumerateInteger )info.GetValue( "AdjustLessonStatus", typeof(CoEnumerateInteger) );
            m_strAdjustReason = info.GetString( "AdjustReason" );
            m_strApprovalStaff = info.GetString( "ApprovalStaff" );
            m_ApprovalDate = info.GetDateTime( "ApprovalDate" );
            m_FromApprovalDate = info.GetDateTime( "FromApprovalDate" );
            m_ToApprovalDate = info.GetDateTime( "ToApprovalDate" );
            m_strApprovalIdea = info.GetString( "ApprovalIdea" );
            // The three-state flag is read the same way as the enumerated fields.
            m_IsFail = ( CoBooleanType )info.GetValue( "IsFail", typeof(CoBooleanType) );
            m_strMakeMan = info.GetString( "MakeMan" );
            m_MakeTime = info.GetDateTime( "MakeTime" );
            m_FromMakeTime = info.GetDateTime( "FromMakeTime" );
            m_ToMakeTime = info.GetDateTime( "ToMakeTime" );
            m_strEditMan = info.GetString( "EditMan" );
            m_EditTime = info.GetDateTime( "EditTime" );
            m_FromEditTime = info.GetDateTime( "FromEditTime" );
            m_ToEditTime = info.GetDateTime( "ToEditTime" );
            // Remark is the last of the twenty-four keys. Any field added to the class needs a
            // matching line here and in Serialize.
            m_strRemark = info.GetString( "Remark" );
		}

		/// <summary>
		/// 序列化方法。将当前对象的数据序列化到SerializationInfo。
		/// </summary>
		/// <param name="info" type="SerializationInfo">
		///    <para>
		/// 包含要填充数据的 SerializationInfo
		///    </para>
		/// </param>
		/// <param name="context" type="StreamingContext">
		///    <para>此序列化的目标
		///    </para>
		/// </param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
            // The same twenty-four keys are written that Deserialize reads. The key order does not
            // matter in this format, but the key spelling does.
            info.AddValue("AdjustLessonCode", m_strAdjustLessonCode, typeof(string) );
            info.AddValue("AdjustDate", m_AdjustDate, typeof(DateTime) );
            info.AddValue("FromAdjustDate", m_FromAdjustDate, typeof(DateTime) );
            info.AddValue("ToAdjustDate", m_ToAdjustDate, typeof(DateTime) );
            // The declared type is passed explicitly so that Deserialize can ask for the same type
            // with GetValue.
            info.AddValue("AdjustLessonType", m_AdjustLessonType, typeof(CoEnumerateInteger) );
            info.AddValue("GradeID", m_strGradeID, typeof(string) );
            info.AddValue("CurriculumCode", m_strCurriculumCode, typeof(string) );
            info.AddValue("AdjustLessonStatus", m_AdjustLessonStatus, typeof(CoEnumerateInteger) );
            info.AddValue("AdjustReason", m_strAdjustReason, typeof(string) );
            info.AddValue("ApprovalStaff", m_strApprovalStaff, typeof(string) );
            info.AddValue("ApprovalDate", m_ApprovalDate, typeof(DateTime) );
            info.AddValue("FromApprovalDate", m_FromApprovalDate, typeof(DateTime) );
            info.AddValue("ToApprovalDate", m_ToApprovalDate, typeof(DateTime) );
            info.AddValue("ApprovalIdea", m_strApprovalIdea, typeof(string) );
            // The flag is stored under key IsFail with its own declared type.
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType) );
            info.AddValue("MakeMan", m_strMakeMan, typeof(string) );
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime) );
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime) );
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime) );
            info.AddValue("EditMan", m_strEditMan, typeof(string) );
            info.AddValue("EditTime", m_EditTime, typeof(DateTime) );
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime) );
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime) );
            // If a field is left out here, Deserialize throws on the missing key.
            info.AddValue("Remark", m_strRemark, typeof(string) );
		}

	    /// <summary>
		/// Xml反序列化方法。
		/// </summary>
		/// <param name="reader" type="XmlReader">
		///    <para>
		/// 包含序列化对象数据的 XmlReader
		///    </para>
		/// </param>
		protected override void XmlDeserialize( XmlReader reader )
		{
            // Fields are read in strict sequence from the reader. No element is named after a
            // field, so the order below must match XmlSerialize exactly. Swapping two fields of
            // the same type would silently exchange their values.
            XmlSerializer xmlSerializer;
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            // A new XmlSerializer is built for each value's type. The type at each step must match
            // the type written at the same position.
            m_strAdjustLessonCode = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_AdjustDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_FromAdjustDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_ToAdjustDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(CoEnumerateInteger) ); 
            // The enumerated type sits fifth in the sequence, after the three adjust dates.
            m_AdjustLessonType = (CoEnumerateInteger)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strGradeID = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strCurriculumCode = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(CoEnumerateInteger) ); 
            m_AdjustLessonStatus = (CoEnumerateInteger)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strAdjustReason = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strApprovalStaff = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            // The approval date block follows the reason and approving staff strings, in the same
            // order as the writer.
            m_ApprovalDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_FromApprovalDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_ToApprovalDate = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strApprovalIdea = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(CoBooleanType) ); 
            // The three-state flag is read at the fifteenth position.
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            m_strMakeMan = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_MakeTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            // The edit block follows the entry block: editor, then the edit time and its range.
            m_strEditMan = (string)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_EditTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_FromEditTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            m_ToEditTime = (DateTime)xmlSerializer.Deserialize( reader ); 
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            // Remark is read last. A stream holding fewer than twenty-four values fails here or
            // earlier.
            m_strRemark = (string)xmlSerializer.Deserialize( reader ); 
		}

		/// <summary>
		/// Xml序列化方法。将当前的对象数据序列化到XmlWriter。
		/// </summary>
		/// <param name="writer" type="XmlWriter">
		///    <para>
		/// 要写入数据的 XmlWriter
		///    </para>
		/// </param>
		protected override void XmlSerialize( XmlWriter writer )
		{
            // Writes the fields as a plain run of typed values, in the order XmlDeserialize reads
            // them. Changing the order here without changing it there corrupts every later field
            // on reload.
            XmlSerializer xmlSerializer;
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            // Each value is written by a serializer for its declared type, so a string is written
            // with the element name for string, not the field name.
            xmlSerializer.Serialize( writer, m_strAdjustLessonCode );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_AdjustDate );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_FromAdjustDate );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_ToAdjustDate );
            xmlSerializer = new XmlSerializer( typeof(CoEnumerateInteger) ); 
            // The enumerated value is written with a serializer built for its own type.
            xmlSerializer.Serialize( writer, m_AdjustLessonType );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strGradeID );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strCurriculumCode );
            xmlSerializer = new XmlSerializer( typeof(CoEnumerateInteger) ); 
            xmlSerializer.Serialize( writer, m_AdjustLessonStatus );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strAdjustReason );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strApprovalStaff );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_ApprovalDate );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_FromApprovalDate );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_ToApprovalDate );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strApprovalIdea );
            xmlSerializer = new XmlSerializer( typeof(CoBooleanType) ); 
            // The three-state flag takes the fifteenth position, matching the reader.
            xmlSerializer.Serialize( writer, m_IsFail );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strMakeMan );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_MakeTime );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_FromMakeTime );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_ToMakeTime );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            xmlSerializer.Serialize( writer, m_strEditMan );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_EditTime );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_FromEditTime );
            xmlSerializer = new XmlSerializer( typeof(DateTime) ); 
            xmlSerializer.Serialize( writer, m_ToEditTime );
            xmlSerializer = new XmlSerializer( typeof(string) ); 
            // Remark is the last value. Any new field must be added at the same position in both
            // XML methods.
            xmlSerializer.Serialize( writer, m_strRemark );
		}

        /// <summary>
        /// 根据当前对象产生一个新的拷贝并返回其引用。
        /// </summary>
        /// <returns>当前对象的拷贝的引用。</returns>
        public override object Clone()
        {
            // Cloning goes through the copy constructor, so it copies only this class's fields.
            // Strings are shared, which is harmless because strings are immutable.
            return ( new TBrCourseAdjustLesson( this ) );
        }

        #endregion

        #region Json序列化方法定义区。
        /// <summary>
        /// 将对象数据存储到HashTable。
        /// </summary>
        /// <param name="element">序列化的目标HashTable。</param>
        protected override void SaveToJsonElement( Hashtable element )
        {
            // Each field is stored in the Hashtable under the same key name used in Serialize,
            // through a helper chosen by the field's type.
            JsonSetString( element, "AdjustLessonCode", m_strAdjustLessonCode );
            JsonSetDateTime( element, "AdjustDate", m_AdjustDate );
            JsonSetDateTime( element, "FromAdjustDate", m_FromAdjustDate );
            JsonSetDateTime( element, "ToAdjustDate", m_ToAdjustDate );
            // Enumerated values go through their own helper rather than the string or date ones.
            JsonSetEnumerateInteger( element, "AdjustLessonType", m_AdjustLessonType );
            JsonSetString( element, "GradeID", m_strGradeID );
            JsonSetString( element, "CurriculumCode", m_strCurriculumCode );
            JsonSetEnumerateInteger( element, "AdjustLessonStatus", m_AdjustLessonStatus );
            JsonSetString( element, "AdjustReason", m_strAdjustReason );
            JsonSetString( element, "ApprovalStaff", m_strApprovalStaff );
            JsonSetDateTime( element, "ApprovalDate", m_ApprovalDate );
            JsonSetDateTime( element, "FromApprovalDate", m_FromApprovalDate );
            JsonSetDateTime( element, "ToApprovalDate", m_ToApprovalDate );
            JsonSetString( element, "ApprovalIdea", m_strApprovalIdea );
            // The three-state flag uses the boolean-type helper, so all three states are passed to
            // it, not just true and false.
            JsonSetBooleanType( element, "IsFail", m_IsFail );
            JsonSetString( element, "MakeMan", m_strMakeMan );
            JsonSetDateTime( element, "MakeTime", m_MakeTime );
            JsonSetDateTime( element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime( element, "ToMakeTime", m_ToMakeTime );
            JsonSetString( element, "EditMan", m_strEditMan );
            JsonSetDateTime( element, "EditTime", m_EditTime );
            JsonSetDateTime( element, "FromEditTime", m_FromEditTime );
            JsonSetDateTime( element, "ToEditTime", m_ToEditTime );
            // Remark is the last entry. LoadFromJsonElement must read the same set of keys back.
            JsonSetString( element, "Remark", m_strRemark );
        }

        /// <summary>
        /// 从HashTable中加载状态。
        /// </summary>
        /// <param name="element">反序列化的目标Hashtable。</param>
        protected override void LoadFromJsonElement( Hashtable element )
        {
            // Each key is read with the helper that matches how SaveToJsonElement wrote it, and
            // the value is assigned straight to the field without trimming.
            m_strAdjustLessonCode = JsonGetString( element, "AdjustLessonCode" );
            m_AdjustDate = JsonGetDateTime( element, "AdjustDate" );
            m_FromAdjustDate = JsonGetDateTime( element, "FromAdjustDate" );
            m_ToAdjustDate = JsonGetDateTime( element, "ToAdjustDate" );
            // The getter must match the setter used on save, here the enumerated-integer pair.
            m_AdjustLessonType = JsonGetEnumerateInteger( element, "AdjustLessonType" );
            m_strGradeID = JsonGetString( element, "GradeID" );
            m_strCurriculumCode = JsonGetString( element, "CurriculumCode" );
            m_AdjustLessonStatus = JsonGetEnumerateInteger( element, "AdjustLessonStatus" );
            m_strAdjustReason = JsonGetString( element, "AdjustReason" );
            m_strApprovalStaff = JsonGetString( element, "ApprovalStaff" );
            m_ApprovalDate = JsonGetDateTime( element, "ApprovalDate" );
            m_FromApprovalDate = JsonGetDateTime( element, "FromApprovalDate" );
            m_ToApprovalDate = JsonGetDateTime( element, "ToApprovalDate" );
            m_strApprovalIdea = JsonGetString( element, "ApprovalIdea" );
            // Read back with the boolean-type getter that matches JsonSetBooleanType.
            m_IsFail = JsonGetBooleanType( element, "IsFail" );
            m_strMakeMan = JsonGetString( element, "MakeMan" );
            m_MakeTime = JsonGetDateTime( element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime( element, "FromMakeTime" );
            m_ToMakeTime = JsonGetDateTime( element, "ToMakeTime" );
            m_strEditMan = JsonGetString( element, "EditMan" );
            m_EditTime = JsonGetDateTime( element, "EditTime" );
            m_FromEditTime = JsonGetDateTime( element, "FromEditTime" );
            m_ToEditTime = JsonGetDateTime( element, "ToEditTime" );
            // This is the final field. A key added on save but not read here would be dropped on
            // reload.
            m_strRemark = JsonGetString( element, "Remark" );
        }

		#endregion
    }
    #endregion
}
