/*
 * Holds one lesson-plan-group record and moves it between objects and storage formats, with a
 * collection type and a sort-order type for that record. The record keeps its values in private
 * fields, and its string setters trim what they are given. The same set of fields is written and
 * read three ways: by key through SerializationInfo, in a fixed order through XmlSerializer, and
 * by key into a Hashtable for JSON. In each pair, the reader must use the same keys or the same
 * order as the writer. Cloning goes through the copy constructor, and the set clones each element
 * it copies; the order object holds only a field and a direction.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanGroup
{
    /// <summary>
    /// 业务实体类TBrLessonPlanGroup(教研组)
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGroup : TBoDatum
    {

        #region 数据

	    private string m_strLPGroupCode; //教研组代号
        private string m_strLPGroupName; //教研组名称
        private string m_strGradeID; //年级部ID
        private string m_strSchoolYearCode; //学年代号
        private string m_strSubjectCode; //学科代号
        private string m_strLeaderCode; //组长代号
        /// <summary>
        /// Like m_GroupProperty and m_UnitType, this starts as CoEnumerateInteger.Unknown in the
        /// parameterless constructor and is stored exactly as given afterwards, with no range
        /// check.
        /// </summary>
        private CoEnumerateInteger m_LPType; //教研组类型
        private CoEnumerateInteger m_GroupProperty; //组性质
        private string m_strSummary; //简介
        private CoEnumerateInteger m_UnitType; //所属单位类型
        private string m_strUnitCode; //所属单位代号
        private string m_strCollegeCode;//校区代号
        private string m_strPhoto; //照片
        private CoBooleanType m_IsFail; //是否失效
        private string m_strMakeMan; //建立人
        private DateTime m_MakeTime; //建立时间
        /// <summary>
        /// This and m_ToMakeTime, m_FromEditTime and m_ToEditTime are not assigned in the
        /// parameterless constructor, so they start at default(DateTime), which is the same value
        /// as DateTime.MinValue given to m_MakeTime.
        /// </summary>
        private DateTime m_FromMakeTime; //开始建立时间
        private DateTime m_ToMakeTime; //结束建立时间
        private string m_strEditMan; //修改人
        private DateTime m_EditTime; //修改时间
        private DateTime m_FromEditTime; //开始修改时间
        private DateTime m_ToEditTime; //结束修改时间
        private string m_strRemark; //备注
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanGroup()
        {
            // Strings start empty rather than null, so a freshly built object returns no null
            // string from its getters and every serializer below has a value to write.
            m_strLPGroupCode = string.Empty;
            m_strLPGroupName = string.Empty;
            m_strGradeID = string.Empty;
            m_strSchoolYearCode = string.Empty;
            m_strSubjectCode = string.Empty;
            m_strLeaderCode = string.Empty;
            m_LPType = CoEnumerateInteger.Unknown;
            m_GroupProperty = CoEnumerateInteger.Unknown;
            m_strSummary = string.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = string.Empty;
            m_strCollegeCode = string.Empty;
            m_strPhoto = string.Empty;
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
        /// <param name="reference">参考实体类</param>
        public TBrLessonPlanGroup(TBrLessonPlanGroup reference)
        {
            // With a null reference nothing is copied, and every field keeps its type default
            // instead of the values the parameterless constructor assigns.
            if (reference is null)
                return;
            // Values are read through the getters, which return the stored fields unchanged, so
            // nothing is trimmed a second time; the From/To range fields are copied here as well.
            m_strLPGroupCode = reference.LPGroupCode;
            m_strLPGroupName = reference.LPGroupName;
            m_strGradeID = reference.GradeID;
            m_strSchoolYearCode = reference.SchoolYearCode;
            m_strSubjectCode = reference.SubjectCode;
            m_strLeaderCode = reference.LeaderCode;
            m_LPType = reference.LPType;
            m_GroupProperty = reference.GroupProperty;
            m_strSummary = reference.Summary;
            m_UnitType = reference.UnitType;
            m_strUnitCode = reference.UnitCode;
            m_strCollegeCode = reference.CollegeCode;
            m_strPhoto = reference.Photo;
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
        /// 反串行化构造函数
        /// </summary>
        /// <param name="info">串行化信息</param>
        /// <param name="context">流上下文</param>
        protected TBrLessonPlanGroup(SerializationInfo info,
			StreamingContext context) : base(info, context)
	{
	}
	#endregion

        #region 访问属性
        /// <summary>
        /// 获取或设置教研组代号
        /// </summary>
        public string LPGroupCode
	    {
		    get
		    {
			    return m_strLPGroupCode;
		    }
		    set
		    {
			    // Trim runs on every assignment, so " G01 " is stored as "G01"; a null value makes
			    // Trim throw NullReferenceException before anything is stored, and the same holds
			    // for every string setter below.
			    m_strLPGroupCode = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置教研组名称
	    /// </summary>
	    public string LPGroupName
	    {
		    get
		    {
			    return m_strLPGroupName;
		    }
		    set
		    {
			    // Inner spaces are kept; only leading and trailing white space is removed, so "
			    // Math  Group " becomes "Math  Group".
			    m_strLPGroupName = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置年级部ID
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
	    /// 获取或设置学年代号
	    /// </summary>
	    public string SchoolYearCode
	    {
		    get
		    {
			    return m_strSchoolYearCode;
		    }
		    set
		    {
			    m_strSchoolYearCode = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置学科代号
	    /// </summary>
	    public string SubjectCode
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
	    /// 获取或设置组长代号
	    /// </summary>
	    public string LeaderCode
	    {
		    get
		    {
			    return m_strLeaderCode;
		    }
		    set
		    {
			    m_strLeaderCode = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置教研组类型
	    /// </summary>
	    public CoEnumerateInteger LPType
	    {
		    get
		    {
			    return m_LPType;
		    }
		    set
		    {
			    // Non-string setters like this one store the value as given, with no trimming or
			    // validation.
			    m_LPType = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置组性质
	    /// </summary>
	    public CoEnumerateInteger GroupProperty
	    {
		    get
		    {
			    return m_GroupProperty;
		    }
		    set
		    {
			    m_GroupProperty = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置简介
	    /// </summary>
	    public string Summary
	    {
		    get
		    {
			    return m_strSummary;
		    }
		    set
		    {
			    // Trimmed like the other strings, so a summary that is only white space is stored
			    // as an empty string.
			    m_strSummary = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置所属单位类型
	    /// </summary>
	    public CoEnumerateInteger UnitType
	    {
		    get
		    {
			    return m_UnitType;
		    }
		    set
		    {
			    m_UnitType = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置所属单位代号(校区类型的教研组。单位代号是校区代号)
	    /// </summary>
	    public string UnitCode
	    {
		    get
		    {
			    return m_strUnitCode;
		    }
		    set
		    {
			    m_strUnitCode = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置校区代号
	    /// </summary>
	    public string CollegeCode
	    {
		    get
		    {
			    return m_strCollegeCode;
		    }
		    set
		    {
			    // Stored apart from UnitCode; nothing in this class copies one into the other,
			    // even for a group whose unit is a campus.
			    m_strCollegeCode = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置照片
	    /// </summary>
	    public string Photo
	    {
		    get
		    {
			    return m_strPhoto;
		    }
		    set
		    {
			    // Trimmed like the codes, so white space around the stored photo value is lost on
			    // assignment.
			    m_strPhoto = value.Trim();
		    }
	    }

	    /// <summary>
	    /// 获取或设置是否失效
	    /// </summary>
	    public CoBooleanType IsFail
	    {
		    get
		    {
			    return m_IsFail;
		    }
		    set
		    {
			    // Stored as given; no setter here changes the other fields when this flag changes.
			    m_IsFail = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置建立人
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
	    /// 获取或设置建立时间
	    /// </summary>
	    public DateTime MakeTime
	    {
		    get
		    {
			    return m_MakeTime;
		    }
		    set
		    {
			    // Stored as given; nothing here sets MakeTime or EditTime automatically, so
			    // callers fill in the audit times themselves.
			    m_MakeTime = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置开始建立时间
	    /// </summary>
	    public DateTime FromMakeTime
	    {
		    get
		    {
			    return m_FromMakeTime;
		    }
		    set
		    {
			    // No check ties FromMakeTime to ToMakeTime, so a start later than the end is
			    // accepted and carried through every copy and format.
			    m_FromMakeTime = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置结束建立时间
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
	    /// 获取或设置修改人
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
	    /// 获取或设置修改时间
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
	    /// 获取或设置开始修改时间
	    /// </summary>
	    public DateTime FromEditTime
	    {
		    get
		    {
			    return m_FromEditTime;
		    }
		    set
		    {
			    // Like FromMakeTime, this bound is only stored and serialized; nothing in this
			    // class compares it with EditTime.
			    m_FromEditTime = value;
		    }
	    }

	    /// <summary>
	    /// 获取或设置结束修改时间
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
	    /// 获取或设置备注
	    /// </summary>
	    public string Remark
	    {
		    get
		    {
			    return m_strRemark;
		    }
		    set
		    {
			    m_strRemark = value.Trim();
		    }
	    }
	    #endregion

        #region 串行化函数
        /// <summary>
	    /// 反串行化函数
	    /// </summary>
	    /// <param name="info">串行化信息</param>
	    /// <param name="context">流上下文</param>
	    protected override void Deserialize(SerializationInfo info,
		    StreamingContext context)
	    {
		    // Each key here must match the name used in Serialize; GetString and GetDateTime throw
		    // SerializationException when a key is missing from the stream.
		    m_strLPGroupCode = info.GetString("LPGroupCode");
		    m_strLPGroupName = info.GetString("LPGroupName");
		    m_strGradeID = info.GetString("GradeID");
		    m_strSchoolYearCode = info.GetString("SchoolYearCode");
		    m_strSubjectCode = info.GetString("SubjectCode");
		    m_strLeaderCode = info.GetString("LeaderCode");
		    // GetValue returns object, so the result is cast back to the field type; the type
		    // passed must be one the stored value can be converted to.
		    m_LPType = (CoEnumerateInteger)info.GetValue("LPType",
			    typeof(CoEnumerateInteger));
		    m_GroupProperty = (CoEnumerateInteger)info.GetValue("GroupProperty",
			    typeof(CoEnumerateInteger));
		    m_strSummary = info.GetString("Summary");
		    m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType",
			    typeof(CoEnumerateInteger));
		    m_strUnitCode = info.GetString("UnitCode");
		    m_strCollegeCode = info.GetString("CollegeCode");
		    m_strPhoto = info.GetString("Photo");
		    m_IsFail = (CoBooleanType)info.GetValue("IsFail",
			    typeof(CoBooleanType));
		    m_strMakeMan = info.GetString("MakeMan");
		    // The three make-time values are read separately, so a stream written without the
		    // range keys fails here rather than defaulting them.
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
	    /// 串行化函数.<see cref="ISerializable.GetObjectData"/>
	    /// </summary>
	    /// <param name="info">串行化信息</param>
	    /// <param name="context">流上下文</param>
	    protected override void Serialize(SerializationInfo info,
		    StreamingContext context)
	    {
		    // Names must be unique within one SerializationInfo: adding the same name twice throws
		    // SerializationException, so a new field needs a new key here and the same key in
		    // Deserialize.
		    info.AddValue("LPGroupCode", m_strLPGroupCode, typeof(string));
		    info.AddValue("LPGroupName", m_strLPGroupName, typeof(string));
		    info.AddValue("GradeID", m_strGradeID, typeof(string));
		    info.AddValue("SchoolYearCode", m_strSchoolYearCode, typeof(string));
		    info.AddValue("SubjectCode", m_strSubjectCode, typeof(string));
		    info.AddValue("LeaderCode", m_strLeaderCode, typeof(string));
		    // Enum-like values are added with their declared type, which is the type Deserialize
		    // asks GetValue to return.
		    info.AddValue("LPType", m_LPType,typeof(CoEnumerateInteger));
		    info.AddValue("GroupProperty", m_GroupProperty,typeof(CoEnumerateInteger));
		    info.AddValue("Summary", m_strSummary, typeof(string));
		    info.AddValue("UnitType", m_UnitType,typeof(CoEnumerateInteger));
		    info.AddValue("UnitCode", m_strUnitCode, typeof(string));
		    info.AddValue("CollegeCode", m_strCollegeCode, typeof(string));
		    info.AddValue("Photo", m_strPhoto, typeof(string));
		    info.AddValue("IsFail", m_IsFail,typeof(CoBooleanType));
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
	    /// XML反串行化函数
	    /// </summary>
	    /// <param name="reader">XML文档阅读器</param>
	    protected override void XmlDeserialize(XmlReader reader)
	    {
		    // Values are read by position, not by name: each Deserialize call consumes the next
		    // element from the reader, so this order must match XmlSerialize exactly, and a new
		    // field has to go into both methods at the same position.
		    XmlSerializer ser;
		    ser = new XmlSerializer(typeof(string));
		    // The first value read is the group code, because XmlSerialize writes it first.
		    m_strLPGroupCode = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strLPGroupName = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strGradeID = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strSchoolYearCode = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strSubjectCode = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strLeaderCode = (string)ser.Deserialize(reader);
        
		    // A serializer built for CoEnumerateInteger expects that type's root element at this
		    // point; a string element left here by a mismatched order would fail to deserialize.
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    m_LPType = (CoEnumerateInteger)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    m_GroupProperty = (CoEnumerateInteger)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strSummary = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    m_UnitType = (CoEnumerateInteger)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strUnitCode = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strCollegeCode = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strPhoto = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(CoBooleanType));
		    m_IsFail = (CoBooleanType)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strMakeMan = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    // The DateTime values follow in the order make time, make range start and end, then
		    // editor, edit time and edit range, which is the order XmlSerialize writes them.
		    m_MakeTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    m_FromMakeTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    m_ToMakeTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    m_strEditMan = (string)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    m_EditTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    m_FromEditTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    m_ToEditTime = (DateTime)ser.Deserialize(reader);
        
		    ser = new XmlSerializer(typeof(string));
		    // The remark is the last element, so the reader ends after the final value of this
		    // record.
		    m_strRemark = (string)ser.Deserialize(reader);
	    }
        
	    /// <summary>
	    /// XML串行化函数
	    /// </summary>
	    /// <param name="writer">XML文档写入器</param>
	    protected override void XmlSerialize(XmlWriter writer)
	    {
		    // Each call writes one complete element for one field, in the order XmlDeserialize
		    // reads them back; changing the sequence on only one side shifts every value after the
		    // change into the wrong field.
		    XmlSerializer ser;
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strLPGroupCode);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strLPGroupName);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strGradeID);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strSchoolYearCode);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strSubjectCode);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strLeaderCode);
        
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    // The three enum-like fields sit at fixed places in the sequence: seventh, eighth and
		    // tenth.
		    ser.Serialize(writer, m_LPType);
        
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    ser.Serialize(writer, m_GroupProperty);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strSummary);
        
		    ser = new XmlSerializer(typeof(CoEnumerateInteger));
		    ser.Serialize(writer, m_UnitType);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strUnitCode);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strCollegeCode);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strPhoto);
        
		    ser = new XmlSerializer(typeof(CoBooleanType));
		    // IsFail is written as the fourteenth element, between Photo and MakeMan.
		    ser.Serialize(writer, m_IsFail);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strMakeMan);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_MakeTime);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_FromMakeTime);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_ToMakeTime);
        
		    ser = new XmlSerializer(typeof(string));
		    ser.Serialize(writer, m_strEditMan);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_EditTime);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_FromEditTime);
        
		    ser = new XmlSerializer(typeof(DateTime));
		    ser.Serialize(writer, m_ToEditTime);
        
		    ser = new XmlSerializer(typeof(string));
		    // Remark is written last, matching the last read in XmlDeserialize.
		    ser.Serialize(writer, m_strRemark);
	    }
        #endregion

        #region 实现ICloneable接口.
        /// <summary>
        /// 复制函数.<see cref="System.ICloneable.Clone"/>
        /// </summary>
        public override object Clone()
        {   
            // Cloning reuses the copy constructor, so a field added to the class is cloned only
            // once the copy constructor copies it too.
            return new TBrLessonPlanGroup(this);
        }
        #endregion

        #region 存储函数
        /// <summary>
        /// 将当前JSON对象存入指定JSON节点
        /// </summary>
        /// <param name="element">JSON节点</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // JSON keys are the same names used for SerializationInfo, so one field is known by
            // one name in both formats; LoadFromJsonElement must read the same keys.
            JsonSetString(element, "LPGroupCode", m_strLPGroupCode);
            JsonSetString(element, "LPGroupName", m_strLPGroupName);
            JsonSetString(element, "GradeID", m_strGradeID);
            JsonSetString(element, "SchoolYearCode", m_strSchoolYearCode);
            JsonSetString(element, "SubjectCode", m_strSubjectCode);
            JsonSetString(element, "LeaderCode", m_strLeaderCode);
            // Enum-like, boolean and date values go through their own inherited helpers rather
            // than JsonSetString, so each is stored the way its matching getter in
            // LoadFromJsonElement reads it back.
            JsonSetEnumerateInteger(element, "LPType", m_LPType);
            JsonSetEnumerateInteger(element, "GroupProperty", m_GroupProperty);
            JsonSetString(element, "Summary", m_strSummary);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "CollegeCode", m_strCollegeCode);
            JsonSetString(element, "Photo", m_strPhoto);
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
        /// 从指定的JSON节点载入当前对象
        /// </summary>
        /// <param name="element">JSON节点</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each field is assigned directly from the Hashtable, which skips the property
            // setters, so loaded strings are not trimmed.
            m_strLPGroupCode = JsonGetString(element, "LPGroupCode");
            m_strLPGroupName = JsonGetString(element, "LPGroupName");
            m_strGradeID = JsonGetString(element, "GradeID");
            m_strSchoolYearCode = JsonGetString(element, "SchoolYearCode");
            m_strSubjectCode = JsonGetString(element, "SubjectCode");
            m_strLeaderCode = JsonGetString(element, "LeaderCode");
            m_LPType = JsonGetEnumerateInteger(element, "LPType");
            m_GroupProperty = JsonGetEnumerateInteger(element, "GroupProperty");
            m_strSummary = JsonGetString(element, "Summary");
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strCollegeCode = JsonGetString(element, "CollegeCode");
            m_strPhoto = JsonGetString(element, "Photo");
            // IsFail is read through the boolean helper, pairing with JsonSetBooleanType in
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
            // Every field written by SaveToJsonElement is read back here under the same key.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }

    /// <summary>
    /// 备课学科组教研-老师授权关系表（EPS_LESSON_PLAN_GROUP）行集合对象
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGroupSet : TBoRecordSet<TBrLessonPlanGroup>
    {
        /// <summary>
        /// Starts as an empty collection.
        /// </summary>
        public TBrLessonPlanGroupSet()
        {
        }

        public TBrLessonPlanGroupSet(TBrLessonPlanGroupSet reference)
        {
            // A null reference gives an empty set instead of throwing.
            if (reference == null)
                return;

            // Each element is cloned rather than shared, so changing a record in the new set
            // leaves the source set unchanged; Clone returns object, hence the cast back to
            // TBrLessonPlanGroup.
            for (var i = 0; i < reference.Count; i++)
                Add((TBrLessonPlanGroup)reference[i].Clone());
        }

        /// <summary>
        /// Adds nothing to the base deserialization constructor; the elements are restored by the
        /// base type.
        /// </summary>
        protected TBrLessonPlanGroupSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            // Clone builds the copy through the copy constructor above, so the result holds cloned
            // elements, not the original references.
            return new TBrLessonPlanGroupSet(this);
        }
    }


    /// <summary>
    /// 备课学科组教研-老师授权关系表（EPS_LESSON_PLAN_GROUP）排序对象
    /// </summary>
    public class TBrLessonPlanGroupOrder : TBoFieldOrder<BrLessonPlanGroupField>
    {
        /// <summary>
        /// Leaves OrderField and OrderType at whatever values the base type gives them.
        /// </summary>
        public TBrLessonPlanGroupOrder()
        {
        }

        /// <summary>
        /// Sets the column and direction for one sort key in a single call.
        /// </summary>
        public TBrLessonPlanGroupOrder(BrLessonPlanGroupField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so a null reference yields the same
        /// object as new TBrLessonPlanGroupOrder().
        /// </summary>
        public TBrLessonPlanGroupOrder(TBrLessonPlanGroupOrder reference)
            : this()
        {
            // Only the field and the direction are copied.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Adds nothing to the base deserialization constructor.
        /// </summary>
        protected TBrLessonPlanGroupOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            // Clone goes through the copy constructor, so it copies the same two values.
            return new TBrLessonPlanGroupOrder(this);
        }
    }
}
