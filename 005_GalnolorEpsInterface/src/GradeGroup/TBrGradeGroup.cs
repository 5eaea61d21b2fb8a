/*
 * Holds one grade-group record as a TBoDatum: its code and name, the owning unit and college
 * codes, delete and fail flags, and the maker and editor with their times, plus From/To query
 * bounds for make date, make time and edit time. All twenty fields travel through five parallel
 * paths: the copy constructor behind Clone, SerializationInfo keyed by name, an XML stream read
 * and written in a fixed positional order, and a JSON hashtable keyed by name. String properties
 * trim on set, but none of these paths trims. Adding or renaming a field means changing every path
 * in the same way.
 */
namespace Galnolor.EpsInterface.GradeGroup
{
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.Xml;
    using System.Xml.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;


    /// <summary>
    /// 年级组[TBrGradeGroup]类
    /// </summary>
    [Serializable]
    public class TBrGradeGroup : TBoDatum
    {
        #region 私有数据      
        /// <summary>
        /// The default constructor starts string fields at string.Empty. They are trimmed only when
        /// set through their properties; the copy, serialization, XML and JSON paths store them
        /// exactly as received.
        /// </summary>
        private string m_strGradeGroupCode;                                     /*年级组编码*/
        private string m_strGradeGroupName;                                     /*年级组名称*/
        /// <summary>
        /// Starts at DateTime.MinValue in the default constructor, like MakeTime and EditTime.
        /// </summary>
        private DateTime m_MakeDate;                                            /*制单日期*/
        /// <summary>
        /// The From/To pairs here and below hold the bounds of a query range, not data of the
        /// record itself. The default constructor does not set them, so they keep
        /// default(DateTime), which equals DateTime.MinValue and matches the dates that are set
        /// explicitly.
        /// </summary>
        private DateTime m_FromMakeDate;                                        /*制单日期（查询条件，区间起始值）*/
        private DateTime m_ToMakeDate;                                          /*制单日期（查询条件，区间终止值）*/
        private string m_strSummary;                                            /*说明*/
        /// <summary>
        /// Starts at CoEnumerateInteger.Unknown rather than at any concrete unit type.
        /// </summary>
        private CoEnumerateInteger m_UnitType;                                  /*单位类型*/
        private string m_strUnitCode;                                           /*单位编码*/
        private string m_strCollegeCode;                                        /*学院编码*/
        /// <summary>
        /// Both flags start at CoBooleanType.Unknown in the default constructor.
        /// </summary>
        private CoBooleanType m_IsDelete;                                       /*删除标记*/
        private CoBooleanType m_IsFail;                                         /*失效标记*/
        private string m_strMakeMan;                                            /*制单人*/
        private DateTime m_MakeTime;                                            /*制单时间*/
        private DateTime m_FromMakeTime;                                        /*制单时间（查询条件，区间起始值）*/
        private DateTime m_ToMakeTime;                                          /*制单时间（查询条件，区间终止值）*/
        private string m_strEditMan;                                            /*修改人*/
        private DateTime m_EditTime;                                            /*修改时间*/
        private DateTime m_FromEditTime;                                        /*修改时间（查询条件，区间起始值）*/
        private DateTime m_ToEditTime;                                          /*修改时间（查询条件，区间终止值）*/
        private string m_strRemark;                                             /*备注*/
        
        #endregion

        #region 构造与析构
        /// <summary>
        /// 创建年级组对象
        /// </summary>
        public TBrGradeGroup()
        {
            // Every field without a query-range role gets an explicit empty or Unknown value here.
            // The six From/To fields are left at their language default.
            m_strGradeGroupCode = string.Empty;
            m_strGradeGroupName = string.Empty;
            m_MakeDate = DateTime.MinValue;
            m_strSummary = string.Empty;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = string.Empty;
            m_strCollegeCode = string.Empty;
            m_IsDelete = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 年级组复制构造函数
        /// </summary>
        /// <param Name="reference">参考的年级组</param>
        public TBrGradeGroup(TBrGradeGroup reference)
        {
            // A null reference returns early. This constructor does not chain to the default one,
            // so in that case the string fields stay null rather than string.Empty, and the flag
            // and unit-type fields keep their type's default instead of Unknown.
            if (((Object)reference) == null)
            { return; }

            // Values are assigned directly, without trimming. Most are read through properties,
            // but FromMakeDate and ToMakeTime are read from the private fields; the result is the
            // same because those getters return the fields unchanged. Strings and DateTime values
            // cannot be changed in place, so for those fields the copy does not depend on the
            // source afterwards.
            m_strGradeGroupCode = reference.GradeGroupCode;
            m_strGradeGroupName = reference.GradeGroupName;
            m_MakeDate = reference.MakeDate;
            m_FromMakeDate = reference.m_FromMakeDate;
            m_ToMakeDate = reference.ToMakeDate;
            m_strSummary = reference.Summary;
            m_UnitType = reference.UnitType;
            m_strUnitCode = reference.UnitCode;
            m_strCollegeCode = reference.CollegeCode;
            m_IsDelete = reference.IsDelete;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.m_ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param Name="info">序列化流对象</param>
        /// <param Name="context">序列化的上下文环境</param>
        /// <remarks>
        /// 序列化架构的一部分, 即实现Clone()方法;
        /// 反序列化架构的一部分, 即ISerializable接口;
        /// 通知对象实例被反序列化;
        /// </remarks>
        protected TBrGradeGroup(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
        #endregion

        #region 属性定义
        /*年级组编码*/
        public string GradeGroupCode
        {
            get { return m_strGradeGroupCode; }
            // Trim strips leading and trailing white space, so "  G01 " is stored as "G01".
            // Assigning null throws NullReferenceException because Trim is called on the value.
            set { m_strGradeGroupCode = value.Trim(); }
        }
        
        /*年级组名称*/
        public string GradeGroupName
        {
            get { return m_strGradeGroupName; }
            // Same trimming rule as GradeGroupCode; a null value throws.
            set { m_strGradeGroupName = value.Trim(); }
        }
        
        /*制单日期*/
        public DateTime MakeDate
        {
            get { return m_MakeDate; }
            // Stored as given, with no trimming or range check.
            set { m_MakeDate = value; }
        }
        
        /*制单日期（查询条件，区间起始值）*/
        public DateTime FromMakeDate
        {
            get { return m_FromMakeDate; }
            // Accepts any value; this class does not check that FromMakeDate is not later than
            // ToMakeDate, and the same holds for the other From/To pairs.
            set { m_FromMakeDate = value; }
        }
        
        /*制单日期（查询条件，区间终止值）*/
        public DateTime ToMakeDate
        {
            get { return m_ToMakeDate; }
            set { m_ToMakeDate = value; }
        }
        
        /*说明*/
        public string Summary
        {
            get { return m_strSummary; }
            set { m_strSummary = value.Trim(); }
        }
        
        /*单位类型*/
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            // The unit type is stored as given; only string properties are normalized.
            set { m_UnitType = value; }
        }
        
        /*单位编码*/
        public string UnitCode
        {
            get { return m_strUnitCode; }
            // Trimmed like the other codes, so a padded code from input compares equal to the
            // stored one.
            set { m_strUnitCode = value.Trim(); }
        }
        
        /*学院编码*/
        public string CollegeCode
        {
            get { return m_strCollegeCode; }
            set { m_strCollegeCode = value.Trim(); }
        }
        
        /*删除标记*/
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            // The flag setters store the value as given, including Unknown.
            set { m_IsDelete = value; }
        }

        /*失效标记*/
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

        /*制单人*/
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // Trimmed on set; a null value throws like every other string property here.
            set { m_strMakeMan = value.Trim(); }
        }

        /*制单时间*/
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /*制单时间（查询条件，区间起始值）*/
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /*制单时间（查询条件，区间终止值）*/
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /*修改人*/
        public string EditMan
        {
            get { return m_strEditMan; }
            // Same trimming rule; the copy constructor and the loaders bypass it by writing the
            // field.
            set { m_strEditMan = value.Trim(); }
        }

        /*修改时间*/
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /*修改时间（查询条件，区间起始值）*/
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /*修改时间（查询条件，区间终止值）*/
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /*备注*/
        public string Remark
        {
            get { return m_strRemark; }
            // Last of the trimmed string properties; the same null rule applies.
            set { m_strRemark = value.Trim(); }
        }
        #endregion

        #region 操作定义
        /// <summary>
        /// 从流中反序列化年级组对象
        /// </summary>
        /// <param Name="info">序列化流对象</param>
        /// <param Name="context">序列化的上下文环境</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values are looked up by key, so the order here need not match Serialize, but every
            // key must be one Serialize wrote. GetString or GetDateTime on a missing key throws
            // SerializationException.
            m_strGradeGroupCode = info.GetString("GradeGroupCode");
            m_strGradeGroupName = info.GetString("GradeGroupName");
            m_MakeDate = info.GetDateTime("MakeDate");
            m_FromMakeDate = info.GetDateTime("FromMakeDate");
            m_ToMakeDate = info.GetDateTime("ToMakeDate");
            m_strSummary = info.GetString("Summary");
            // SerializationInfo has no typed getter for CoEnumerateInteger or CoBooleanType, so
            // these are read with GetValue for the expected type and then cast.
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_strCollegeCode = info.GetString("CollegeCode");
            m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // Strings are restored untrimmed, exactly as they were serialized.
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// 把年级组对象的字段序列化到流中
        /// </summary>
        /// <param Name="info">序列化流对象</param>
        /// <param Name="context">序列化的上下文环境</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Each key equals the property name. Renaming a key here without the same change in
            // Deserialize makes reading fail for newly written data and for data already stored
            // under the old key.
            info.AddValue("GradeGroupCode", m_strGradeGroupCode, typeof(string));
            info.AddValue("GradeGroupName", m_strGradeGroupName, typeof(string));
            info.AddValue("MakeDate", m_MakeDate, typeof(DateTime));
            info.AddValue("FromMakeDate", m_FromMakeDate, typeof(DateTime));
            info.AddValue("ToMakeDate", m_ToMakeDate, typeof(DateTime));
            info.AddValue("Summary", m_strSummary, typeof(string));
            // The flag and unit-type values are stored as objects of their own declared type,
            // which Deserialize reads back with GetValue.
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("CollegeCode", m_strCollegeCode, typeof(string));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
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
        /// 解析XML文档成为年级组对象
        /// </summary>
        /// <param Name="reader">XML格式化流对象</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Unlike the keyed formats, the XML form is positional: each field is taken from the
            // next element in the stream and identified only by its order. This sequence must stay
            // identical to XmlSerialize; a field inserted in one method but not the other shifts
            // every later value into the wrong field or makes the type conversion fail.
            XmlSerializer serializer;
            // Each Deserialize call consumes one element of the given type, leaving the reader at
            // the element of the next field.
            serializer = new XmlSerializer(typeof(string));
            m_strGradeGroupCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strGradeGroupName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSummary = (string)serializer.Deserialize(reader);
            // CoEnumerateInteger and CoBooleanType use their own XmlSerializer, so their XML form
            // is whatever XmlSerializer produces for those types.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strCollegeCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            // Remark is the twentieth and last element read; anything written after it stays in
            // the reader for the caller.
            m_strRemark = (string)serializer.Deserialize(reader);
        }

        /// <summary>
        /// 序列化年级组对象为XML格式的内存流
        /// </summary>
        /// <param Name="writer">XML格式化流对象</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes one element per field in the fixed order that XmlDeserialize expects.
            // XmlSerializer names each element after the value's type (for example string or
            // dateTime), not after the field, so order is the only link between a value and its
            // field.
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGradeGroupCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strGradeGroupName);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeDate);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSummary);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            // The unit type is written with a serializer for its own type, matching the read in
            // XmlDeserialize.
            serializer.Serialize(writer, m_UnitType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strCollegeCode);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsDelete);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(string));
            // Remark is written last, and XmlDeserialize reads it last, keeping the two sequences
            // aligned.
            serializer.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆一个自身对象
        /// </summary>
        /// <returns>克隆出来的年级组对象</returns>
        public override object Clone()
        {
            // Goes through the copy constructor, so all twenty fields are copied, the From/To
            // bounds included, and strings are copied without trimming.
            return new TBrGradeGroup(this);
        }

        /// <summary>
        /// 把年级组对象的字段保存到JSON哈希表元素中
        /// </summary>
        /// <param Name="element">哈希表元素对象</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // The keys are the same property names that Serialize uses. Each field goes through
            // the base helper for its type: JsonSetDateTime, JsonSetEnumerateInteger or
            // JsonSetBooleanType for the non-string fields.
            JsonSetString(element, "GradeGroupCode", m_strGradeGroupCode);
            JsonSetString(element, "GradeGroupName", m_strGradeGroupName);
            JsonSetDateTime(element, "MakeDate", m_MakeDate);
            JsonSetDateTime(element, "FromMakeDate", m_FromMakeDate);
            JsonSetDateTime(element, "ToMakeDate", m_ToMakeDate);
            JsonSetString(element, "Summary", m_strSummary);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "CollegeCode", m_strCollegeCode);
            // The two flags are saved with the boolean-type helper, which LoadFromJsonElement
            // pairs with JsonGetBooleanType.
            JsonSetBooleanType(element, "IsDelete", m_IsDelete);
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
        /// 从JSON哈希表元素中读取年级组对象的字段
        /// </summary>
        /// <param Name="element">哈希表元素对象</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the same twenty keys that SaveToJsonElement writes, each with the getter
            // matching the type it was saved with. A key must be spelled the same in both methods
            // for its value to round-trip.
            m_strGradeGroupCode = JsonGetString(element, "GradeGroupCode");
            m_strGradeGroupName = JsonGetString(element, "GradeGroupName");
            m_MakeDate = JsonGetDateTime(element, "MakeDate");
            m_FromMakeDate = JsonGetDateTime(element, "FromMakeDate");
            m_ToMakeDate = JsonGetDateTime(element, "ToMakeDate");
            m_strSummary = JsonGetString(element, "Summary");
            // The unit type is read with the enumerate-integer getter that matches
            // JsonSetEnumerateInteger on save.
            m_UnitType = JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strCollegeCode = JsonGetString(element, "CollegeCode");
            m_IsDelete = JsonGetBooleanType(element, "IsDelete");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Like every other loaded string, Remark is stored without trimming, so surrounding
            // white space in the JSON is kept.
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion
    }
}
