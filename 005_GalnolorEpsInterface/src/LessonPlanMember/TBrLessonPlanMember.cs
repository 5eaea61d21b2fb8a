/*
 * Holds one record of a list code, the LPGroupCode value, a member code and a MemberStatus, plus
 * IsFail, make, edit and remark fields, as a TBoDatum whose fourteen fields are exposed through
 * properties. The same fields move along four hand-written paths: the copy constructor that Clone
 * uses, keyed SerializationInfo entries, an ordered run of XmlSerializer elements, and a Hashtable
 * filled by the base class's typed JSON helpers. Adding a field means adding it to the copy
 * constructor and to both sides of each pair, with the same key, or the same position for XML.
 * Property setters trim strings; the load paths do not.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanMember
{
	/// <summary>
	/// Each serialization override below uses the property name as the key for every field, so
	/// those names define the stored layout of the record.
	/// </summary>
	[Serializable]
    public class TBrLessonPlanMember : TBoDatum
	{        
        #region 变量

        /// <summary>
        /// String fields are trimmed only through their property setters; the three load paths
        /// assign these fields directly, leaving any whitespace in the incoming data in place.
        /// </summary>
        private string m_strListCode;
        private string m_strLPGroupCode;
        private string m_strMemberCode;
        /// <summary>
        /// MemberStatus and IsFail begin at Unknown in the parameterless constructor and are
        /// carried through every path in their own CoEnumerateInteger and CoBooleanType types.
        /// </summary>
        private CoEnumerateInteger m_MemberStatus;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From and To time fields, here and for edit time below, are not assigned in the
        /// parameterless constructor and so start at default(DateTime), equal to the MinValue given
        /// to MakeTime and EditTime.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        #endregion

        #region 构造

        /// <summary>
        /// 构造无参数
        /// </summary>
        public TBrLessonPlanMember()
            : base()
		{
            // A new instance returns empty strings, not null, from all its string properties, and
            // DateTime.MinValue from MakeTime and EditTime.
            m_strListCode = string.Empty;
            m_strLPGroupCode = string.Empty;
            m_strMemberCode = string.Empty;
            m_MemberStatus = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
		}

        /// <summary>
        /// 构造有参数
        /// </summary>
        /// <param name="reference"></param>
        public TBrLessonPlanMember(TBrLessonPlanMember reference)
            : base()
        {
            // With a null reference the constructor returns immediately; since it chains to base()
            // rather than to the parameterless constructor, the string fields remain null and
            // MemberStatus and IsFail are never set to Unknown.
            if (reference == null) return;
            // Each value comes from the reference's getter and goes straight into the field, so it
            // is not trimmed again; base-class state is not taken from reference, because base()
            // is called without it.
            m_strListCode = reference.ListCode;
            m_strLPGroupCode = reference.LPGroupCode;
            m_strMemberCode = reference.MemberCode;
            m_MemberStatus = reference.MemberStatus;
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
        /// 构造函数(实现序列化接口)
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrLessonPlanMember(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region 属性
      
        /// <summary>
        /// 列组代码
        /// </summary>
        public string ListCode
        {
            get { return m_strListCode; }
            // Trim removes leading and trailing whitespace, turning " G7 " into "G7"; passing null
            // throws NullReferenceException, and each string setter in this class works the same
            // way.
            set { m_strListCode = value.Trim(); }
        }
      
        /// <summary>
        /// 备课组代码
        /// </summary>
        public string LPGroupCode
        {
            get { return m_strLPGroupCode; }
            set { m_strLPGroupCode = value.Trim(); }
        }
      
        /// <summary>
        /// 人员代码（或班组代码）
        /// </summary>
        public string MemberCode
        {
            get { return m_strMemberCode; }
            set { m_strMemberCode = value.Trim(); }
        }
      
        /// <summary>
        /// 成员状态
        /// </summary>
        public CoEnumerateInteger MemberStatus
        {
            get { return m_MemberStatus; }
            // Any CoEnumerateInteger value is accepted here without a check.
            set { m_MemberStatus = value; }
        }
      
        /// <summary>
        /// 是否作废
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
      
        /// <summary>
        /// 制造人
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }
      
        /// <summary>
        /// 制造时间
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
      
        /// <summary>
        /// 制造时间自
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
      
        /// <summary>
        /// 制造时间至
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
      
        /// <summary>
        /// 最后修改人
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }
      
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
      
        /// <summary>
        /// 最后修改时间自
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
      
        /// <summary>
        /// 最后修改时间至
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
      
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
      
        #endregion

        #region 方法

        /// <summary>
        /// 公用的反序列化方法
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {                    
            // Every name read here must have been written by Serialize; a missing name makes
            // SerializationInfo throw SerializationException, so a key renamed on only one side
            // breaks loading.
            m_strListCode = info.GetString("ListCode");
            m_strLPGroupCode = info.GetString("LPGroupCode");
            m_strMemberCode = info.GetString("MemberCode");
            // GetValue returns object, so the results are cast; the requested type matches the one
            // Serialize passes to AddValue for the same key.
            m_MemberStatus = (CoEnumerateInteger)info.GetValue("MemberStatus", typeof(CoEnumerateInteger));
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
        /// 公用的序列化方法
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {                    
            // Lookup is by name, so the order here may differ from Deserialize, while each key and
            // declared type must agree.
            info.AddValue("ListCode", m_strListCode, typeof(string));
            info.AddValue("LPGroupCode", m_strLPGroupCode, typeof(string));
            info.AddValue("MemberCode", m_strMemberCode, typeof(string));
            info.AddValue("MemberStatus", m_MemberStatus, typeof(CoEnumerateInteger));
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
        /// 公共的反序列化函数
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(XmlReader reader)
        {            
            // Reading is positional: each Deserialize call takes the next element from the reader,
            // so the type order must match XmlSerialize exactly. If MemberCode and LPGroupCode
            // were swapped on one side only, each would load into the other's field; reading a
            // DateTime where a string element was written fails, since that serializer expects
            // another root element.
            XmlSerializer xmlser = null;

            xmlser = new XmlSerializer(typeof(string));
            m_strListCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strLPGroupCode = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strMemberCode = (string)xmlser.Deserialize(reader);
            // MemberStatus and IsFail are fourth and fifth, the positions where XmlSerialize
            // writes them.
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            m_MemberStatus = (CoEnumerateInteger)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlser.Deserialize(reader);
            xmlser = new XmlSerializer(typeof(string));
            m_strRemark = (string)xmlser.Deserialize(reader);
        }

        /// <summary>
        /// 公共的序列化函数
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(XmlWriter writer)
        {            
            // Emits the fourteen values as separate elements in a fixed order, without field
            // names; XmlDeserialize uses that order alone to put each value back into its field.
            XmlSerializer xmlser = null;

            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strListCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strLPGroupCode);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strMemberCode);
            // The status and IsFail values use serializers for their own types, written between
            // MemberCode and MakeMan to match the reading order.
            xmlser = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlser.Serialize(writer, m_MemberStatus);
            xmlser = new XmlSerializer(typeof(CoBooleanType));
            xmlser.Serialize(writer, m_IsFail);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strMakeMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_MakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromMakeTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToMakeTime);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strEditMan);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_EditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_FromEditTime);
            xmlser = new XmlSerializer(typeof(DateTime));
            xmlser.Serialize(writer, m_ToEditTime);
            xmlser = new XmlSerializer(typeof(string));
            xmlser.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 复制函数
        /// </summary>
        /// <returns></returns>
        public override Object Clone()
        {
            // Clone relies entirely on the copy constructor, so only fields that constructor
            // copies appear in the clone.
            return (new TBrLessonPlanMember(this));
        }

        #region JSON处理

        /// <summary>
        /// 保存到哈系表
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys equal the property names used by Serialize; the typed base helpers decide how
            // dates and the Co types are stored in the table.
            JsonSetString(element, "ListCode", m_strListCode);
            JsonSetString(element, "LPGroupCode", m_strLPGroupCode);
            JsonSetString(element, "MemberCode", m_strMemberCode);
            JsonSetEnumerateInteger(element, "MemberStatus", m_MemberStatus);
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
        /// 从哈系表装载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each key is read with the helper paired to the one used in SaveToJsonElement, and
            // the returned values skip the trimming setters.
            m_strListCode = JsonGetString(element, "ListCode");
            m_strLPGroupCode = JsonGetString(element, "LPGroupCode");
            m_strMemberCode = JsonGetString(element, "MemberCode");
            m_MemberStatus = JsonGetEnumerateInteger(element, "MemberStatus");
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
        #endregion

        #endregion
    }
}
