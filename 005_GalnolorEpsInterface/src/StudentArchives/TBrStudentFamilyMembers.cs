/*
 * Holds one family-member record tied to a student. It carries text fields, a CoEnumerateInteger
 * source, a CoBooleanType flag, and creation and edit stamps with From/To time pairs. The record
 * moves through four paths: the copy constructor behind Clone, SerializationInfo, a sequence of
 * XML values, and a Hashtable of JSON nodes. Each path lists the same eighteen fields in the same
 * order, and the keyed paths use the same key names, so a field that is added or renamed must be
 * changed in all of them. Property setters trim strings, while every load path writes the fields
 * directly and keeps text exactly as stored.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;

using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentArchives
{
    /// <summary>
    /// Marked [Serializable] and given a protected (SerializationInfo, StreamingContext)
    /// constructor, so runtime serialization round-trips through Serialize and Deserialize below.
    /// The XML and JSON overrides are separate formats with their own layouts.
    /// </summary>
    [Serializable]
    public class TBrStudentFamilyMembers : TBoDatum
    {
        #region Member Variables

        //其它段
        private string                 m_strMemberId;
        /// <summary>
        /// Text fields use the m_str prefix and hold trimmed values only when assigned through
        /// their properties. The enum, flag and time fields are stored exactly as assigned.
        /// </summary>
        private	CoEnumerateInteger     m_StudentSource;
        private	string                 m_strStudentId;
        private string                 m_strMemberName;
        private string                 m_strFamilyRelation;
        private string                 m_strContact;
        private string                 m_strProfession;
        private string                 m_strCompanyName;
        private	CoBooleanType          m_IsFail;
        private string                 m_strMakeMan;
        private DateTime               m_MakeTime;
        /// <summary>
        /// The four From/To fields get no value in the parameterless constructor, so they keep
        /// default(DateTime), which equals DateTime.MinValue. They are still copied and serialized
        /// like every other field.
        /// </summary>
        private DateTime               m_FromMakeTime;
        private DateTime               m_ToMakeTime;
        private string                 m_strEditMan;
        private DateTime               m_EditTime;
        private DateTime               m_FromEditTime;
        private DateTime               m_ToEditTime;
        private string                 m_strRemark;

        #endregion

        /// <summary>
        /// construct
        /// </summary>
        public TBrStudentFamilyMembers()
        {
            // Every string starts as string.Empty rather than null, so a freshly built record has
            // no null text. Both enums start at their Unknown members, and MakeTime and EditTime
            // start at DateTime.MinValue.
            m_strMemberId        = string.Empty;
            m_StudentSource      = CoEnumerateInteger.Unknown;
            m_strStudentId       = string.Empty;
            m_strMemberName      = string.Empty;
            m_strFamilyRelation  = string.Empty;
            m_strContact         = string.Empty;
            m_strProfession      = string.Empty;
            m_strCompanyName     = string.Empty;
            m_IsFail             = CoBooleanType.Unknown;
            m_strMakeMan         = string.Empty;
            m_MakeTime           = DateTime.MinValue;
            m_strEditMan         = string.Empty;
            m_EditTime           = DateTime.MinValue;
            m_strRemark          = string.Empty;
        }

        /// <summary>
        /// Copy constructor, which Clone also uses.
        /// </summary>
        public TBrStudentFamilyMembers(TBrStudentFamilyMembers reference)
        {
            // With a null reference the constructor returns before any assignment and does not
            // chain to the parameterless constructor. Strings therefore stay null instead of
            // string.Empty and both enums hold their zero value, unlike a record made with the
            // parameterless constructor.
            if (reference == null)
                return;

            // Values are read through the public getters, which return the fields unchanged, and
            // written straight to the fields, so no trimming happens during a copy. Strings are
            // shared references, which string immutability makes harmless.
            m_strMemberId        = reference.MemberId;
            m_StudentSource      = reference.StudentSource;
            m_strStudentId       = reference.StudentId;
            m_strMemberName      = reference.MemberName;
            m_strFamilyRelation  = reference.FamilyRelation;
            m_strContact         = reference.Contact;
            m_strProfession      = reference.Profession;
            m_strCompanyName     = reference.CompanyName;
            m_IsFail             = reference.IsFail;
            m_strMakeMan         = reference.MakeMan;
            m_MakeTime           = reference.MakeTime;
            m_FromMakeTime       = reference.FromMakeTime;
            m_ToMakeTime         = reference.ToMakeTime;
            m_strEditMan         = reference.EditMan;
            m_EditTime           = reference.EditTime;
            m_FromEditTime       = reference.FromEditTime;
            m_ToEditTime         = reference.ToEditTime;
            m_strRemark          = reference.Remark;
        }

        protected TBrStudentFamilyMembers(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            // base(info, context) runs first, then this call reads the eighteen fields by the key
            // names Serialize writes. A key missing from the stream makes SerializationInfo throw
            // SerializationException.
            Deserialize(info, context);
        }

        #region "Field.StudentFamilyMembers"
        /// <summary>
        /// TBrStudentFamilyMembers.MemberId、FamilyMember.MemberId
        /// </summary>
        public string MemberId
        {
            get { return m_strMemberId; }
            // Trim strips leading and trailing whitespace, so setting " 1023 " stores "1023". A
            // null value throws NullReferenceException because Trim is called on it, and every
            // other string setter below follows the same rule.
            set { m_strMemberId = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.StudentSource、FamilyMember.StudentSource
        /// </summary>
        public CoEnumerateInteger StudentSource
        {
            get { return m_StudentSource; }
            // Stored as given, with no check against the members CoEnumerateInteger defines.
            set { m_StudentSource = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.StudentId、FamilyMember.StudentId
        /// </summary>
        public string StudentId
        {
            get { return m_strStudentId; }
            set { m_strStudentId = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.MemberName、FamilyMember.MemberName
        /// </summary>
        public string MemberName
        {
            get { return m_strMemberName; }
            set { m_strMemberName = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.FamilyRelation、FamilyMember.FamilyRelation
        /// </summary>
        public string FamilyRelation
        {
            get { return m_strFamilyRelation; }
            set { m_strFamilyRelation = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.Contact、FamilyMember.Contact
        /// </summary>
        public string Contact
        {
            get { return m_strContact; }
            set { m_strContact = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.Profession、FamilyMember.Profession
        /// </summary>
        public string Profession
        {
            get { return m_strProfession; }
            set { m_strProfession = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.CompanyName、FamilyMember.CompanyName
        /// </summary>
        public string CompanyName
        {
            get { return m_strCompanyName; }
            set { m_strCompanyName = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.IsFail、FamilyMember.IsFail
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            // Being a CoBooleanType rather than bool, the flag can also hold Unknown, which is
            // what the parameterless constructor assigns.
            set { m_IsFail = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.MakeMan、FamilyMember.MakeMan
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.MakeTime、FamilyMember.MakeTime
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // Date setters store the value as given. Nothing in this class relates MakeTime to
            // FromMakeTime or ToMakeTime, or EditTime to its pair.
            set { m_MakeTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.FromMakeTime、FamilyMember.FromMakeTime
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.ToMakeTime、FamilyMember.ToMakeTime
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.EditMan、FamilyMember.EditMan
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.EditTime、FamilyMember.EditTime
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            // Nothing in this class fills MakeTime or EditTime automatically on creation or edit,
            // so callers must set them.
            set { m_EditTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.FromEditTime、FamilyMember.FromEditTime
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.ToEditTime、FamilyMember.ToEditTime
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

        /// <summary>
        /// TBrStudentFamilyMembers.Remark、FamilyMember.Remark
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        #endregion

        #region serialized/deserialized
        /// <summary>
        /// Deserialize
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Each read uses the exact key and type that Serialize writes, so renaming a key on
            // one side only makes reads fail for data written by the other. The enums are read
            // with GetValue and cast because SerializationInfo has no typed getter for them.
            m_strMemberId        = info.GetString("MemberId");
            m_StudentSource      = (CoEnumerateInteger)info.GetValue("StudentSource", typeof(CoEnumerateInteger));
            m_strStudentId       = info.GetString("StudentId");
            m_strMemberName      = info.GetString("MemberName");
            m_strFamilyRelation  = info.GetString("FamilyRelation");
            m_strContact         = info.GetString("Contact");
            m_strProfession      = info.GetString("Profession");
            m_strCompanyName     = info.GetString("CompanyName");
            m_IsFail             = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan         = info.GetString("MakeMan");
            m_MakeTime           = info.GetDateTime("MakeTime");
            m_FromMakeTime       = info.GetDateTime("FromMakeTime");
            m_ToMakeTime         = info.GetDateTime("ToMakeTime");
            m_strEditMan         = info.GetString("EditMan");
            m_EditTime           = info.GetDateTime("EditTime");
            m_FromEditTime       = info.GetDateTime("FromEditTime");
            m_ToEditTime         = info.GetDateTime("ToEditTime");
            m_strRemark          = info.GetString("Remark");
        }

        /// <summary>
        /// Serializable – 将所需數據寫到反序清單化檔中。
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Keys here must stay identical to those Deserialize reads. The third argument records
            // each value's declared type, so the enum fields are stored as their own enum types.
            info.AddValue("MemberId",        m_strMemberId,       typeof(string));
            info.AddValue("StudentSource",   m_StudentSource,     typeof(CoEnumerateInteger));
            info.AddValue("StudentId",       m_strStudentId,      typeof(string));
            info.AddValue("MemberName",      m_strMemberName,     typeof(string));
            info.AddValue("FamilyRelation",  m_strFamilyRelation, typeof(string));
            info.AddValue("Contact",         m_strContact,        typeof(string));
            info.AddValue("Profession",      m_strProfession,     typeof(string));
            info.AddValue("CompanyName",     m_strCompanyName,    typeof(string));
            info.AddValue("IsFail",          m_IsFail,            typeof(CoBooleanType));
            info.AddValue("MakeMan",         m_strMakeMan,        typeof(string));
            info.AddValue("MakeTime",        m_MakeTime,          typeof(DateTime));
            info.AddValue("FromMakeTime",    m_FromMakeTime,      typeof(DateTime));
            info.AddValue("ToMakeTime",      m_ToMakeTime,        typeof(DateTime));
            info.AddValue("EditMan",         m_strEditMan,        typeof(string));
            info.AddValue("EditTime",        m_EditTime,          typeof(DateTime));
            info.AddValue("FromEditTime",    m_FromEditTime,      typeof(DateTime));
            info.AddValue("ToEditTime",      m_ToEditTime,        typeof(DateTime));
            info.AddValue("Remark",          m_strRemark,         typeof(string));
        }

        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serial = null;

            // The XML layout has no field names: each value is read as the next element for its
            // type, such as <string> or <dateTime>. The eighteen reads must follow exactly the
            // order XmlSerialize writes them, and a field inserted on one side shifts every later
            // value into the wrong field.
            serial = new XmlSerializer(typeof(string));
            m_strMemberId   = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            m_StudentSource = (CoEnumerateInteger)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strStudentId  = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strMemberName  = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strFamilyRelation = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strContact = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strProfession = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strCompanyName = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(CoBooleanType));
            // The element at this position must hold one of CoBooleanType's names. A text or date
            // element here makes Deserialize throw InvalidOperationException.
            m_IsFail = (CoBooleanType)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strMakeMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_MakeTime  = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime  = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            m_strEditMan = (string)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_EditTime  = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(DateTime));
            m_ToEditTime  = (DateTime)serial.Deserialize(reader);
            serial = new XmlSerializer(typeof(string));
            // Remark is the last element read. If the stream holds fewer values than this layout
            // expects, a read fails partway, and the fields read before it stay assigned.
            m_strRemark = (string)serial.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serial = null;

            // Writes the same eighteen values in the same order XmlDeserialize reads them, each as
            // its own element. Any change to this sequence must be mirrored there, and data
            // already written in the old order will no longer load into the right fields.
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strMemberId);
            serial = new XmlSerializer(typeof(CoEnumerateInteger));
            serial.Serialize(writer, m_StudentSource);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strStudentId);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strMemberName);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strFamilyRelation);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strContact);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strProfession);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strCompanyName);
            serial = new XmlSerializer(typeof(CoBooleanType));
            serial.Serialize(writer, m_IsFail);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strMakeMan);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_MakeTime);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_FromMakeTime);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_ToMakeTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strEditMan);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_EditTime);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_FromEditTime);
            serial = new XmlSerializer(typeof(DateTime)); 
            serial.Serialize(writer, m_ToEditTime);
            serial = new XmlSerializer(typeof(string));
            serial.Serialize(writer, m_strRemark);
        }
        #endregion

        #region ICloneable 成員
        /// <summary>
        /// 傳回一個與此執行個體完全相同的複製
        /// </summary>
        /// <returns>與此執行個體完全相同的新物件參考。</returns>
        public override object Clone()
        {
            // Goes through the copy constructor.
            return new TBrStudentFamilyMembers(this);
        }

        /// <summary>
        /// 保存到 Json 節點
        /// </summary>
        /// <param name="element">hashtable 存放 json 節點</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
            // Keys match the SerializationInfo names. Each Json helper is chosen by the field's
            // type: strings, the CoEnumerateInteger source, the CoBooleanType flag and DateTime
            // values each go through their own setter.
            JsonSetString(element, "MemberId", m_strMemberId);
            JsonSetEnumerateInteger(element, "StudentSource", m_StudentSource);
            JsonSetString(element, "StudentId", m_strStudentId);
            JsonSetString(element, "MemberName", m_strMemberName);
            JsonSetString(element, "FamilyRelation", m_strFamilyRelation);
            JsonSetString(element, "Contact", m_strContact);
            JsonSetString(element, "Profession", m_strProfession);
            JsonSetString(element, "CompanyName", m_strCompanyName);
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
        /// 从 Json 节点读取
        /// </summary>
        /// <param name="element">hashtable 存放 json 節點</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            // Like the other load paths, this assigns fields directly, so strings arrive untrimmed
            // and the setters' Trim and null behaviour is not applied. Each field is restored from
            // the same key name SaveToJsonElement writes for it.
            m_strMemberId = JsonGetString(element, "MemberId");
            m_StudentSource = JsonGetEnumerateInteger(element, "StudentSource");
            m_strStudentId = JsonGetString(element, "StudentId");
            m_strMemberName = JsonGetString(element, "MemberName");
            m_strFamilyRelation = JsonGetString(element, "FamilyRelation");
            m_strContact = JsonGetString(element, "Contact");
            m_strProfession = JsonGetString(element, "Profession");
            m_strCompanyName = JsonGetString(element, "CompanyName");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            // Range bounds are loaded from their own keys, so a JSON
            // round trip keeps distinct From/To values.
            m_MakeTime = JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
        #endregion ICloneable 成員
    }
}
