/*
 * Carries one family-member record in a teacher's personnel file as nine strings: ids linking it
 * to the teacher, the relative's name and workplace, contact details, address and a remark. The
 * object moves between forms in four ways: binary serialization through named SerializationInfo
 * keys, XML as a fixed sequence of string elements, a Hashtable for JSON, and Clone through the
 * copy constructor. For each format the reading side and the writing side must stay matched when a
 * field is added, removed or renamed. Values set through properties are trimmed, while values
 * loaded by any reader are stored as received.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherPersonnel
{
    [Serializable]
    public class TBrTeacherPersonnelFamily : TBoDatum
    {
        #region 成员变量
        /// <summary>
        /// Every serializer below handles these nine fields in this same order, so a new field has
        /// to be added to each of them in a matching position.
        /// </summary>
        private string m_strFamilyId;
        private string m_strTeacherCode;
        private string m_strFamilyLinkCode;
        private string m_strFamilyName;
        private string m_strWorkUnit;
        private string m_strLinkPhone;
        private string m_strOtherContact;
        private string m_strAddress;
        private string m_strRemark;
        #endregion

        #region 构造方法
        /// <summary>
        /// Every field starts as an empty string, so the getters of a new object return no nulls.
        /// </summary>
        public TBrTeacherPersonnelFamily()
        {
            m_strFamilyId = string.Empty;
            m_strTeacherCode = string.Empty;
            m_strFamilyLinkCode = string.Empty;
            m_strFamilyName = string.Empty;
            m_strWorkUnit = string.Empty;
            m_strLinkPhone = string.Empty;
            m_strOtherContact = string.Empty;
            m_strAddress = string.Empty;
            m_strRemark = string.Empty;
        }

        /// <summary>
        /// Values are taken through the source's getters and stored directly, so they are not
        /// trimmed again; strings are immutable, so sharing the references does not tie the two
        /// objects together.
        /// </summary>
        public TBrTeacherPersonnelFamily(TBrTeacherPersonnelFamily reference)
        {
            // A null reference returns before any assignment and leaves all nine fields null
            // rather than empty, because this constructor does not chain to the parameterless one.
            if (reference == null)
                return;
            m_strFamilyId = reference.FamilyId;
            m_strTeacherCode = reference.TeacherCode;
            m_strFamilyLinkCode = reference.FamilyLinkCode;
            m_strFamilyName = reference.FamilyName;
            m_strWorkUnit = reference.WorkUnit;
            m_strLinkPhone = reference.LinkPhone;
            m_strOtherContact = reference.OtherContact;
            m_strAddress = reference.Address;
            m_strRemark = reference.Remark;
        }

        /// <summary>
        /// The runtime serialization constructor lets the base read its part first, then loads each
        /// field by the key Serialize wrote. SerializationInfo.GetString throws when a key is
        /// missing, so a key renamed on only one side stops older data from loading.
        /// </summary>
        protected TBrTeacherPersonnelFamily(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_strFamilyId = info.GetString("FamilyId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strFamilyLinkCode = info.GetString("FamilyLinkCode");
            m_strFamilyName = info.GetString("FamilyName");
            m_strWorkUnit = info.GetString("WorkUnit");
            m_strLinkPhone = info.GetString("LinkPhone");
            m_strOtherContact = info.GetString("OtherContact");
            m_strAddress = info.GetString("Address");
            m_strRemark = info.GetString("Remark");
        }
        #endregion

        #region 成员属性

        /// <summary>
        /// Each setter calls Trim on the incoming value, so "  A01 " is stored as "A01". Assigning
        /// null throws a NullReferenceException instead of storing null; the same holds for every
        /// property below.
        /// </summary>
        public string FamilyId
        {
            get { return m_strFamilyId; }
            set { m_strFamilyId = value.Trim(); }
        }

        public string TeacherCode
        {
            get { return m_strTeacherCode; }
            set { m_strTeacherCode = value.Trim(); }
        }

        public string FamilyLinkCode
        {
            get { return m_strFamilyLinkCode; }
            set { m_strFamilyLinkCode = value.Trim(); }
        }

        public string FamilyName
        {
            get { return m_strFamilyName; }
            set { m_strFamilyName = value.Trim(); }
        }

        public string WorkUnit
        {
            get { return m_strWorkUnit; }
            set { m_strWorkUnit = value.Trim(); }
        }

        public string LinkPhone
        {
            get { return m_strLinkPhone; }
            set { m_strLinkPhone = value.Trim(); }
        }

        public string OtherContact
        {
            get { return m_strOtherContact; }
            set { m_strOtherContact = value.Trim(); }
        }

        public string Address
        {
            get { return m_strAddress; }
            set { m_strAddress = value.Trim(); }
        }

        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        
        #endregion

        #region 覆写方法
        /// <summary>
        /// Uses the same key list as the serialization constructor. Both must change together with
        /// Serialize.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_strFamilyId = info.GetString("FamilyId");
            m_strTeacherCode = info.GetString("TeacherCode");
            m_strFamilyLinkCode = info.GetString("FamilyLinkCode");
            m_strFamilyName = info.GetString("FamilyName");
            m_strWorkUnit = info.GetString("WorkUnit");
            m_strLinkPhone = info.GetString("LinkPhone");
            m_strOtherContact = info.GetString("OtherContact");
            m_strAddress = info.GetString("Address");
            m_strRemark = info.GetString("Remark");
        }

        /// <summary>
        /// Writes each field as a string under a key named after its property, and these are the
        /// names both reading paths look up.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
             info.AddValue("FamilyId", m_strFamilyId, typeof(string));
             info.AddValue("TeacherCode", m_strTeacherCode, typeof(string));
             info.AddValue("FamilyLinkCode", m_strFamilyLinkCode, typeof(string));
             info.AddValue("FamilyName", m_strFamilyName, typeof(string));
             info.AddValue("WorkUnit", m_strWorkUnit, typeof(string));
             info.AddValue("LinkPhone", m_strLinkPhone, typeof(string));
             info.AddValue("OtherContact", m_strOtherContact, typeof(string));
             info.AddValue("Address", m_strAddress, typeof(string));
             info.AddValue("Remark", m_strRemark, typeof(string));
        }

        /// <summary>
        /// Reads nine consecutive string elements and assigns them purely by position, so this
        /// order must match XmlSerialize exactly. If two lines were swapped on one side, the
        /// teacher code would land in FamilyId without any error.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer tempXmlSerializer;
            
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFamilyId = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strTeacherCode = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFamilyLinkCode = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFamilyName = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strWorkUnit = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strLinkPhone = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strOtherContact = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strAddress = (string)tempXmlSerializer.Deserialize(reader);
            tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)tempXmlSerializer.Deserialize(reader);

            
        }

        /// <summary>
        /// Each value is written as its own string element, and no field name is written, so a
        /// value is identified only by where it falls in the sequence that XmlDeserialize reads
        /// back.
        /// </summary>
        protected override void  XmlSerialize(System.Xml.XmlWriter writer)
        {
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strFamilyId);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strTeacherCode);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strFamilyLinkCode);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strFamilyName);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strWorkUnit);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strLinkPhone);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strOtherContact);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strAddress);}
 {	System.Xml.Serialization.XmlSerializer tempXmlSerializer= new System.Xml.Serialization.XmlSerializer(typeof(string));
	tempXmlSerializer.Serialize(writer,m_strRemark);}
}

        /// <summary>
        /// Returns a separate object carrying the same nine values, built by the copy constructor,
        /// so a later property change on either object leaves the other as it was.
        /// </summary>
        public override object Clone()
        {
            return new TBrTeacherPersonnelFamily(this);
        }
        #endregion
        #region Json序列化支持

        /// <summary>
        /// Stores each field in the Hashtable through the inherited JsonSetString helper, under the
        /// same key names used for binary serialization.
        /// </summary>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {

            JsonSetString(element, "FamilyId", m_strFamilyId);
            JsonSetString(element, "TeacherCode", m_strTeacherCode);
            JsonSetString(element, "FamilyLinkCode", m_strFamilyLinkCode);
            JsonSetString(element, "FamilyName", m_strFamilyName);
            JsonSetString(element, "WorkUnit", m_strWorkUnit);
            JsonSetString(element, "LinkPhone", m_strLinkPhone);
            JsonSetString(element, "OtherContact", m_strOtherContact);
            JsonSetString(element, "Address", m_strAddress);
            JsonSetString(element, "Remark", m_strRemark);

        }

        /// <summary>
        /// Reads the fields back by the keys SaveToJsonElement uses. The values bypass the property
        /// setters, so they are kept without trimming.
        /// </summary>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {

            m_strFamilyId = JsonGetString(element, "FamilyId");
            m_strTeacherCode = JsonGetString(element, "TeacherCode");
            m_strFamilyLinkCode = JsonGetString(element, "FamilyLinkCode");
            m_strFamilyName = JsonGetString(element, "FamilyName");
            m_strWorkUnit = JsonGetString(element, "WorkUnit");
            m_strLinkPhone = JsonGetString(element, "LinkPhone");
            m_strOtherContact = JsonGetString(element, "OtherContact");
            m_strAddress = JsonGetString(element, "Address");
            m_strRemark = JsonGetString(element, "Remark");

        }

        #endregion
    }
}
