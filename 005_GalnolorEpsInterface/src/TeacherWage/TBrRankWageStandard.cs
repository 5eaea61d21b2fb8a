/*
 * A wage-standard record with an id, a standard type, two rank codes, leader and IsFail flags, a
 * standard amount with From/To amounts, a remark and a StandardIds string. Values enter through
 * the trimming setters, the copy constructor, binary deserialization (the protected constructor or
 * the Deserialize override), XmlDeserialize or LoadFromJsonElement, and leave through Serialize,
 * XmlSerialize and SaveToJsonElement. Each reader must stay in step with its writer: the binary
 * and JSON pairs match by key name, the XML pair purely by position. Adding a field means touching
 * every one of these methods plus the copy constructor.
 */
#region using

using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.TeacherWage
{
	/// <summary>
	/// 工资标准表记录对象类
	/// </summary>
    [Serializable]
    public class TBrRankWageStandard : Galnolor.CoBusiness.TBoDatum
    {
        #region Constructor
        /// <summary>
        /// Starts every field at a "not set" value: empty strings, CoEnumerateInteger.Unknown,
        /// (CoBooleanType)(-1) for both flags and decimal.MinValue for the three amounts, so an
        /// amount of 0 stays distinguishable from one never assigned.
        /// </summary>
        public TBrRankWageStandard()
        {
            m_strStandardId = string.Empty;
            m_StandardType = CoEnumerateInteger.Unknown;
            m_strRankCode = string.Empty;
            m_strRankCode2 = string.Empty;
            m_IsLeader = (CoBooleanType)(-1);
            m_decStandardWage = decimal.MinValue;
            m_decFromStandardWage = decimal.MinValue;
            m_decToStandardWage = decimal.MinValue;
            m_IsFail = (CoBooleanType)(-1);
            m_strRemark = string.Empty;
            m_strStandardIds = string.Empty;
        }
        /// <summary>
        /// Copies the eleven fields through the getters. It does not chain to this(), so with a
        /// null reference the object keeps CLR defaults (null strings, zero decimals, the zero enum
        /// value) rather than the sentinels set by the parameterless constructor.
        /// </summary>
        public TBrRankWageStandard( TBrRankWageStandard reference )
        {
            if( reference==null ) return;

            m_strStandardId = reference.StandardId;
            m_StandardType = reference.StandardType;
            m_strRankCode = reference.RankCode;
            m_strRankCode2 = reference.RankCode2;
            m_IsLeader = reference.IsLeader;
            // Decimals are copied as values, so the copy's amounts are independent of the
            // source's.
            m_decStandardWage = reference.StandardWage;
            m_decFromStandardWage = reference.FromStandardWage;
            m_decToStandardWage = reference.ToStandardWage;
            m_IsFail = reference.IsFail;
            m_strRemark = reference.Remark;
            m_strStandardIds = reference.StandardIds;
        }
        #endregion

        #region 序列化/反序列化
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        protected TBrRankWageStandard( SerializationInfo info, StreamingContext context ) : base( info, context )
        {
            // 读取反序列化的标识信息
            m_strStandardId = info.GetString( "StandardId" );
            // The key names read here and in Deserialize must match those written by Serialize;
            // GetValue returns object, hence the explicit enum casts.
            m_StandardType = (CoEnumerateInteger)info.GetValue( "StandardType", typeof(CoEnumerateInteger) );
            m_strRankCode = info.GetString( "RankCode" );
            m_strRankCode2 = info.GetString( "RankCode2" );
            m_IsLeader = (CoBooleanType)info.GetValue( "IsLeader", typeof(CoBooleanType) );
            // Unset amounts travel as decimal.MinValue and come back unchanged, so the sentinel
            // survives a round trip.
            m_decStandardWage = info.GetDecimal( "StandardWage" );
            m_decFromStandardWage = info.GetDecimal( "FromStandardWage" );
            m_decToStandardWage = info.GetDecimal( "ToStandardWage" );
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
            m_strRemark = info.GetString( "Remark" );
            m_strStandardIds = info.GetString( "StandardIds" );
        }
        #endregion

        #region 属性值读写
        /// <summary>
        /// 标准ID
        /// </summary>
        public string StandardId
        {
            get { return m_strStandardId; }
            // Trimming means " A01 " is stored as "A01". Assigning null throws
            // NullReferenceException from Trim, so a caller that wants to clear a field must pass
            // string.Empty; the other string setters follow the same rule.
            set { m_strStandardId = value.Trim(); }
        }
        /// <summary>
        /// 标准类型
        /// </summary>
        public CoEnumerateInteger StandardType
        {
            // Any CoEnumerateInteger value is accepted, including Unknown, which is what the
            // parameterless constructor sets.
            get { return m_StandardType; }
            set { m_StandardType = value; }
        }
        /// <summary>
        /// 职务级别
        /// </summary>
        public string RankCode
        {
            get { return m_strRankCode; }
            set { m_strRankCode = value.Trim(); }
        }
        /// <summary>
        /// 岗位级别
        /// </summary>
        public string RankCode2
        {
            get { return m_strRankCode2; }
            set { m_strRankCode2 = value.Trim(); }
        }
        /// <summary>
        /// 是否班主任
        /// </summary>
        public CoBooleanType IsLeader
        {
            // Accepts any CoBooleanType value; the parameterless constructor leaves it at
            // (CoBooleanType)(-1) until it is assigned.
            get { return m_IsLeader; }
            set { m_IsLeader = value; }
        }
        /// <summary>
        /// 标准金额
        /// </summary>
        public decimal StandardWage
        {
            get { return m_decStandardWage; }
            // Stored as given; no rounding or sign check happens here.
            set { m_decStandardWage = value; }
        }
        /// <summary>
        /// No check here ties FromStandardWage to ToStandardWage or to StandardWage; all three
        /// start at decimal.MinValue until assigned.
        /// </summary>
        public decimal FromStandardWage
        {
            get { return m_decFromStandardWage; }
            set { m_decFromStandardWage = value; }
        }
        public decimal ToStandardWage
        {
            get { return m_decToStandardWage; }
            set { m_decToStandardWage = value; }
        }
        /// <summary>
        /// 是否试用金
        /// </summary>
        public CoBooleanType IsFail
        {
            // Same starting value and no validation as IsLeader.
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark is trimmed as well, so leading or trailing spaces are dropped on assignment.
            set { m_strRemark = value.Trim(); }
        }
        /// <summary>
        /// StandardIds is a separate string from StandardId; this class stores it trimmed but never
        /// parses it.
        /// </summary>
        public string StandardIds
        {
            get { return m_strStandardIds; }
            set { m_strStandardIds = value.Trim(); }
        }
        #endregion

        #region 序列化/反序列化
        /// <summary>
        /// 反序列化
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            // 读取反序列化的标识信息
            m_strStandardId = info.GetString( "StandardId" );
            // Reads the same eleven keys as the deserialization constructor, so the two bodies
            // must be edited together whenever a field is added or renamed.
            m_StandardType = (CoEnumerateInteger)info.GetValue( "StandardType", typeof(CoEnumerateInteger) );
            m_strRankCode = info.GetString( "RankCode" );
            m_strRankCode2 = info.GetString( "RankCode2" );
            m_IsLeader = (CoBooleanType)info.GetValue( "IsLeader", typeof(CoBooleanType) );
            m_decStandardWage = info.GetDecimal( "StandardWage" );
            m_decFromStandardWage = info.GetDecimal( "FromStandardWage" );
            m_decToStandardWage = info.GetDecimal( "ToStandardWage" );
            m_IsFail = (CoBooleanType)info.GetValue( "IsFail", typeof(CoBooleanType) );
            m_strRemark = info.GetString( "Remark" );
            m_strStandardIds = info.GetString( "StandardIds" );
        }
        /// <summary>
        /// 序列化
        /// </summary>
        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            // 指定序列化的标识信息
            info.AddValue( "StandardId", m_strStandardId, typeof(System.String) );
            // Each value is written under its key with an explicit declared type; the same names
            // are used as the JSON keys, which keeps the two formats aligned.
            info.AddValue( "StandardType", m_StandardType, typeof(CoEnumerateInteger) );
            info.AddValue( "RankCode", m_strRankCode, typeof(System.String) );
            info.AddValue( "RankCode2", m_strRankCode2, typeof(System.String) );
            info.AddValue( "IsLeader", m_IsLeader, typeof(CoBooleanType) );
            // decimal.MinValue sentinels are written as-is, so a receiver sees that number rather
            // than an empty value.
            info.AddValue( "StandardWage", m_decStandardWage, typeof(System.Decimal) );
            info.AddValue( "FromStandardWage", m_decFromStandardWage, typeof(System.Decimal) );
            info.AddValue( "ToStandardWage", m_decToStandardWage, typeof(System.Decimal) );
            info.AddValue( "IsFail", m_IsFail, typeof(CoBooleanType) );
            info.AddValue( "Remark", m_strRemark, typeof(System.String) );
            info.AddValue( "StandardIds", m_strStandardIds, typeof(System.String) );
        }
        /// <summary>
        /// XML反序列化
        /// </summary>
        /// <param name="reader">XML Reader</param>
        protected override void XmlDeserialize( XmlReader reader )
        {
            // 读取反序列化的标识信息
            XmlSerializer serializer1 = new XmlSerializer( typeof(String) );
            // Each Deserialize call consumes the next element from the reader, for example a
            // string element for StandardId followed by the element for the type. Values are
            // therefore matched by order alone, and the sequence must mirror XmlSerialize exactly.
            // RankCode and RankCode2 are both strings, so swapping their order would not fail; it
            // would silently exchange the two values.
            m_strStandardId = (System.String)serializer1.Deserialize( reader );
            XmlSerializer serializer2 = new XmlSerializer( typeof(CoEnumerateInteger) );
            m_StandardType = (CoEnumerateInteger)serializer2.Deserialize( reader );
            XmlSerializer serializer3 = new XmlSerializer( typeof(String) );
            m_strRankCode = (System.String)serializer3.Deserialize( reader );
            XmlSerializer serializer4 = new XmlSerializer( typeof(String) );
            m_strRankCode2 = (System.String)serializer4.Deserialize( reader );
            XmlSerializer serializer5 = new XmlSerializer( typeof(CoBooleanType) );
            m_IsLeader = (CoBooleanType)serializer5.Deserialize( reader );
            XmlSerializer serializer6 = new XmlSerializer( typeof(Decimal) );
            m_decStandardWage = (System.Decimal)serializer6.Deserialize( reader );
            XmlSerializer serializer7 = new XmlSerializer( typeof(Decimal) );
            m_decFromStandardWage = (System.Decimal)serializer7.Deserialize( reader );
            XmlSerializer serializer8 = new XmlSerializer( typeof(Decimal) );
            m_decToStandardWage = (System.Decimal)serializer8.Deserialize( reader );
            XmlSerializer serializer9 = new XmlSerializer( typeof(CoBooleanType) );
            m_IsFail = (CoBooleanType)serializer9.Deserialize( reader );
            XmlSerializer serializer10 = new XmlSerializer( typeof(String) );
            m_strRemark = (System.String)serializer10.Deserialize( reader );
            XmlSerializer serializer11 = new XmlSerializer( typeof(String) );
            m_strStandardIds = (System.String)serializer11.Deserialize( reader );
        }
        /// <summary>
        /// XML序列化
        /// </summary>
        /// <param name="writer">XML Writer</param>
        protected override void XmlSerialize( XmlWriter writer )
        {
            // 指定序列化的标识信息
            XmlSerializer serializer1 = new XmlSerializer( typeof(String) );
            // Writes the eleven values in the same fixed order, each as its own root element
            // produced by a new XmlSerializer for its type; a decimal still at decimal.MinValue is
            // written as that number.
            serializer1.Serialize( writer, m_strStandardId );
            XmlSerializer serializer2 = new XmlSerializer( typeof(CoEnumerateInteger) );
            serializer2.Serialize( writer, m_StandardType );
            XmlSerializer serializer3 = new XmlSerializer( typeof(String) );
            serializer3.Serialize( writer, m_strRankCode );
            XmlSerializer serializer4 = new XmlSerializer( typeof(String) );
            serializer4.Serialize( writer, m_strRankCode2 );
            XmlSerializer serializer5 = new XmlSerializer( typeof(CoBooleanType) );
            serializer5.Serialize( writer, m_IsLeader );
            XmlSerializer serializer6 = new XmlSerializer( typeof(Decimal) );
            serializer6.Serialize( writer, m_decStandardWage );
            XmlSerializer serializer7 = new XmlSerializer( typeof(Decimal) );
            serializer7.Serialize( writer, m_decFromStandardWage );
            XmlSerializer serializer8 = new XmlSerializer( typeof(Decimal) );
            serializer8.Serialize( writer, m_decToStandardWage );
            XmlSerializer serializer9 = new XmlSerializer( typeof(CoBooleanType) );
            serializer9.Serialize( writer, m_IsFail );
            XmlSerializer serializer10 = new XmlSerializer( typeof(String) );
            serializer10.Serialize( writer, m_strRemark );
            XmlSerializer serializer11 = new XmlSerializer( typeof(String) );
            serializer11.Serialize( writer, m_strStandardIds );
        }
        #endregion

        #region 复制控制
        /// <summary>
        /// 克隆当前实例
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor, so only the eleven fields declared here are
            // carried into the copy.
            return new TBrRankWageStandard( this );
        }
        #endregion

        #region 保存/加载Json格式
        protected override void SaveToJsonElement( Hashtable element )
        {
            // Keys match the binary serialization names, so one set of names serves both formats.
            JsonSetString( element, "StandardId", m_strStandardId );
            JsonSetEnumerateInteger( element, "StandardType", m_StandardType );
            JsonSetString( element, "RankCode", m_strRankCode );
            JsonSetString( element, "RankCode2", m_strRankCode2 );
            JsonSetBooleanType( element, "IsLeader", m_IsLeader );
            JsonSetDecimal( element, "StandardWage", m_decStandardWage );
            JsonSetDecimal( element, "FromStandardWage", m_decFromStandardWage );
            JsonSetDecimal( element, "ToStandardWage", m_decToStandardWage );
            JsonSetBooleanType( element, "IsFail", m_IsFail );
            JsonSetString( element, "Remark", m_strRemark );
            JsonSetString( element, "StandardIds", m_strStandardIds );
        }
        protected override void LoadFromJsonElement( Hashtable element )
        {
            // Reads back the same eleven keys that SaveToJsonElement writes, each through the
            // getter for that value's type; a key renamed on one side must be renamed on the
            // other.
            m_strStandardId = JsonGetString( element, "StandardId" );
            m_StandardType = JsonGetEnumerateInteger( element, "StandardType" );
            m_strRankCode = JsonGetString( element, "RankCode" );
            m_strRankCode2 = JsonGetString( element, "RankCode2" );
            m_IsLeader = JsonGetBooleanType( element, "IsLeader" );
            m_decStandardWage = JsonGetDecimal( element, "StandardWage" );
            m_decFromStandardWage = JsonGetDecimal( element, "FromStandardWage" );
            m_decToStandardWage = JsonGetDecimal( element, "ToStandardWage" );
            m_IsFail = JsonGetBooleanType( element, "IsFail" );
            m_strRemark = JsonGetString( element, "Remark" );
            m_strStandardIds = JsonGetString( element, "StandardIds" );
        }
        #endregion

        #region 私有变量
        /// <summary>
        /// Backing fields. String members hold trimmed text when set through the properties, and
        /// the decimal amounts use decimal.MinValue as their unset value.
        /// </summary>
        private string m_strStandardId;
        private CoEnumerateInteger m_StandardType;
        private string m_strRankCode;
        private string m_strRankCode2;
        private CoBooleanType m_IsLeader;
        private decimal m_decStandardWage;
        private decimal m_decFromStandardWage;
        private decimal m_decToStandardWage;
        private CoBooleanType m_IsFail;
        private string m_strRemark;
        private string m_strStandardIds;
        #endregion
    }
}
