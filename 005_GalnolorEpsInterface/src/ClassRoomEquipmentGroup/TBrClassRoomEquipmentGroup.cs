/*
 * Holds one record of thirteen fields (three codes, an IsFail flag, creator and editor names,
 * their times plus From/To time bounds, and a remark) and carries it through four forms:
 * SerializationInfo, sequential XML, a Hashtable for JSON, and the copy used by Clone. Callers set
 * values through the properties, whose string setters trim, while all four readers assign the
 * private fields directly and so skip trimming. Each writer and its reader are tied by key names,
 * and the XML pair also by element order, so a field added or renamed must change all of them
 * together.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections;
using System.Text;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassRoomEquipmentGroup
{
    /// <summary>
    /// TBrClassRoomEquipmentGroup描述: 设备选取表数据记录类
    /// </summary>
    [Serializable]
    public class TBrClassRoomEquipmentGroup : TBoDatum
    {
        #region 成员变量

        /// <summary>
        /// The m_str fields hold trimmed text when set through properties; the constructors and the
        /// readers below are the only places that assign them without Trim.
        /// </summary>
        private string m_strContrastCode;
        private string m_strClassRoomCode;
        private string m_strGroupId;
        private CoBooleanType m_IsFail;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The From/To pairs stand apart from m_MakeTime and m_EditTime: nothing in this class
        /// checks that From is not later than To, or ties either bound to the single time beside
        /// it.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;

        #endregion

        #region 构造函数

        /// <summary>
        /// 类的构造函数
        /// </summary>
        public TBrClassRoomEquipmentGroup()
        {
            // Strings start as empty rather than null, so a property read on a fresh record
            // returns an empty string and string calls on it do not throw.
            m_strContrastCode = string.Empty;
            m_strClassRoomCode = string.Empty;
            m_strGroupId = string.Empty;
            // IsFail starts as CoBooleanType.Unknown, leaving it neither true nor false until set.
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            // The four From/To fields are not assigned here, but default(DateTime) equals
            // DateTime.MinValue, so all six times on a fresh record start equal to
            // DateTime.MinValue.
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// 类的构造函数
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrClassRoomEquipmentGroup(TBrClassRoomEquipmentGroup reference)
        {
            // With a null source the object keeps language defaults: null strings,
            // DateTime.MinValue times and the zero value of CoBooleanType. These differ from the
            // empty strings the parameterless constructor sets, so string calls on the property
            // values can throw NullReferenceException.
            if (reference == null) return;
            // Values come through the getters exactly as stored, so no second Trim runs; strings
            // are immutable and DateTime is a struct, so changing the copy's text or time fields
            // leaves the source unchanged.
            m_strContrastCode = reference.ContrastCode;
            m_strClassRoomCode = reference.ClassRoomCode;
            m_strGroupId = reference.GroupId;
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
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化存储器</param>
        /// <param name="context">环境信息实例</param>
        protected TBrClassRoomEquipmentGroup(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        #endregion

        #region 成员属性

        /// <summary>
        /// 对照码 属性
        /// </summary>
        public string ContrastCode
        {
            get { return m_strContrastCode; }
            // Trim removes leading and trailing white space only: "  C-01 " is stored as "C-01"
            // and inner spaces stay. Assigning null throws NullReferenceException, because Trim
            // runs on the value before anything is stored.
            set { m_strContrastCode = value.Trim(); }
        }

        /// <summary>
        /// 教室编码 属性
        /// </summary>
        public string ClassRoomCode
        {
            get { return m_strClassRoomCode; }
            // Same trimming rule as ContrastCode; every writer below emits the stored field, so
            // output carries the trimmed form of whatever was last set here.
            set { m_strClassRoomCode = value.Trim(); }
        }

        /// <summary>
        /// 分组id 属性
        /// </summary>
        public string GroupId
        {
            get { return m_strGroupId; }
            // GroupId is kept as text and trimmed, so " 12" and "12" become the same stored value.
            set { m_strGroupId = value.Trim(); }
        }

        /// <summary>
        /// 是否失效 属性
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // IsFail has no trimming or check; any CoBooleanType value is stored as given.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// 建立人 属性
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 建立时间 属性
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // MakeTime is stored unchanged, including its DateTimeKind; no conversion to local or
            // UTC time happens here.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 建立时间从 属性
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// 建立时间到 属性
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// 编辑人 属性
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            // EditMan follows the same rule as MakeMan: it is trimmed on set, and a null value
            // fails with NullReferenceException from Trim.
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// 编辑时间 属性
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

        /// <summary>
        /// 编辑时间从 属性
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// 编辑时间到 属性
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// 备注 属性
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Trim on Remark affects only the ends: "line one\nline two\n" keeps its inner line
            // break but loses the final one.
            set { m_strRemark = value.Trim(); }
        }

        #endregion

        #region 序列化方法

        /// <summary>
        /// 反序列化方法
        /// </summary>
        /// <param name="info">序列化存储器</param>
        /// <param name="context">环境信息实例</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each value is fetched by its key, so the order of these lines need not match
            // Serialize. Every key must be present, though: SerializationInfo throws
            // SerializationException for a missing name. Strings land in the fields without Trim.
            m_strContrastCode = info.GetString("ContrastCode"); 
            m_strClassRoomCode = info.GetString("ClassRoomCode"); 
            m_strGroupId = info.GetString("GroupId"); 
            // GetValue returns object, so the stored IsFail is cast back; this works because
            // Serialize writes the key with the CoBooleanType type.
            m_IsFail = (CoBooleanType) info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan"); 
            // Each of the six time keys is read separately, so a missing From or To key fails the
            // whole read, not just that field.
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
        /// 系列化方法
        /// </summary>
        /// <param name="info">序列化存储器</param>
        /// <param name="context">环境信息实例</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are the contract with Deserialize, and renaming one side without the
            // other makes the read fail. Passing typeof(string) records the declared type even
            // when the field is null.
            info.AddValue("ContrastCode", m_strContrastCode, typeof(string));
            info.AddValue("ClassRoomCode", m_strClassRoomCode, typeof(string));
            info.AddValue("GroupId", m_strGroupId, typeof(string));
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
        /// 反序列化方法
        /// </summary>
        /// <param name="reader">XML格式字符串读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads thirteen elements in sequence from the reader's current position, one
            // XmlSerializer per field. The element name comes from the type, not the field, so the
            // three leading strings look alike and only position tells them apart. This order must
            // match XmlSerialize exactly, and an element of the wrong type makes Deserialize throw
            // InvalidOperationException.
            System.Xml.Serialization.XmlSerializer serializerContrastCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strContrastCode = (string) serializerContrastCode.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerClassRoomCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strClassRoomCode = (string) serializerClassRoomCode.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerGroupId = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strGroupId = (string) serializerGroupId.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            // The fourth element must be the IsFail value; if a string element stands in this
            // place, the CoBooleanType serializer cannot read it.
            m_IsFail = (CoBooleanType) serializerIsFail.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strMakeMan = (string) serializerMakeMan.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime) serializerMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime) serializerFromMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime) serializerToMakeTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strEditMan = (string) serializerEditMan.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime) serializerEditTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime) serializerFromEditTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime) serializerToEditTime.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string) serializerRemark.Deserialize(reader);
        }

        /// <summary>
        /// 序列化方法
        /// </summary>
        /// <param name="writer">XML格式字符串写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes the same thirteen fields as separate XML elements in this fixed order, with
            // no field names. For example, ContrastCode "C-01" and ClassRoomCode "R101" come out
            // as two consecutive string elements, so swapping these two lines would swap the
            // values when XmlDeserialize reads them back.
            System.Xml.Serialization.XmlSerializer serializerContrastCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerContrastCode.Serialize(writer, m_strContrastCode);
            System.Xml.Serialization.XmlSerializer serializerClassRoomCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerClassRoomCode.Serialize(writer, m_strClassRoomCode);
            System.Xml.Serialization.XmlSerializer serializerGroupId = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerGroupId.Serialize(writer, m_strGroupId);
            System.Xml.Serialization.XmlSerializer serializerIsFail = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            // IsFail is written fourth, the position where XmlDeserialize expects a CoBooleanType
            // element.
            serializerIsFail.Serialize(writer, m_IsFail);
            System.Xml.Serialization.XmlSerializer serializerMakeMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerMakeMan.Serialize(writer, m_strMakeMan);
            System.Xml.Serialization.XmlSerializer serializerMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerMakeTime.Serialize(writer, m_MakeTime);
            System.Xml.Serialization.XmlSerializer serializerFromMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerFromMakeTime.Serialize(writer, m_FromMakeTime);
            System.Xml.Serialization.XmlSerializer serializerToMakeTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerToMakeTime.Serialize(writer, m_ToMakeTime);
            System.Xml.Serialization.XmlSerializer serializerEditMan = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerEditMan.Serialize(writer, m_strEditMan);
            System.Xml.Serialization.XmlSerializer serializerEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerEditTime.Serialize(writer, m_EditTime);
            System.Xml.Serialization.XmlSerializer serializerFromEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerFromEditTime.Serialize(writer, m_FromEditTime);
            System.Xml.Serialization.XmlSerializer serializerToEditTime = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            serializerToEditTime.Serialize(writer, m_ToEditTime);
            System.Xml.Serialization.XmlSerializer serializerRemark = new System.Xml.Serialization.XmlSerializer(typeof(string));
            // Remark is written last, and XmlDeserialize also reads it last; a field added after
            // it must be appended at the end of both methods.
            serializerRemark.Serialize(writer, m_strRemark);
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        /// <returns>克隆结果</returns>
        public override object Clone()
        {
            // Builds the clone with the copy constructor, which copies all thirteen fields. That
            // constructor calls the parameterless base constructor, so any state held by TBoDatum
            // is not carried over from this instance.
            return new TBrClassRoomEquipmentGroup(this);
        }

        /// <summary>
        /// 保存到Json Element
        /// </summary>
        /// <param name="element">Json Element</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // JSON keys reuse the SerializationInfo key names, and each field goes through the
            // helper for its type: string, boolean type or date-time.
            this.JsonSetString(element, "ContrastCode", m_strContrastCode);
            this.JsonSetString(element, "ClassRoomCode", m_strClassRoomCode);
            this.JsonSetString(element, "GroupId", m_strGroupId);
            this.JsonSetBooleanType(element, "IsFail", m_IsFail);
            this.JsonSetString(element, "MakeMan", m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "EditMan", m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            this.JsonSetString(element, "Remark", m_strRemark);
        }

        /// <summary>
        /// 从Json Element中加载
        /// </summary>
        /// <param name="element">Json Element</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads the same keys SaveToJsonElement writes and stores the results straight into
            // the fields, so strings loaded here are not trimmed by the property setters.
            m_strContrastCode = this.JsonGetString(element, "ContrastCode");
            m_strClassRoomCode = this.JsonGetString(element, "ClassRoomCode");
            m_strGroupId = this.JsonGetString(element, "GroupId");
            m_IsFail = this.JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = this.JsonGetString(element, "MakeMan");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = this.JsonGetString(element, "EditMan");
            m_EditTime = this.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = this.JsonGetString(element, "Remark");
        }

        #endregion
    }
}
