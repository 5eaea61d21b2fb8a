/*
 * Holds one record of fifteen fields and moves it through SerializationInfo, sequential XML, a
 * Hashtable for JSON and the copy used by Clone. The fields are item code, number and name, a
 * DisplayOrder integer, a DictionaryList string, creator and editor names with their times and
 * From/To bounds, a remark and an IsDelete flag. The properties trim strings on set, while every
 * reader writes the private fields directly. Writers and readers pair up by key name, and the XML
 * pair also by position, so a field change has to be made in all six writer and reader methods and
 * in both field-setting constructors.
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

namespace Galnolor.EpsInterface.CodeCategory
{
    /// <summary>
    /// TBrCodeCategory描述: 子项目对照表数据记录类
    /// </summary>
    [Serializable]
    public class TBrCodeCategory : TBoDatum
    {
        #region 成员变量

        private string m_strItemCode;
        private string m_strItemNumber;
        private string m_strItemName;
        /// <summary>
        /// m_nDisplayOrder is the only integer field; it has no range check and may hold any Int32,
        /// including negatives.
        /// </summary>
        private Int32 m_nDisplayOrder;
        /// <summary>
        /// DictionaryList is a single string like the other text fields; nothing in this class
        /// parses or splits it.
        /// </summary>
        private string m_strDictionaryList;
        private string m_strMakeMan;
        private DateTime m_MakeTime;
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private string m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private string m_strRemark;
        /// <summary>
        /// m_IsDelete comes last among the fields and is also last in every serialized form below.
        /// </summary>
        private CoBooleanType m_IsDelete;

        #endregion

        #region 构造函数

        /// <summary>
        /// 类的构造函数
        /// </summary>
        public TBrCodeCategory()
        {
            m_strItemCode = string.Empty;
            m_strItemNumber = string.Empty;
            m_strItemName = string.Empty;
            // DisplayOrder starts at Int32.MinValue (-2147483648), not 0, so a fresh record can be
            // told apart from one whose order was set to 0; every writer emits that value as it
            // is.
            m_nDisplayOrder = Int32.MinValue;
            m_strDictionaryList = string.Empty;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
            // IsDelete starts as CoBooleanType.Unknown, so a new record carries neither setting
            // until one is assigned.
            m_IsDelete = CoBooleanType.Unknown;
        }

        /// <summary>
        /// 类的构造函数
        /// </summary>
        /// <param name="reference">复制源</param>
        public TBrCodeCategory(TBrCodeCategory reference)
        {
            // A null source leaves language defaults: null strings, DateTime.MinValue times, the
            // zero value of CoBooleanType, and DisplayOrder 0 rather than the Int32.MinValue the
            // parameterless constructor sets.
            if (reference == null) return;
            m_strItemCode = reference.ItemCode;
            m_strItemNumber = reference.ItemNumber;
            m_strItemName = reference.ItemName;
            // DisplayOrder is copied as the source holds it, so a never-set Int32.MinValue carries
            // over unchanged.
            m_nDisplayOrder = reference.DisplayOrder;
            m_strDictionaryList = reference.DictionaryList;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            m_strRemark = reference.Remark;
            m_IsDelete = reference.IsDelete;
        }

        /// <summary>
        /// 序列化构造函数
        /// </summary>
        /// <param name="info">序列化存储器</param>
        /// <param name="context">环境信息实例</param>
        protected TBrCodeCategory(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        #endregion

        #region 成员属性

        /// <summary>
        /// 节点编码 属性
        /// </summary>
        public string ItemCode
        {
            get { return m_strItemCode; }
            // Trim strips only outer white space, so " A01 " is stored as "A01". A null value
            // throws NullReferenceException from Trim before anything is stored.
            set { m_strItemCode = value.Trim(); }
        }

        /// <summary>
        /// 编码 属性
        /// </summary>
        public string ItemNumber
        {
            get { return m_strItemNumber; }
            // ItemNumber is trimmed the same way, so two numbers differing only by outer spaces
            // end up equal.
            set { m_strItemNumber = value.Trim(); }
        }

        /// <summary>
        /// 文本 属性
        /// </summary>
        public string ItemName
        {
            get { return m_strItemName; }
            // ItemName loses only its edge spaces; inner spacing such as "Room  A" is kept as
            // typed.
            set { m_strItemName = value.Trim(); }
        }

        /// <summary>
        /// 显示顺序 属性
        /// </summary>
        public Int32 DisplayOrder
        {
            get { return m_nDisplayOrder; }
            // DisplayOrder is stored as given; setting it to Int32.MinValue makes the record look
            // the same as one whose order was never set.
            set { m_nDisplayOrder = value; }
        }

        /// <summary>
        /// DictionaryList 属性
        /// </summary>
        public string DictionaryList
        {
            get { return m_strDictionaryList; }
            // DictionaryList is trimmed at its ends only, so any separators or text inside it pass
            // through untouched.
            set { m_strDictionaryList = value.Trim(); }
        }

        /// <summary>
        /// 建立人 属性
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // MakeMan and EditMan trim like the other strings, and assigning null to either throws
            // NullReferenceException.
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// 建立时间 属性
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// 建立时间从 属性
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            // FromMakeTime and ToMakeTime are independent of MakeTime; no check in this class
            // keeps From at or before To.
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
            // Remark is trimmed at both ends, so a remark made only of spaces becomes an empty
            // string.
            set { m_strRemark = value.Trim(); }
        }

        /// <summary>
        /// 是否删除 属性
        /// </summary>
        public CoBooleanType IsDelete
        {
            get { return m_IsDelete; }
            // IsDelete accepts any CoBooleanType value without conversion or check.
            set { m_IsDelete = value; }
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
            // Fields are fetched by key name, so line order is free here, but each of the fifteen
            // keys must exist or SerializationInfo throws SerializationException. Strings are
            // stored without Trim.
            m_strItemCode = info.GetString("ItemCode"); 
            m_strItemNumber = info.GetString("ItemNumber"); 
            m_strItemName = info.GetString("ItemName"); 
            // GetInt32 reads DisplayOrder back as it was written, so a fresh record's
            // Int32.MinValue survives the round trip.
            m_nDisplayOrder = info.GetInt32("DisplayOrder"); 
            m_strDictionaryList = info.GetString("DictionaryList"); 
            m_strMakeMan = info.GetString("MakeMan"); 
            m_MakeTime = info.GetDateTime("MakeTime"); 
            m_FromMakeTime = info.GetDateTime("FromMakeTime"); 
            m_ToMakeTime = info.GetDateTime("ToMakeTime"); 
            m_strEditMan = info.GetString("EditMan"); 
            m_EditTime = info.GetDateTime("EditTime"); 
            m_FromEditTime = info.GetDateTime("FromEditTime"); 
            m_ToEditTime = info.GetDateTime("ToEditTime"); 
            m_strRemark = info.GetString("Remark"); 
            // GetValue returns IsDelete as object, so it is cast back; the cast matches because
            // Serialize stores the value under the CoBooleanType type.
            m_IsDelete = (CoBooleanType) info.GetValue("IsDelete", typeof(CoBooleanType));
        }

        /// <summary>
        /// 系列化方法
        /// </summary>
        /// <param name="info">序列化存储器</param>
        /// <param name="context">环境信息实例</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names must match Deserialize and are reused as JSON keys below, so a
            // rename has to be made in all four of those methods.
            info.AddValue("ItemCode", m_strItemCode, typeof(string));
            info.AddValue("ItemNumber", m_strItemNumber, typeof(string));
            info.AddValue("ItemName", m_strItemName, typeof(string));
            // DisplayOrder is stored as Int32, the type GetInt32 expects when it is read back.
            info.AddValue("DisplayOrder", m_nDisplayOrder, typeof(Int32));
            info.AddValue("DictionaryList", m_strDictionaryList, typeof(string));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
        }

        /// <summary>
        /// 反序列化方法
        /// </summary>
        /// <param name="reader">XML格式字符串读取器</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads fifteen elements in strict sequence. Each XmlSerializer names its element
            // after the type, so the three leading strings are told apart only by position, and
            // this order must mirror XmlSerialize. An element of an unexpected type makes
            // Deserialize throw InvalidOperationException.
            System.Xml.Serialization.XmlSerializer serializerItemCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strItemCode = (string) serializerItemCode.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerItemNumber = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strItemNumber = (string) serializerItemNumber.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerItemName = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strItemName = (string) serializerItemName.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerDisplayOrder = new System.Xml.Serialization.XmlSerializer(typeof(Int32));
            // The fourth element must be an int; if an extra string were written before it, this
            // call would meet a string element and fail.
            m_nDisplayOrder = (Int32) serializerDisplayOrder.Deserialize(reader);
            System.Xml.Serialization.XmlSerializer serializerDictionaryList = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strDictionaryList = (string) serializerDictionaryList.Deserialize(reader);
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
            System.Xml.Serialization.XmlSerializer serializerIsDelete = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            // IsDelete is the fifteenth and last element read, matching its last place in
            // XmlSerialize.
            m_IsDelete = (CoBooleanType) serializerIsDelete.Deserialize(reader);
        }

        /// <summary>
        /// 序列化方法
        /// </summary>
        /// <param name="writer">XML格式字符串写入器</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes each field as its own element, named by type with no field name, in the order
            // XmlDeserialize reads. For example, ItemCode "A01", ItemNumber "001" and ItemName
            // "Chair" become three string elements in a row, so reordering these lines reorders
            // the values on read.
            System.Xml.Serialization.XmlSerializer serializerItemCode = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerItemCode.Serialize(writer, m_strItemCode);
            System.Xml.Serialization.XmlSerializer serializerItemNumber = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerItemNumber.Serialize(writer, m_strItemNumber);
            System.Xml.Serialization.XmlSerializer serializerItemName = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerItemName.Serialize(writer, m_strItemName);
            System.Xml.Serialization.XmlSerializer serializerDisplayOrder = new System.Xml.Serialization.XmlSerializer(typeof(Int32));
            // DisplayOrder is written as an int element, so a fresh record's Int32.MinValue
            // appears as -2147483648 in the XML.
            serializerDisplayOrder.Serialize(writer, m_nDisplayOrder);
            System.Xml.Serialization.XmlSerializer serializerDictionaryList = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializerDictionaryList.Serialize(writer, m_strDictionaryList);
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
            serializerRemark.Serialize(writer, m_strRemark);
            System.Xml.Serialization.XmlSerializer serializerIsDelete = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            // IsDelete goes last; a new field placed after it must also be read after IsDelete in
            // XmlDeserialize.
            serializerIsDelete.Serialize(writer, m_IsDelete);
        }

        /// <summary>
        /// 克隆方法
        /// </summary>
        /// <returns>克隆结果</returns>
        public override object Clone()
        {
            // The clone is built through the copy constructor, which copies all fifteen fields. It
            // calls the parameterless base constructor, so any state kept by TBoDatum is not taken
            // from this instance.
            return new TBrCodeCategory(this);
        }

        /// <summary>
        /// 保存到Json Element
        /// </summary>
        /// <param name="element">Json Element</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Writes one Hashtable entry per field under the same names as the SerializationInfo
            // keys, using the helper that matches each field's type.
            this.JsonSetString(element, "ItemCode", m_strItemCode);
            this.JsonSetString(element, "ItemNumber", m_strItemNumber);
            this.JsonSetString(element, "ItemName", m_strItemName);
            // DisplayOrder is the one field that goes through JsonSetInteger.
            this.JsonSetInteger(element, "DisplayOrder", m_nDisplayOrder);
            this.JsonSetString(element, "DictionaryList", m_strDictionaryList);
            this.JsonSetString(element, "MakeMan", m_strMakeMan);
            this.JsonSetDateTime(element, "MakeTime", m_MakeTime);
            this.JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
            this.JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
            this.JsonSetString(element, "EditMan", m_strEditMan);
            this.JsonSetDateTime(element, "EditTime", m_EditTime);
            this.JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
            this.JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
            this.JsonSetString(element, "Remark", m_strRemark);
            // IsDelete uses the boolean-type helper, the same one TBrClassRoomEquipmentGroup uses
            // for IsFail.
            this.JsonSetBooleanType(element, "IsDelete", m_IsDelete);
        }

        /// <summary>
        /// 从Json Element中加载
        /// </summary>
        /// <param name="element">Json Element</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Reads back the keys SaveToJsonElement writes and assigns the fields directly, so
            // loaded strings are not trimmed by the property setters.
            m_strItemCode = this.JsonGetString(element, "ItemCode");
            m_strItemNumber = this.JsonGetString(element, "ItemNumber");
            m_strItemName = this.JsonGetString(element, "ItemName");
            // JsonGetInteger supplies DisplayOrder, and the value lands in the field with no range
            // check.
            m_nDisplayOrder = this.JsonGetInteger(element, "DisplayOrder");
            m_strDictionaryList = this.JsonGetString(element, "DictionaryList");
            m_strMakeMan = this.JsonGetString(element, "MakeMan");
            m_MakeTime = this.JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = this.JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = this.JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = this.JsonGetString(element, "EditMan");
            m_EditTime = this.JsonGetDateTime(element, "EditTime");
            m_FromEditTime = this.JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = this.JsonGetDateTime(element, "ToEditTime");
            m_strRemark = this.JsonGetString(element, "Remark");
            // IsDelete is read last, just as SaveToJsonElement writes it last. A Hashtable keeps
            // no key order, so only the names must match, not the sequence.
            m_IsDelete = this.JsonGetBooleanType(element, "IsDelete");
        }

        #endregion
    }
}
