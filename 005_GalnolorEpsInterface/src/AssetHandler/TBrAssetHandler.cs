/*
 * Holds one asset handler record. It has string codes, two CoEnumerateInteger codes, a
 * CoBooleanType fail flag, maker and editor names with their times, paired From/To times for
 * making and editing, and a remark. The same fifteen values move through four channels that must
 * stay in step: binary serialization (the SerializationInfo constructor, Serialize and
 * Deserialize, keyed by name), XML (XmlSerialize and XmlDeserialize, matched by position), JSON
 * through a Hashtable with the same key names, and Clone through the copy constructor. Adding a
 * field means touching each of them.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetHandler
{
    /// <summary>
    /// Marked [Serializable] and built on TBoDatum, whose overridable Serialize, Deserialize,
    /// XmlSerialize, XmlDeserialize, SaveToJsonElement and LoadFromJsonElement hooks this class
    /// fills in.
    /// </summary>
    [Serializable]
    public class TBrAssetHandler : TBoDatum
    {
        private String m_strHandlerCode;
        private CoEnumerateInteger m_UnitTypeCode;
        private String m_strUnitCode;
        private CoEnumerateInteger m_TypeCode;
        private String m_strStuffCode;
        private CoBooleanType m_IsFail;
        private String m_strMakeMan;
        private DateTime m_MakeTime;
        /// <summary>
        /// The four From/To times are never set by the parameterless constructor, so they start as
        /// default(DateTime), which equals DateTime.MinValue, the same value MakeTime and EditTime
        /// are given explicitly.
        /// </summary>
        private DateTime m_FromMakeTime;
        private DateTime m_ToMakeTime;
        private String m_strEditMan;
        private DateTime m_EditTime;
        private DateTime m_FromEditTime;
        private DateTime m_ToEditTime;
        private String m_strRemark;
        /// <summary>
        /// Sets strings to String.Empty and the enumerated and boolean-type fields to Unknown, so a
        /// new record reads as empty rather than null; the getters return these without change.
        /// </summary>
        public TBrAssetHandler()
        {
            m_strHandlerCode = String.Empty;
            m_UnitTypeCode = CoEnumerateInteger.Unknown;
            m_strUnitCode = String.Empty;
            m_TypeCode = CoEnumerateInteger.Unknown;
            m_strStuffCode = String.Empty;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = String.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = String.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = String.Empty;
        }
        /// <summary>
        /// Copies every field.
        /// </summary>
        public TBrAssetHandler(TBrAssetHandler reference)
        {
            // This constructor does not chain to the parameterless one, so with a null reference
            // the string fields stay null rather than String.Empty as in a new record.
            if (reference == null) return;

            // Values are read through the getters, which return the fields unchanged, and written
            // straight to the fields, so the Trim in the setters is skipped and copied strings
            // keep whatever spacing the source holds.
            m_strHandlerCode = reference.HandlerCode;
            m_UnitTypeCode = reference.UnitTypeCode;
            m_strUnitCode = reference.UnitCode;
            m_TypeCode = reference.TypeCode;
            m_strStuffCode = reference.StuffCode;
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
        /// Runs the base constructor first, then reads the fifteen keys written by Serialize; each
        /// key must match its AddValue name exactly, a missing key throws SerializationException,
        /// and the GetValue casts expect the types Serialize declared.
        /// </summary>
        protected TBrAssetHandler(SerializationInfo info, StreamingContext context):base(info,context)
        {
            m_strHandlerCode = info.GetString("HandlerCode");
            m_UnitTypeCode = (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_TypeCode = (CoEnumerateInteger)info.GetValue("TypeCode", typeof(CoEnumerateInteger));
            m_strStuffCode = info.GetString("StuffCode");
            m_IsFail =(CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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

        public String HandlerCode
        {
            get
            {
                return m_strHandlerCode;
            }
            set
            {
                // Like every string setter here, this trims the value, so " H01 " is stored as
                // "H01"; a null value throws because Trim is called on it.
                m_strHandlerCode = value.Trim();
            }
        }
        public CoEnumerateInteger UnitTypeCode
        {
            get
            {
                return m_UnitTypeCode;
            }
            set
            {
                // Enumerated, boolean-type and DateTime setters store the value as given, with no
                // check.
                m_UnitTypeCode = value;
            }
        }
        public String UnitCode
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
        public CoEnumerateInteger TypeCode
        {
            get
            {
                return m_TypeCode;
            }
            set
            {
                m_TypeCode = value;
            }
        }
        public String StuffCode
        {
            get
            {
                return m_strStuffCode;
            }
            set
            {
                m_strStuffCode = value.Trim();
            }
        }
        public CoBooleanType IsFail
        {
            get
            {
                return m_IsFail;
            }
            set
            {
                m_IsFail = value;
            }
        }
        public String MakeMan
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
        public DateTime MakeTime
        {
            get
            {
                return m_MakeTime;
            }
            set
            {
                m_MakeTime = value;
            }
        }
        public DateTime FromMakeTime
        {
            get
            {
                return m_FromMakeTime;
            }
            // Nothing in this class compares FromMakeTime with ToMakeTime, so the setters accept a
            // From later than the To.
            set
            {
                m_FromMakeTime = value;
            }
        }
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
        public String EditMan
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
        public DateTime FromEditTime
        {
            get
            {
                return m_FromEditTime;
            }
            set
            {
                m_FromEditTime = value;
            }
        }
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
        public String Remark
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

        /// <summary>
        /// Repeats the key-by-key reads of the serialization constructor and likewise bypasses the
        /// setters, so stored strings are taken untrimmed; its key list must stay identical to
        /// Serialize.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strHandlerCode = info.GetString("HandlerCode");
            m_UnitTypeCode = (CoEnumerateInteger)info.GetValue("UnitTypeCode", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_TypeCode = (CoEnumerateInteger)info.GetValue("TypeCode", typeof(CoEnumerateInteger));
            m_strStuffCode = info.GetString("StuffCode");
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
        /// Writes all fifteen values under their property names with the declared types; these
        /// names are what the serialization constructor and Deserialize look up, so renaming one
        /// here breaks reading data written before.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("HandlerCode", m_strHandlerCode, typeof(String));
            info.AddValue("UnitTypeCode", m_UnitTypeCode, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(String));
            info.AddValue("TypeCode", m_TypeCode, typeof(CoEnumerateInteger));
            info.AddValue("StuffCode", m_strStuffCode, typeof(String));
            info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
            info.AddValue("MakeMan", m_strMakeMan, typeof(String));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("EditMan", m_strEditMan, typeof(String));
            info.AddValue("EditTime", m_EditTime, typeof(DateTime));
            info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
            info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(String));
        }
        /// <summary>
        /// Reads fifteen values one after another in exactly the order XmlSerialize writes them,
        /// with no names to match by: a value inserted, removed or moved in one method but not the
        /// other shifts every later value onto the wrong field or type.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // A new XmlSerializer is made for each value's type, and each Deserialize call
            // consumes the next element from the reader.
            XmlSerializer serializer = new XmlSerializer(typeof(String));
            m_strHandlerCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitTypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strUnitCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_TypeCode = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strStuffCode = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strMakeMan = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strEditMan = (String)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_EditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(String));
            m_strRemark = (String)serializer.Deserialize(reader);
        }
        /// <summary>
        /// Writes each value as its own XmlSerializer element, in the fixed order XmlDeserialize
        /// relies on; this method adds no wrapper element around the fifteen.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer,m_strHandlerCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer,m_UnitTypeCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_TypeCode);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strStuffCode);
            serializer = new XmlSerializer(typeof(CoBooleanType));
            serializer.Serialize(writer, m_IsFail);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strMakeMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_MakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromMakeTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToMakeTime);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strEditMan);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_EditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToEditTime);
            serializer = new XmlSerializer(typeof(String));
            serializer.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// Returns a new record through the copy constructor, holding the same field values as this
        /// one; the result is typed object, so callers cast it back.
        /// </summary>
        public override object Clone()
        {
            return new TBrAssetHandler(this);
        }

        /// <summary>
        /// Stores each value in the Hashtable under the same key names used for binary
        /// serialization, through the type-specific JsonSet helpers.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "HandlerCode", m_strHandlerCode);
            JsonSetEnumerateInteger(element, "UnitTypeCode", m_UnitTypeCode);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetEnumerateInteger(element, "TypeCode", m_TypeCode);
            JsonSetString(element, "StuffCode", m_strStuffCode);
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
        /// Reads the same fifteen keys back with the matching JsonGet helpers and assigns the
        /// fields directly, skipping the trimming setters; the key strings must stay equal to those
        /// in SaveToJsonElement.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strHandlerCode = JsonGetString(element, "HandlerCode");
            m_UnitTypeCode = JsonGetEnumerateInteger(element, "UnitTypeCode");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_TypeCode =JsonGetEnumerateInteger(element, "TypeCode");
            m_strStuffCode = JsonGetString(element, "StuffCode");
            m_IsFail = JsonGetBooleanType(element, "IsFail");
            m_strMakeMan = JsonGetString(element, "MakeMan");
            m_MakeTime=JsonGetDateTime(element, "MakeTime");
            m_FromMakeTime =JsonGetDateTime(element, "FromMakeTime");
            m_ToMakeTime =JsonGetDateTime(element, "ToMakeTime");
            m_strEditMan = JsonGetString(element, "EditMan");
            m_EditTime = JsonGetDateTime(element, "EditTime");
            m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
            m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
