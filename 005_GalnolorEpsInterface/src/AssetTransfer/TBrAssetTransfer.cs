/*
 * Holds one asset transfer record as a TBoDatum: codes for the card, the outgoing and incoming
 * units and people, transfer, make and edit times each with From/To companions, a reason, a
 * three-state flag and a remark. The same 22 fields travel through four paths that must stay in
 * step. Binary serialization uses SerializationInfo keys that the protected constructor and
 * Deserialize read as Serialize writes them. XML uses one XmlSerializer per field in a fixed
 * order, JSON uses a Hashtable under the same key names, and copying goes through the reference
 * constructor that Clone calls. String setters trim their input, while enumerated and DateTime
 * setters store values unchanged, so adding or renaming a field means editing the constructors and
 * every save/load pair together.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetTransfer
{
    /// <summary>
    /// 转移记录对象,继承自TBoDatum
    ///</summary>
    [Serializable]
    public class TBrAssetTransfer : TBoDatum
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrAssetTransfer()
        {
            // Sets 16 of the 22 fields; the six From/To DateTime fields are not assigned here and
            // start at default(DateTime), which is DateTime.MinValue.
            m_strTransferCode = string.Empty;
            m_strCardCode = string.Empty;
            // The two unit-type codes and IsFail start as Unknown, so a new record reports Unknown
            // for them until a caller sets them.
            m_OutUnitTypeCode = CoEnumerateInteger.Unknown;
            m_strOutUnitCode = string.Empty;
            m_strHandlerCode = string.Empty;
            m_InUnitTypeCode = CoEnumerateInteger.Unknown;
            m_strInUnitCode = string.Empty;
            m_strInManCode = string.Empty;
            // TransferDate, MakeTime and EditTime start at DateTime.MinValue, the same value the
            // unassigned From/To fields hold by default.
            m_TransferDate = DateTime.MinValue;
            m_strTransferReason = string.Empty;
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
        /// <param name="reference"></param>
        public TBrAssetTransfer(TBrAssetTransfer reference)
        {
            // With a null source the constructor returns before any assignment, and because it
            // does not chain to the parameterless constructor, the string fields stay null rather
            // than string.Empty and the enumerated fields hold their type's default value rather
            // than the explicit Unknown.
            if (reference == null) return;
            // Values are read through the public getters, which return the fields unchanged, so
            // the copy matches the source field for field; strings are immutable, so sharing them
            // does not tie the two records together.
            m_strTransferCode = reference.TransferCode;
            m_strCardCode = reference.CardCode;
            m_OutUnitTypeCode = reference.OutUnitTypeCode;
            m_strOutUnitCode = reference.OutUnitCode;
            m_strHandlerCode = reference.HandlerCode;
            m_InUnitTypeCode = reference.InUnitTypeCode;
            m_strInUnitCode = reference.InUnitCode;
            m_strInManCode = reference.InManCode;
            m_TransferDate = reference.TransferDate;
            // Unlike the parameterless constructor, this copies the From/To fields too, so a clone
            // keeps whatever bounds the source held.
            m_FromTransferDate = reference.FromTransferDate;
            m_ToTransferDate = reference.ToTransferDate;
            m_strTransferReason = reference.TransferReason;
            m_IsFail = reference.IsFail;
            m_strMakeMan = reference.MakeMan;
            m_MakeTime = reference.MakeTime;
            m_FromMakeTime = reference.FromMakeTime;
            m_ToMakeTime = reference.ToMakeTime;
            m_strEditMan = reference.EditMan;
            m_EditTime = reference.EditTime;
            m_FromEditTime = reference.FromEditTime;
            m_ToEditTime = reference.ToEditTime;
            // Only members declared in this class are copied here; the TBoDatum part of the new
            // object comes from the base parameterless constructor, which runs implicitly before
            // this body.
            m_strRemark = reference.Remark;
        }
        /// <summary>
        /// 反序列化构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrAssetTransfer(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Each key must match a name Serialize wrote; SerializationInfo throws
            // SerializationException for a missing name, so renaming a key on one side breaks
            // reading data written by the other. The base constructor receives the same info
            // first.
            m_strTransferCode = info.GetString("TransferCode");
            m_strCardCode = info.GetString("CardCode");
            // GetValue returns object, so the cast relies on the stored entry being the
            // CoEnumerateInteger that Serialize declared.
            m_OutUnitTypeCode = (CoEnumerateInteger)info.GetValue("OutUnitTypeCode", typeof(CoEnumerateInteger));
            m_strOutUnitCode = info.GetString("OutUnitCode");
            m_strHandlerCode = info.GetString("HandlerCode");
            m_InUnitTypeCode = (CoEnumerateInteger)info.GetValue("InUnitTypeCode", typeof(CoEnumerateInteger));
            m_strInUnitCode = info.GetString("InUnitCode");
            m_strInManCode = info.GetString("InManCode");
            // All nine DateTime fields, including the From/To bounds, are read back with
            // GetDateTime under their own keys.
            m_TransferDate = info.GetDateTime("TransferDate");
            m_FromTransferDate = info.GetDateTime("FromTransferDate");
            m_ToTransferDate = info.GetDateTime("ToTransferDate");
            m_strTransferReason = info.GetString("TransferReason");
            // IsFail is boxed on write and cast back here, like the unit-type codes.
            m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan = info.GetString("MakeMan");
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strEditMan = info.GetString("EditMan");
            m_EditTime = info.GetDateTime("EditTime");
            m_FromEditTime = info.GetDateTime("FromEditTime");
            m_ToEditTime = info.GetDateTime("ToEditTime");
            // This body repeats Deserialize line for line, so a field added to one must be added
            // to the other under the same key.
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// 转移单号
        ///</summary>
        public string TransferCode
        {
            get { return m_strTransferCode; }
            // Every string setter trims. For example, assigning "  TR001 " stores "TR001", and a
            // null value throws NullReferenceException from Trim, so callers clear a code with
            // string.Empty.
            set { m_strTransferCode = value.Trim(); }
        }
        /// <summary>
        /// 资产编码
        ///</summary>
        public string CardCode
        {
            get { return m_strCardCode; }
            set { m_strCardCode = value.Trim(); }
        }
        /// <summary>
        /// 转出单位性质
        ///</summary>
        public CoEnumerateInteger OutUnitTypeCode
        {
            get { return m_OutUnitTypeCode; }
            // Enumerated setters store the value as given, with no trimming or range check.
            set { m_OutUnitTypeCode = value; }
        }
        /// <summary>
        /// 转出单位
        ///</summary>
        public string OutUnitCode
        {
            get { return m_strOutUnitCode; }
            set { m_strOutUnitCode = value.Trim(); }
        }
        /// <summary>
        /// 转出操作人
        ///</summary>
        public string HandlerCode
        {
            get { return m_strHandlerCode; }
            set { m_strHandlerCode = value.Trim(); }
        }
        /// <summary>
        /// 转入单位性质
        ///</summary>
        public CoEnumerateInteger InUnitTypeCode
        {
            get { return m_InUnitTypeCode; }
            set { m_InUnitTypeCode = value; }
        }
        /// <summary>
        /// 转入单位
        ///</summary>
        public string InUnitCode
        {
            get { return m_strInUnitCode; }
            set { m_strInUnitCode = value.Trim(); }
        }
        /// <summary>
        /// 资产接收人
        ///</summary>
        public string InManCode
        {
            get { return m_strInManCode; }
            set { m_strInManCode = value.Trim(); }
        }
        /// <summary>
        /// 转移时间
        ///</summary>
        public DateTime TransferDate
        {
            get { return m_TransferDate; }
            // Date setters store the value unchanged, DateTime.MinValue included.
            set { m_TransferDate = value; }
        }
        /// <summary>
        /// 从转移时间
        ///</summary>
        public DateTime FromTransferDate
        {
            get { return m_FromTransferDate; }
            // Copied, serialized and written to JSON like every other field, but no member of this
            // class compares it with ToTransferDate or TransferDate; the same holds for the
            // MakeTime and EditTime bounds.
            set { m_FromTransferDate = value; }
        }
        /// <summary>
        /// 到转移时间
        ///</summary>
        public DateTime ToTransferDate
        {
            get { return m_ToTransferDate; }
            set { m_ToTransferDate = value; }
        }
        /// <summary>
        /// 调拨原因
        ///</summary>
        public string TransferReason
        {
            get { return m_strTransferReason; }
            // Under the trimming rule, a reason made only of whitespace is stored as string.Empty.
            set { m_strTransferReason = value.Trim(); }
        }
        /// <summary>
        /// 是否返还
        ///</summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Three-state value; a new record holds Unknown here until it is set.
            set { m_IsFail = value; }
        }
        /// <summary>
        /// 制单人
        ///</summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }
        /// <summary>
        /// 制单时间
        ///</summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        /// <summary>
        /// 从制单时间
        ///</summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        /// <summary>
        /// 到制单时间
        ///</summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        /// <summary>
        /// 修改人
        ///</summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }
        /// <summary>
        /// 修改时间
        ///</summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        /// <summary>
        /// 从修改时间
        ///</summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        /// <summary>
        /// 到修改时间
        ///</summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        /// <summary>
        /// 备注
        ///</summary>
        public string Remark
        {
            get { return m_strRemark; }
            // Remark follows the same trimming rule as the other strings.
            set { m_strRemark = value.Trim(); }
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // If a key is missing, or a stored value is of another type, GetValue or its cast
            // throws and the method stops, leaving every later field as it was.
            m_strTransferCode = info.GetString("TransferCode");
            m_strCardCode = info.GetString("CardCode");
            m_OutUnitTypeCode = (CoEnumerateInteger)info.GetValue("OutUnitTypeCode", typeof(CoEnumerateInteger));
            m_strOutUnitCode = info.GetString("OutUnitCode");
            m_strHandlerCode = info.GetString("HandlerCode");
            m_InUnitTypeCode = (CoEnumerateInteger)info.GetValue("InUnitTypeCode", typeof(CoEnumerateInteger));
            m_strInUnitCode = info.GetString("InUnitCode");
            m_strInManCode = info.GetString("InManCode");
            m_TransferDate = info.GetDateTime("TransferDate");
            m_FromTransferDate = info.GetDateTime("FromTransferDate");
            m_ToTransferDate = info.GetDateTime("ToTransferDate");
            m_strTransferReason = info.GetString("TransferReason");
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
        /// 序列化
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // These key names are the contract shared with the serialization constructor and
            // Deserialize; the explicit type argument records each value under its declared type.
            info.AddValue("TransferCode", m_strTransferCode, typeof(string));
            info.AddValue("CardCode", m_strCardCode, typeof(string));
            // The enumerated value goes in boxed, and both readers cast it back after GetValue.
            info.AddValue("OutUnitTypeCode", m_OutUnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("OutUnitCode", m_strOutUnitCode, typeof(string));
            info.AddValue("HandlerCode", m_strHandlerCode, typeof(string));
            info.AddValue("InUnitTypeCode", m_InUnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("InUnitCode", m_strInUnitCode, typeof(string));
            info.AddValue("InManCode", m_strInManCode, typeof(string));
            // All nine DateTime fields are written, including From/To bounds that the
            // parameterless constructor left at MinValue.
            info.AddValue("TransferDate", m_TransferDate, typeof(DateTime));
            info.AddValue("FromTransferDate", m_FromTransferDate, typeof(DateTime));
            info.AddValue("ToTransferDate", m_ToTransferDate, typeof(DateTime));
            info.AddValue("TransferReason", m_strTransferReason, typeof(string));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(string));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(string));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            // Remark is the last of the 22 keys; the set written here is exactly the set both
            // readers ask for.
            info.AddValue("Remark", m_strRemark, typeof(string));
        }
        /// <summary>
        /// 从Xml读取
        /// </summary>
        /// <param name="reader"></param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // Reads the fields by position: each XmlSerializer takes the next element from the
            // reader as one value, so the sequence must match XmlSerialize exactly, and swapping
            // two lines of the same type would silently exchange their values instead of failing.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            // A new serializer is created before every field, even when the type repeats, so each
            // constructor's type must match the field being read.
            m_strTransferCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strCardCode = (string)xmlSerializer.Deserialize(reader);
            // Before each non-string field the serializer type is switched to that field's type,
            // here CoEnumerateInteger.
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_OutUnitTypeCode = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strOutUnitCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strHandlerCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_InUnitTypeCode = (CoEnumerateInteger)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strInUnitCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strInManCode = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            // When the element at the reader does not match the expected type, Deserialize throws,
            // which is how an order mismatch between differently typed fields shows up.
            m_TransferDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromTransferDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToTransferDate = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strTransferReason = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            m_strEditMan = (string)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)xmlSerializer.Deserialize(reader);
            xmlSerializer = new XmlSerializer(typeof(string));
            // Remark is read last, matching the last write in XmlSerialize.
            m_strRemark = (string)xmlSerializer.Deserialize(reader);
        }
        /// <summary>
        /// 序列化到Xml
        /// </summary>
        /// <param name="writer"></param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes one root element per field, in the order XmlDeserialize reads them; for
            // string and DateTime fields the element name comes from the type, not the field, so
            // position alone identifies which field a value belongs to.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strTransferCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strCardCode);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_OutUnitTypeCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strOutUnitCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strHandlerCode);
            xmlSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
            xmlSerializer.Serialize(writer, m_InUnitTypeCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strInUnitCode);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strInManCode);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_TransferDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromTransferDate);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToTransferDate);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strTransferReason);
            xmlSerializer = new XmlSerializer(typeof(CoBooleanType));
            xmlSerializer.Serialize(writer, m_IsFail);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strMakeMan);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_MakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromMakeTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToMakeTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strEditMan);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_EditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_FromEditTime);
            xmlSerializer = new XmlSerializer(typeof(DateTime));
            xmlSerializer.Serialize(writer, m_ToEditTime);
            xmlSerializer = new XmlSerializer(typeof(string));
            xmlSerializer.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The clone is built by the copy constructor, so it holds all 22 field values of this
            // record, From/To bounds included.
            return new TBrAssetTransfer(this);
        }
        /// <summary>
        /// 保存到Json字段
        /// </summary>
        /// <param name="element"></param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Puts each field into the Hashtable under the same key names used for binary
            // serialization; LoadFromJsonElement reads these keys back, so the two must change
            // together.
            JsonSetString(element, "TransferCode", m_strTransferCode);
            JsonSetString(element, "CardCode", m_strCardCode);
            // Enumerated and three-state fields use their own typed helpers, matched on load by
            // JsonGetEnumerateInteger and JsonGetBooleanType.
            JsonSetEnumerateInteger(element, "OutUnitTypeCode", m_OutUnitTypeCode);
            JsonSetString(element, "OutUnitCode", m_strOutUnitCode);
            JsonSetString(element, "HandlerCode", m_strHandlerCode);
            JsonSetEnumerateInteger(element, "InUnitTypeCode", m_InUnitTypeCode);
            JsonSetString(element, "InUnitCode", m_strInUnitCode);
            JsonSetString(element, "InManCode", m_strInManCode);
            // Every DateTime, including MinValue defaults and the From/To bounds, goes through
            // JsonSetDateTime.
            JsonSetDateTime(element, "TransferDate", m_TransferDate);
            JsonSetDateTime(element, "FromTransferDate", m_FromTransferDate);
            JsonSetDateTime(element, "ToTransferDate", m_ToTransferDate);
            JsonSetString(element, "TransferReason", m_strTransferReason);
            // IsFail is written with the three-state helper, so Unknown is passed on as its own
            // value rather than folded into true or false.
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
        /// 从Json字段加载
        /// </summary>
        /// <param name="element"></param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Each field is overwritten with the value from the getter for its type; whatever
            // those helpers return for an absent key becomes the field's value.
            m_strTransferCode = JsonGetString(element, "TransferCode");
            m_strCardCode = JsonGetString(element, "CardCode");
            // Both unit-type codes come back through the same helper that matches
            // JsonSetEnumerateInteger.
            m_OutUnitTypeCode = JsonGetEnumerateInteger(element, "OutUnitTypeCode");
            m_strOutUnitCode = JsonGetString(element, "OutUnitCode");
            m_strHandlerCode = JsonGetString(element, "HandlerCode");
            m_InUnitTypeCode = JsonGetEnumerateInteger(element, "InUnitTypeCode");
            m_strInUnitCode = JsonGetString(element, "InUnitCode");
            m_strInManCode = JsonGetString(element, "InManCode");
            m_TransferDate = JsonGetDateTime(element, "TransferDate");
            m_FromTransferDate = JsonGetDateTime(element, "FromTransferDate");
            m_ToTransferDate = JsonGetDateTime(element, "ToTransferDate");
            m_strTransferReason = JsonGetString(element, "TransferReason");
            // IsFail is restored with the three-state getter that pairs with JsonSetBooleanType.
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            // Values loaded here go straight into the fields and bypass the property setters, so
            // strings are stored as the helper returns them, without the trimming the setters
            // apply.
            m_strRemark = JsonGetString(element, "Remark");
        }
        /// <summary>
        /// 转移单号
        ///</summary>
        private string m_strTransferCode;
        /// <summary>
        /// 资产编码
        ///</summary>
        private string m_strCardCode;
        /// <summary>
        /// 转出单位性质
        ///</summary>
        private CoEnumerateInteger m_OutUnitTypeCode;
        /// <summary>
        /// 转出单位
        ///</summary>
        private string m_strOutUnitCode;
        /// <summary>
        /// 转出操作人
        ///</summary>
        private string m_strHandlerCode;
        /// <summary>
        /// 转入单位性质
        ///</summary>
        private CoEnumerateInteger m_InUnitTypeCode;
        /// <summary>
        /// 转入单位
        ///</summary>
        private string m_strInUnitCode;
        /// <summary>
        /// 资产接收人
        ///</summary>
        private string m_strInManCode;
        /// <summary>
        /// 转移时间
        ///</summary>
        private DateTime m_TransferDate;
        /// <summary>
        /// 从转移时间
        ///</summary>
        private DateTime m_FromTransferDate;
        /// <summary>
        /// 到转移时间
        ///</summary>
        private DateTime m_ToTransferDate;
        /// <summary>
        /// 调拨原因
        ///</summary>
        private string m_strTransferReason;
        /// <summary>
        /// 是否返还
        ///</summary>
        private CoBooleanType m_IsFail;
        /// <summary>
        /// 制单人
        ///</summary>
        private string m_strMakeMan;
        /// <summary>
        /// 制单时间
        ///</summary>
        private DateTime m_MakeTime;
        /// <summary>
        /// 从制单时间
        ///</summary>
        private DateTime m_FromMakeTime;
        /// <summary>
        /// 到制单时间
        ///</summary>
        private DateTime m_ToMakeTime;
        /// <summary>
        /// 修改人
        ///</summary>
        private string m_strEditMan;
        /// <summary>
        /// 修改时间
        ///</summary>
        private DateTime m_EditTime;
        /// <summary>
        /// 从修改时间
        ///</summary>
        private DateTime m_FromEditTime;
        /// <summary>
        /// 到修改时间
        ///</summary>
        private DateTime m_ToEditTime;
        /// <summary>
        /// 备注
        ///</summary>
        private string m_strRemark;
    }
}
