/*
 * Carries one file record: an id, a type, link and file codes, a name, a size, and upload and
 * last-edit times, plus From/To pairs for the size and for both times. Its fourteen fields move
 * through four formats: binary serialization with SerializationInfo, XML with XmlSerializer, a
 * Hashtable handed to the base JSON helpers, and Clone through the copy constructor. Binary and
 * JSON match each value by key name. XML relies only on element order, so XmlSerialize and
 * XmlDeserialize must list the fields in the same sequence. The string setters trim their input,
 * while every other setter stores its value unchanged.
 */
namespace Galnolor.EpsInterface.Helper.File
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Xml;
    using System.Xml.Serialization;
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;

    /// <summary>
    /// TBrFileList
    /// </summary>
    [Serializable]
    public class TBrFileList : TBoDatum
    {
        /// <summary>
        /// RecId, LinkCode, FileCode and FileName start empty, and a value set through their
        /// properties is trimmed. Values that arrive through the copy constructor, deserialization
        /// or JSON loading are stored as read, without trimming.
        /// </summary>
        private string m_strRecId;
        private CoEnumerateInteger m_FileType;
        private string m_strLinkCode;
        private string m_strFileCode;
        private string m_strFileName;
        /// <summary>
        /// The three sizes start at -1.0 rather than zero, so on a freshly built object they read
        /// -1 until a value is assigned.
        /// </summary>
        private decimal m_decFileSize;
        private decimal m_decFromFileSize;
        private decimal m_decToFileSize;
        /// <summary>
        /// Only UploadTime and LastEditTime are set to DateTime.MinValue in the default
        /// constructor. The four From/To times are left unset, so they hold the DateTime default,
        /// which is also MinValue.
        /// </summary>
        private DateTime m_UploadTime;
        private DateTime m_FromUploadTime;
        private DateTime m_ToUploadTime;
        private DateTime m_LastEditTime;
        private DateTime m_FromLastEditTime;
        private DateTime m_ToLastEditTime;

        /// <summary>
        /// Construct method
        /// </summary>
        public TBrFileList()
        {
            m_strRecId = string.Empty;
            // FileType starts at CoEnumerateInteger.Unknown.
            m_FileType = CoEnumerateInteger.Unknown;
            m_strLinkCode = string.Empty;
            m_strFileCode = string.Empty;
            m_strFileName = string.Empty;
            m_decFileSize = -1.0M;
            m_decFromFileSize = -1.0M;
            m_decToFileSize = -1.0M;
            m_UploadTime = DateTime.MinValue;
            m_LastEditTime = DateTime.MinValue;
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrFileList(TBrFileList reference)
        {
            // A null reference returns before any field is set, so every field keeps its type
            // default. The strings are null and the sizes are 0, unlike the empty strings and -1
            // sizes that the default constructor gives.
            if (reference == null) return;
            // Values come through the reference's getters and are assigned straight to the fields,
            // bypassing the setters, so each is copied exactly as stored.
            m_strRecId = reference.RecId;
            m_FileType = reference.FileType;
            m_strLinkCode = reference.LinkCode;
            m_strFileCode = reference.FileCode;
            m_strFileName = reference.FileName;
            m_decFileSize = reference.FileSize;
            m_decFromFileSize = reference.FromFileSize;
            m_decToFileSize = reference.ToFileSize;
            m_UploadTime = reference.UploadTime;
            m_FromUploadTime = reference.FromUploadTime;
            m_ToUploadTime = reference.ToUploadTime;
            m_LastEditTime = reference.LastEditTime;
            m_FromLastEditTime = reference.FromLastEditTime;
            m_ToLastEditTime = reference.ToLastEditTime;
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrFileList(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Each value is read under the same key that Serialize writes. A key missing from info
            // makes these Get calls throw SerializationException, so a key renamed here must also
            // be renamed in Serialize and in Deserialize.
            m_strRecId = info.GetString("RecId");
            // FileType is fetched with GetValue and its declared type, then cast, because
            // SerializationInfo has no typed getter for it.
            m_FileType = (CoEnumerateInteger)info.GetValue("FileType", typeof(CoEnumerateInteger));
            m_strLinkCode = info.GetString("LinkCode");
            m_strFileCode = info.GetString("FileCode");
            m_strFileName = info.GetString("FileName");
            m_decFileSize = info.GetDecimal("FileSize");
            m_decFromFileSize = info.GetDecimal("FromFileSize");
            m_decToFileSize = info.GetDecimal("ToFileSize");
            m_UploadTime = info.GetDateTime("UploadTime");
            m_FromUploadTime = info.GetDateTime("FromUploadTime");
            m_ToUploadTime = info.GetDateTime("ToUploadTime");
            m_LastEditTime = info.GetDateTime("LastEditTime");
            m_FromLastEditTime = info.GetDateTime("FromLastEditTime");
            m_ToLastEditTime = info.GetDateTime("ToLastEditTime");
        }

        /// <summary>
        /// RecId
        /// </summary>
        public string RecId
        {
            get
            {
                return m_strRecId;
            }
            set
            {
                // Trim makes "  R01 " become "R01" and an all-blank string become empty. Assigning
                // null throws NullReferenceException from Trim, so null cannot be set through this
                // property.
                m_strRecId = value.Trim();
            }
        }

        /// <summary>
        /// FileType
        /// </summary>
        public CoEnumerateInteger FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                m_FileType = value;
            }
        }

        /// <summary>
        /// LinkCode
        /// </summary>
        public string LinkCode
        {
            get
            {
                return m_strLinkCode;
            }
            set
            {
                // Trimmed like RecId; a null value throws in Trim.
                m_strLinkCode = value.Trim();
            }
        }

        /// <summary>
        /// FileCode
        /// </summary>
        public string FileCode
        {
            get
            {
                return m_strFileCode;
            }
            set
            {
                // Trimmed like RecId; a null value throws in Trim.
                m_strFileCode = value.Trim();
            }
        }

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get
            {
                return m_strFileName;
            }
            set
            {
                // Trimmed like RecId; a null value throws in Trim.
                m_strFileName = value.Trim();
            }
        }

        /// <summary>
        /// FileSize
        /// </summary>
        public decimal FileSize
        {
            get
            {
                return m_decFileSize;
            }
            set
            {
                // No range check is made, so negative values such as the initial -1 are stored as
                // given.
                m_decFileSize = value;
            }
        }

        /// <summary>
        /// FromFileSize
        /// </summary>
        public decimal FromFileSize
        {
            get
            {
                return m_decFromFileSize;
            }
            set
            {
                // Stored as given; nothing checks this value against ToFileSize.
                m_decFromFileSize = value;
            }
        }

        /// <summary>
        /// ToFileSize
        /// </summary>
        public decimal ToFileSize
        {
            get
            {
                return m_decToFileSize;
            }
            set
            {
                m_decToFileSize = value;
            }
        }

        /// <summary>
        /// UploadTime
        /// </summary>
        public DateTime UploadTime
        {
            get
            {
                return m_UploadTime;
            }
            set
            {
                // Stored as given, DateTime Kind included; nothing converts the value.
                m_UploadTime = value;
            }
        }

        /// <summary>
        /// FromUploadTime
        /// </summary>
        public DateTime FromUploadTime
        {
            get
            {
                return m_FromUploadTime;
            }
            set
            {
                m_FromUploadTime = value;
            }
        }

        /// <summary>
        /// ToUploadTime
        /// </summary>
        public DateTime ToUploadTime
        {
            get
            {
                return m_ToUploadTime;
            }
            set
            {
                m_ToUploadTime = value;
            }
        }

        /// <summary>
        /// LastEditTime
        /// </summary>
        public DateTime LastEditTime
        {
            get
            {
                return m_LastEditTime;
            }
            set
            {
                m_LastEditTime = value;
            }
        }

        /// <summary>
        /// FromLastEditTime
        /// </summary>
        public DateTime FromLastEditTime
        {
            get
            {
                return m_FromLastEditTime;
            }
            set
            {
                m_FromLastEditTime = value;
            }
        }

        /// <summary>
        /// ToLastEditTime
        /// </summary>
        public DateTime ToLastEditTime
        {
            get
            {
                return m_ToLastEditTime;
            }
            set
            {
                m_ToLastEditTime = value;
            }
        }


        /// <summary>
        /// Deserialize from serialization
        /// </summary>
        /// <param name="info">serialization information</param>
        /// <param name="context">streaming context</param>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            // Repeats the serialization constructor's reads key for key. The two must stay in step
            // with each other and with the keys written by Serialize.
            m_strRecId = info.GetString("RecId");
            m_FileType = (CoEnumerateInteger)info.GetValue("FileType", typeof(CoEnumerateInteger));
            m_strLinkCode = info.GetString("LinkCode");
            m_strFileCode = info.GetString("FileCode");
            m_strFileName = info.GetString("FileName");
            m_decFileSize = info.GetDecimal("FileSize");
            m_decFromFileSize = info.GetDecimal("FromFileSize");
            m_decToFileSize = info.GetDecimal("ToFileSize");
            m_UploadTime = info.GetDateTime("UploadTime");
            m_FromUploadTime = info.GetDateTime("FromUploadTime");
            m_ToUploadTime = info.GetDateTime("ToUploadTime");
            m_LastEditTime = info.GetDateTime("LastEditTime");
            m_FromLastEditTime = info.GetDateTime("FromLastEditTime");
            m_ToLastEditTime = info.GetDateTime("ToLastEditTime");
        }

        /// <summary>
        /// Serialize into serialization
        /// </summary>
        /// <param name="info">serialization information</param>
        /// <param name="context">streaming context</param>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            // Writes each field under the key that the constructor and Deserialize read back, and
            // declares its type explicitly.
            info.AddValue("RecId", m_strRecId, typeof(string));
            info.AddValue("FileType", m_FileType, typeof(CoEnumerateInteger));
            info.AddValue("LinkCode", m_strLinkCode, typeof(string));
            info.AddValue("FileCode", m_strFileCode, typeof(string));
            info.AddValue("FileName", m_strFileName, typeof(string));
            info.AddValue("FileSize", m_decFileSize, typeof(decimal));
            info.AddValue("FromFileSize", m_decFromFileSize, typeof(decimal));
            info.AddValue("ToFileSize", m_decToFileSize, typeof(decimal));
            info.AddValue("UploadTime", m_UploadTime, typeof(DateTime));
            info.AddValue("FromUploadTime", m_FromUploadTime, typeof(DateTime));
            info.AddValue("ToUploadTime", m_ToUploadTime, typeof(DateTime));
            info.AddValue("LastEditTime", m_LastEditTime, typeof(DateTime));
            info.AddValue("FromLastEditTime", m_FromLastEditTime, typeof(DateTime));
            info.AddValue("ToLastEditTime", m_ToLastEditTime, typeof(DateTime));
        }

        /// <summary>
        /// XmlDeserialize from serialization
        /// </summary>
        /// <param name="reader">serialization reader</param>
        protected override void XmlDeserialize(XmlReader reader)
        {
            // The XML carries no field names, so each value is read by a serializer for its type,
            // one after another. If two same-typed fields such as LinkCode and FileCode were
            // swapped in order, they would load into each other's fields without error. An element
            // of the wrong type makes Deserialize throw InvalidOperationException.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strRecId = (string)serializer.Deserialize(reader);
            // A new serializer is created whenever the expected type changes, because each
            // XmlSerializer reads only its own root type.
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_FileType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strLinkCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFileCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strFileName = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFileSize = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decFromFileSize = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(decimal));
            m_decToFileSize = (decimal)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_UploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromUploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToUploadTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_LastEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromLastEditTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToLastEditTime = (DateTime)serializer.Deserialize(reader);
        }

        /// <summary>
        /// XmlSerialize into serialization
        /// </summary>
        /// <param name="writer">serialization writer</param>
        protected override void XmlSerialize(XmlWriter writer)
        {
            // Writes fourteen root elements to the same writer in field order: RecId, then
            // FileType, then LinkCode, and so on. XmlDeserialize reads them back in exactly this
            // sequence.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strRecId);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_FileType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strLinkCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileName);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFileSize);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decFromFileSize);
            serializer = new XmlSerializer(typeof(decimal));
            serializer.Serialize(writer, m_decToFileSize);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_UploadTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromUploadTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToUploadTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_LastEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromLastEditTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToLastEditTime);
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // The copy holds the same field values through the copy constructor and is not trimmed
            // again.
            return new TBrFileList(this);
        }

        /// <summary>
        /// Save object to JSON element
        /// </summary>
        /// <param name="element">target</param>
        protected override void SaveToJsonElement(System.Collections.Hashtable element)
        {
            // Each field is written into the Hashtable under the same name used by the binary
            // keys, through the typed base helper that matches its type.
            JsonSetString(element, "RecId", m_strRecId);
            JsonSetEnumerateInteger(element, "FileType", m_FileType);
            JsonSetString(element, "LinkCode", m_strLinkCode);
            JsonSetString(element, "FileCode", m_strFileCode);
            JsonSetString(element, "FileName", m_strFileName);
            JsonSetDecimal(element, "FileSize", m_decFileSize);
            JsonSetDecimal(element, "FromFileSize", m_decFromFileSize);
            JsonSetDecimal(element, "ToFileSize", m_decToFileSize);
            JsonSetDateTime(element, "UploadTime", m_UploadTime);
            JsonSetDateTime(element, "FromUploadTime", m_FromUploadTime);
            JsonSetDateTime(element, "ToUploadTime", m_ToUploadTime);
            JsonSetDateTime(element, "LastEditTime", m_LastEditTime);
            JsonSetDateTime(element, "FromLastEditTime", m_FromLastEditTime);
            JsonSetDateTime(element, "ToLastEditTime", m_ToLastEditTime);
        }

        /// <summary>
        /// Load object from JSON element
        /// </summary>
        /// <param name="element">source</param>
        protected override void LoadFromJsonElement(System.Collections.Hashtable element)
        {
            // Each key is read back through the matching typed helper, and the value is assigned
            // straight to its field, bypassing the setters, so strings loaded here are not
            // trimmed.
            m_strRecId = JsonGetString(element, "RecId");
            m_FileType = JsonGetEnumerateInteger(element, "FileType");
            m_strLinkCode = JsonGetString(element, "LinkCode");
            m_strFileCode = JsonGetString(element, "FileCode");
            m_strFileName = JsonGetString(element, "FileName");
            m_decFileSize = JsonGetDecimal(element, "FileSize");
            m_decFromFileSize = JsonGetDecimal(element, "FromFileSize");
            m_decToFileSize = JsonGetDecimal(element, "ToFileSize");
            m_UploadTime = JsonGetDateTime(element, "UploadTime");
            m_FromUploadTime = JsonGetDateTime(element, "FromUploadTime");
            m_ToUploadTime = JsonGetDateTime(element, "ToUploadTime");
            m_LastEditTime = JsonGetDateTime(element, "LastEditTime");
            m_FromLastEditTime = JsonGetDateTime(element, "FromLastEditTime");
            m_ToLastEditTime = JsonGetDateTime(element, "ToLastEditTime");
        }
    }
}
