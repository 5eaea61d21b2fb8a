/*
 * Holds one favourite-entry record and moves it in and out of four forms: a copy, a
 * SerializationInfo key/value bag, a sequential XML stream, and a Hashtable handled by the base
 * type's JSON helpers. It derives from TBoDatum and overrides its Serialize/Deserialize,
 * XmlSerialize/XmlDeserialize, SaveToJsonElement/LoadFromJsonElement and Clone hooks, each of
 * which walks the same 22 fields in the same order. String properties trim on assignment, while
 * every load path writes straight to the fields and so keeps whatever text it reads. Adding a
 * field means changing both constructors, a property and all six conversion methods together.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    /// <summary>
    /// Marked serializable so runtime formatters accept the type; it pairs with the protected
    /// constructor below that takes SerializationInfo and StreamingContext.
    /// </summary>
    [Serializable]
    public class TBrUserFavoriteInfo : TBoDatum
    {
        /// <summary>
        /// Each field backs one public property; the m_str prefix marks the string fields, which
        /// the parameterless constructor starts as string.Empty.
        /// </summary>
        private string m_strUserFavoriteCode;
        private string m_strFavoriteCode;
        private string m_strResourceCode;
        private CoEnumerateInteger m_FavoriteSource;
        private string m_strUnitCode;
        private string m_strUserCode;
        private DateTime m_CreateDate;
        /// <summary>
        /// The From/To pairs around CreateDate, MakeTime and EditTime are stored and transported
        /// like any other field; the parameterless constructor leaves them at default(DateTime),
        /// which equals DateTime.MinValue, and nothing in this class checks that From is not later
        /// than To.
        /// </summary>
        private DateTime m_FromCreateDate;
        private DateTime m_ToCreateDate;
        private CoEnumerateInteger m_FavoriteType;
        private string m_strFavoriteURL;
        /// <summary>
        /// CoBooleanType rather than bool, so a flag can hold CoBooleanType.Unknown, the value the
        /// parameterless constructor gives both flags, where a bool would have to pick true or
        /// false.
        /// </summary>
        private CoBooleanType m_IsDelete;
        private CoBooleanType m_IsFail;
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
        /// Gives every string field string.Empty, both enumerations Unknown and the three single
        /// timestamps DateTime.MinValue; the six From/To bounds are not listed but get the same
        /// MinValue through default initialisation, so reading any string property of a fresh
        /// instance never yields null.
        /// </summary>
        public TBrUserFavoriteInfo()
        {
            m_strUserFavoriteCode = string.Empty;
            m_strFavoriteCode = string.Empty;
            m_strResourceCode = string.Empty;
            m_FavoriteSource = CoEnumerateInteger.Unknown;
            m_strUnitCode = string.Empty;
            m_strUserCode = string.Empty;
            m_CreateDate = DateTime.MinValue;
            m_FavoriteType = CoEnumerateInteger.Unknown;
            m_strFavoriteURL = string.Empty;
            m_IsDelete = CoBooleanType.Unknown;
            m_IsFail = CoBooleanType.Unknown;
            m_strMakeMan = string.Empty;
            m_MakeTime = DateTime.MinValue;
            m_strEditMan = string.Empty;
            m_EditTime = DateTime.MinValue;
            m_strRemark = string.Empty;
        }
        /// <summary>
        /// Copies every field, the From/To bounds included, by reading the public getters, which
        /// return the raw fields, so the copy matches field for field and no Trim is reapplied;
        /// DateTime values are copied by value and the shared strings are immutable.
        /// </summary>
        public TBrUserFavoriteInfo(TBrUserFavoriteInfo reference)
        {
            // With a null reference the constructor returns at once and, because it does not chain
            // to the parameterless constructor, the string fields stay null rather than
            // string.Empty.
            if (reference == null) return;

            m_strUserFavoriteCode = reference.UserFavoriteCode;
            m_strFavoriteCode = reference.FavoriteCode;
            m_strResourceCode = reference.ResourceCode;
            m_FavoriteSource = reference.FavoriteSource;
            m_strUnitCode = reference.UnitCode;
            m_strUserCode = reference.UserCode;
            m_CreateDate = reference.CreateDate;
            m_FromCreateDate = reference.FromCreateDate;
            m_ToCreateDate = reference.ToCreateDate;
            m_FavoriteType = reference.FavoriteType;
            m_strFavoriteURL = reference.FavoriteURL;
            m_IsDelete = reference.IsDelete;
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
        /// The body is empty, so nothing here reads the stored keys; whatever restores the fields
        /// has to come from the base constructor, and Deserialize below is the override that knows
        /// the key names.
        /// </summary>
        protected TBrUserFavoriteInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public string UserFavoriteCode
        {
            get
            {
                return m_strUserFavoriteCode;
            }
            set
            {
                // All string properties share this rule: the setter stores value.Trim(), so
                // assigning "  F001 " stores "F001", and assigning null throws
                // NullReferenceException before anything is stored.
                m_strUserFavoriteCode = value.Trim();
            }
        }
        public string FavoriteCode
        {
            get
            {
                return m_strFavoriteCode;
            }
            set
            {
                m_strFavoriteCode = value.Trim();
            }
        }
        public string ResourceCode
        {
            get
            {
                return m_strResourceCode;
            }
            set
            {
                m_strResourceCode = value.Trim();
            }
        }
        /// <summary>
        /// FavoriteSource and FavoriteType are stored exactly as given, with no check on which
        /// CoEnumerateInteger value is passed.
        /// </summary>
        public CoEnumerateInteger FavoriteSource
        {
            get
            {
                return m_FavoriteSource;
            }
            set
            {
                m_FavoriteSource = value;
            }
        }
        public string UnitCode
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
        public string UserCode
        {
            get
            {
                return m_strUserCode;
            }
            set
            {
                m_strUserCode = value.Trim();
            }
        }
        /// <summary>
        /// Unlike the string properties, the DateTime setters store the value as given, with no
        /// range check or Kind conversion, so a Local and a Utc time for the same instant stay
        /// distinct values.
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                return m_CreateDate;
            }
            set
            {
                m_CreateDate = value;
            }
        }
        public DateTime FromCreateDate
        {
            get
            {
                return m_FromCreateDate;
            }
            set
            {
                m_FromCreateDate = value;
            }
        }
        public DateTime ToCreateDate
        {
            get
            {
                return m_ToCreateDate;
            }
            set
            {
                m_ToCreateDate = value;
            }
        }
        public CoEnumerateInteger FavoriteType
        {
            get
            {
                return m_FavoriteType;
            }
            set
            {
                m_FavoriteType = value;
            }
        }
        public string FavoriteURL
        {
            get
            {
                return m_strFavoriteURL;
            }
            set
            {
                m_strFavoriteURL = value.Trim();
            }
        }
        public CoBooleanType IsDelete
        {
            get
            {
                return m_IsDelete;
            }
            set
            {
                m_IsDelete = value;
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
        public string MakeMan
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
        public string EditMan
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
        /// <summary>
        /// Remark is trimmed like the other strings, so leading or trailing blanks and line breaks
        /// are dropped on assignment; text loaded by the conversion methods is not trimmed.
        /// </summary>
        public string Remark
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
        /// Reads back the 22 keys written by Serialize; the key strings and requested types must
        /// match that method exactly, since SerializationInfo looks entries up by name and throws
        /// SerializationException when one is missing, as it would be for data written before a new
        /// field was added.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Values land directly in the fields, bypassing the property setters, so untrimmed
            // text survives the round-trip and a string stored as null comes back as null.
            m_strUserFavoriteCode = info.GetString("UserFavoriteCode");
            m_strFavoriteCode = info.GetString("FavoriteCode");
            m_strResourceCode = info.GetString("ResourceCode");
            // GetValue with the target type returns object, hence the explicit cast; if the type
            // named here differs from the one used in Serialize, the mismatch surfaces as a
            // conversion or cast error at load time.
            m_FavoriteSource = (CoEnumerateInteger)info.GetValue("FavoriteSource", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_strUserCode = info.GetString("UserCode");
            m_CreateDate = info.GetDateTime("CreateDate");
            m_FromCreateDate = info.GetDateTime("FromCreateDate");
            m_ToCreateDate = info.GetDateTime("ToCreateDate");
            m_FavoriteType = (CoEnumerateInteger)info.GetValue("FavoriteType", typeof(CoEnumerateInteger));
            m_strFavoriteURL = info.GetString("FavoriteURL");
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
            m_strRemark = info.GetString("Remark");
        }
        /// <summary>
        /// Writes each field under a key equal to its property name, passing the declared type so
        /// the entry is recorded as string, DateTime or the Co type even when the value is null;
        /// renaming a key here without the same change in Deserialize breaks every later load.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("UserFavoriteCode", m_strUserFavoriteCode, typeof(string));
            info.AddValue("FavoriteCode", m_strFavoriteCode, typeof(string));
            info.AddValue("ResourceCode", m_strResourceCode, typeof(string));
            info.AddValue("FavoriteSource", m_FavoriteSource, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("UserCode", m_strUserCode, typeof(string));
            info.AddValue("CreateDate", m_CreateDate, typeof(DateTime));
            info.AddValue("FromCreateDate", m_FromCreateDate, typeof(DateTime));
            info.AddValue("ToCreateDate", m_ToCreateDate, typeof(DateTime));
            info.AddValue("FavoriteType", m_FavoriteType, typeof(CoEnumerateInteger));
            info.AddValue("FavoriteURL", m_strFavoriteURL, typeof(string));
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
        /// Reads the fields back purely by position: each XmlSerializer consumes the next element
        /// from the reader, so this sequence must match XmlSerialize line for line. Example:
        /// swapping UnitCode and UserCode in only one of the two methods raises no error, since
        /// both are strings, and the unit code silently ends up in UserCode; swapping a string with
        /// a DateTime instead fails with InvalidOperationException because the element name
        /// differs.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;
            // A fresh XmlSerializer is built for each value; the type passed decides which root
            // element it expects, such as string for text and dateTime for DateTime values.
            serializer = new XmlSerializer(typeof(string));
            m_strUserFavoriteCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFavoriteCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strResourceCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_FavoriteSource = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUserCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_CreateDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromCreateDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToCreateDate = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_FavoriteType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFavoriteURL = (string)serializer.Deserialize(reader);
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
            m_strRemark = (string)serializer.Deserialize(reader);
        }
        /// <summary>
        /// Writes one standalone XML element per field, in declaration order, through the same
        /// writer. The element names carry only the value type, not the field name, so order is the
        /// only thing that tells XmlDeserialize which field each element belongs to.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUserFavoriteCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFavoriteCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strResourceCode);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_FavoriteSource);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUserCode);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_CreateDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromCreateDate);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToCreateDate);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_FavoriteType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFavoriteURL);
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
            serializer.Serialize(writer, m_strRemark);
        }
        /// <summary>
        /// Builds the clone through the copy constructor, so it starts equal field for field, and
        /// later setter calls on either object leave the other unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrUserFavoriteInfo(this);
        }
        /// <summary>
        /// Stores each field in the Hashtable under the same key names the binary path uses,
        /// picking the base type's helper by field type: string, CoEnumerateInteger, DateTime or
        /// CoBooleanType. How each helper encodes its value is decided by TBoDatum, not here.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "UserFavoriteCode", m_strUserFavoriteCode);
            JsonSetString(element, "FavoriteCode", m_strFavoriteCode);
            JsonSetString(element, "ResourceCode", m_strResourceCode);
            JsonSetEnumerateInteger(element, "FavoriteSource", m_FavoriteSource);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "UserCode", m_strUserCode);
            JsonSetDateTime(element, "CreateDate", m_CreateDate);
            JsonSetDateTime(element, "FromCreateDate", m_FromCreateDate);
            JsonSetDateTime(element, "ToCreateDate", m_ToCreateDate);
            JsonSetEnumerateInteger(element, "FavoriteType", m_FavoriteType);
            JsonSetString(element, "FavoriteURL", m_strFavoriteURL);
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
        /// Mirrors SaveToJsonElement, reading the same keys with the matching typed helpers and
        /// writing straight to the fields, so no Trim is applied; a key renamed in only one of the
        /// two methods is not found on reload, and the result then depends on how the base getters
        /// treat an absent key.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strUserFavoriteCode = JsonGetString(element, "UserFavoriteCode");
            m_strFavoriteCode = JsonGetString(element, "FavoriteCode");
            m_strResourceCode = JsonGetString(element, "ResourceCode");
            m_FavoriteSource = JsonGetEnumerateInteger(element, "FavoriteSource");
            m_strUnitCode = JsonGetString(element, "UnitCode");
            m_strUserCode = JsonGetString(element, "UserCode");
            m_CreateDate = JsonGetDateTime(element, "CreateDate");
            m_FromCreateDate = JsonGetDateTime(element, "FromCreateDate");
            m_ToCreateDate = JsonGetDateTime(element, "ToCreateDate");
            m_FavoriteType = JsonGetEnumerateInteger(element, "FavoriteType");
            m_strFavoriteURL = JsonGetString(element, "FavoriteURL");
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
            m_strRemark = JsonGetString(element, "Remark");
        }
    }
}
