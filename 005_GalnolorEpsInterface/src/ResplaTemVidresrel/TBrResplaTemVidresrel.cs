/*
 * Holds one relation record as fourteen private fields behind property accessors, and carries
 * those fields through four paths: a copy constructor used by Clone, SerializationInfo, positional
 * XML, and a JSON Hashtable. Every save/load pair handles the same fourteen values, with the same
 * keys or, for XML, in the same order. Adding a field therefore means changing both constructors,
 * a property and all six save/load methods together. String setters trim their input, while every
 * load path assigns fields directly and keeps values exactly as stored.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResplaTemVidresrel
{
	/// <summary>	
	/// Resource_Place_Template_Videores_Relation	
	/// 场地资源视频关系	
	/// Version 1.0
	/// </summary>
	[Serializable]
    public class TBrResplaTemVidresrel : TBoDatum
    {
        #region Members
        string m_strTempBideoResrelCode;
        string m_strTempVideoresCode;
        CoEnumerateInteger m_RelationType;
        string m_strRelationCode;
        CoBooleanType m_IsFail;
        string m_strMakeMan;
        DateTime m_MakeTime;
        /// <summary>
        /// The From/To date pairs are not set by the default constructor, so they keep
        /// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
        /// are given explicitly.
        /// </summary>
        DateTime m_FromMakeTime;
        DateTime m_ToMakeTime;
        string m_strEditMan;
        DateTime m_EditTime;
        DateTime m_FromEditTime;
        DateTime m_ToEditTime;
        string m_strRemark;
        #endregion
        #region Constructor
        /// <summary>
        /// Strings start as String.Empty rather than null, so the trimming setters and callers can
        /// use them straight away; the enumerated fields start at Unknown.
        /// </summary>
        public TBrResplaTemVidresrel()
        {
            m_strTempBideoResrelCode = String.Empty;
            m_strTempVideoresCode = String.Empty;
            m_RelationType = CoEnumerateInteger.Unknown;
            m_strRelationCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }
        /// <summary>
        /// Copies field by field through the public getters. Strings are immutable and DateTime is
        /// a value type, so the copy shares no mutable state with the source. Values bypass the
        /// setters and are copied untrimmed.
        /// </summary>
        public TBrResplaTemVidresrel(TBrResplaTemVidresrel reference)
        {
            // On a null source the constructor returns before any assignment, so strings stay null
            // and enums stay at their zero value, unlike the default constructor's String.Empty
            // and Unknown.
            if (null == reference) return;
            m_strTempBideoResrelCode = reference.TempBideoResrelCode;
            m_strTempVideoresCode = reference.TempVideoresCode;
            m_RelationType = reference.RelationType;
            m_strRelationCode = reference.RelationCode;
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
        /// Hands the serialization data to the base constructor. Restoring this class's fields is
        /// the job of the Deserialize override.
        /// </summary>
        protected TBrResplaTemVidresrel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Properties
        public string TempBideoResrelCode
        {
            get { return m_strTempBideoResrelCode; }
            // Trims surrounding whitespace, so " A01 " is stored as "A01". Because Trim is called
            // on the value, assigning null throws NullReferenceException; clear the value with
            // String.Empty instead. The other string setters behave the same way.
            set { m_strTempBideoResrelCode = value.Trim(); }
        }
        public string TempVideoresCode
        {
            get { return m_strTempVideoresCode; }
            set { m_strTempVideoresCode = value.Trim(); }
        }
        /// <summary>
        /// Enumerated and DateTime values are stored as given, with no trimming, range check or
        /// conversion.
        /// </summary>
        public CoEnumerateInteger RelationType
        {
            get { return m_RelationType; }
            set { m_RelationType = value; }
        }
        public string RelationCode
        {
            get { return m_strRelationCode; }
            set { m_strRelationCode = value.Trim(); }
        }
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }
        public string MakeMan
        {
            get { return m_strMakeMan; }
            set { m_strMakeMan = value.Trim(); }
        }
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            set { m_MakeTime = value; }
        }
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Reads each value by key, so the order here does not matter. Each key and type must match
        /// what Serialize wrote; SerializationInfo throws SerializationException when a key is
        /// missing.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strTempBideoResrelCode = info.GetString("TempBideoResrelCode");
            m_strTempVideoresCode = info.GetString("TempVideoresCode");
            // GetValue with an explicit type returns object, so the enumerated value must be cast
            // back.
            m_RelationType = (CoEnumerateInteger)info.GetValue("RelationType", typeof(CoEnumerateInteger));
            // This key ends in a space, exactly as Serialize writes it. The two must stay
            // identical character for character, or reading fails.
            m_strRelationCode = info.GetString("RelationCode ");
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
        /// Writes one named entry per field, giving each declared type explicitly. Keep the key set
        /// in step with Deserialize.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("TempBideoResrelCode", m_strTempBideoResrelCode, typeof(string));
            info.AddValue("TempVideoresCode", m_strTempVideoresCode, typeof(string));
            info.AddValue("RelationType", m_RelationType, typeof(CoEnumerateInteger));
            info.AddValue("RelationCode ", m_strRelationCode, typeof(string));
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
        /// Reads values by position, not by name. Each Deserialize call consumes the next element
        /// whose root name matches the serializer's type. The sequence must mirror XmlSerialize
        /// exactly: reordering one side assigns values to the wrong fields or makes XmlSerializer
        /// throw InvalidOperationException on an unexpected element.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A fresh serializer is built for every value, including consecutive values of the
            // same type.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strTempBideoResrelCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strTempVideoresCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_RelationType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strRelationCode = (string)serializer.Deserialize(reader);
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
            m_strRemark = (string)serializer.Deserialize(reader);
        }
        /// <summary>
        /// Emits fourteen sibling elements with no field names. The element order alone identifies
        /// each value, so it is the contract XmlDeserialize depends on.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTempBideoResrelCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strTempVideoresCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_RelationType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRelationCode);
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
            serializer.Serialize(writer, m_strRemark);
        }
        #endregion
        #region Clone
        /// <summary>
        /// Returns a new instance built by the copy constructor, typed as object, so callers cast
        /// the result back.
        /// </summary>
        public override object Clone()
        {
            return new TBrResplaTemVidresrel(this);
        }
        #endregion
        #region JSON Serialization
        /// <summary>
        /// Stores one Hashtable entry per field through the base JSON helpers. The "RelationCode "
        /// key keeps its trailing space to match LoadFromJsonElement.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "TempBideoResrelCode", m_strTempBideoResrelCode);
            JsonSetString(element, "TempVideoresCode", m_strTempVideoresCode);
            JsonSetEnumerateInteger(element, "RelationType", m_RelationType);
            JsonSetString(element, "RelationCode ", m_strRelationCode);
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
        /// Reads the same fourteen keys that SaveToJsonElement writes and assigns the fields
        /// directly, so loaded strings are not trimmed as the setters would trim them.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strTempBideoResrelCode = this.JsonGetString(element, "TempBideoResrelCode");
            m_strTempVideoresCode = this.JsonGetString(element, "TempVideoresCode");
            m_RelationType = this.JsonGetEnumerateInteger(element, "RelationType");
            m_strRelationCode = this.JsonGetString(element, "RelationCode ");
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
