/*
 * Holds one upload-file record (a file code, a service code, a file type and three long ids) and
 * converts it between a SerializationInfo bag, a sequence of XML elements, a JSON Hashtable and a
 * copy made by Clone. Each protected override reads or writes the same six fields, so a new field
 * must be added to all of them, and to the copy constructor, to survive every round trip. Only the
 * two string setters trim their input.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Text;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.FileUploadInfo
{
	/// <summary>
	/// 上傳檔案記錄
	/// </summary>
    [Serializable]
    public class TBrFileUploadInfo : TBoDatum
    {
        private string m_strFileCode;
        private string m_strServiceCode;
        private CoEnumerateInteger m_FileType;
        private long m_lAutoId;
        private long m_lFromAutoId;
        private long m_lToAutoId;


        public TBrFileUploadInfo()
        {
            m_strFileCode = string.Empty;
            m_strServiceCode = string.Empty;
            m_FileType = CoEnumerateInteger.Unknown;
            // The ids start at long.MinValue instead of 0, so an id that was never assigned can be
            // told apart from a real id of 0.
            m_lAutoId = long.MinValue;
            m_lFromAutoId = long.MinValue;
            m_lToAutoId = long.MinValue;
        }

        /// <summary>
        /// Copies all six fields straight from the backing values of reference, so no trimming is
        /// applied; Clone relies on this to build its copy.
        /// </summary>
        public TBrFileUploadInfo(TBrFileUploadInfo reference)
        {
            // With a null reference the constructor returns early and does not chain to the
            // parameterless constructor, so the strings stay null and the ids stay 0 instead of
            // empty strings and long.MinValue.
            if (reference == null) return;
            m_strFileCode = reference.FileCode;
            m_strServiceCode = reference.ServiceCode;
            m_FileType = reference.FileType;
            m_lAutoId = reference.AutoId;
            m_lFromAutoId = reference.FromAutoId;
            m_lToAutoId = reference.ToAutoId;
        }


		/// <summary>
		/// The body assigns no field, so what the new instance holds is decided entirely by the
		/// base constructor.
		/// </summary>
		protected TBrFileUploadInfo(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }


		/// <summary>
		/// 檔案代碼
		/// </summary>
		public string FileCode
		{
			get { return m_strFileCode; }
			// The value is trimmed, so " A01 " is stored as "A01"; a null value throws
			// NullReferenceException from Trim instead of being stored, and ServiceCode behaves
			// the same way.
			set { m_strFileCode = value.Trim(); }
		}


		/// <summary>
		/// 服務代碼
		/// </summary>
		public string ServiceCode
		{
			get { return m_strServiceCode; }
			set { m_strServiceCode = value.Trim(); }
		}


		/// <summary>
		/// 檔案類別
		/// </summary>
		public CoEnumerateInteger FileType
		{
			get { return m_FileType; }
			set { m_FileType = value; }
		}


		/// <summary>
		/// 流水號
		/// </summary>
		public long AutoId
		{
			get { return m_lAutoId; }
			set { m_lAutoId = value; }
		}


		/// <summary>
		/// 流水號(起)
		/// </summary>
		public long FromAutoId
		{
			get { return m_lFromAutoId; }
			set { m_lFromAutoId = value; }
		}


		/// <summary>
		/// 流水號(迄)
		/// </summary>
		public long ToAutoId
		{
			get { return m_lToAutoId; }
			set { m_lToAutoId = value; }
		}


        /// <summary>
        /// Reads the six values by name, so their order does not matter, but each key must match
        /// the one written in Serialize; an absent key makes SerializationInfo throw
        /// SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strFileCode = info.GetString("FileCode");
            m_strServiceCode = info.GetString("ServiceCode");
            m_FileType = (CoEnumerateInteger)info.GetValue("FileType", typeof(CoEnumerateInteger));
            m_lAutoId = info.GetInt64("AutoId");
            m_lFromAutoId = info.GetInt64("FromAutoId");
            m_lToAutoId = info.GetInt64("ToAutoId");
        }


        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("FileCode", m_strFileCode, typeof(string));
            info.AddValue("ServiceCode", m_strServiceCode, typeof(string));
            info.AddValue("FileType", m_FileType, typeof(CoEnumerateInteger));
            info.AddValue("AutoId", m_lAutoId, typeof(long));
            info.AddValue("FromAutoId", m_lFromAutoId, typeof(long));
            info.AddValue("ToAutoId", m_lToAutoId, typeof(long));
        }


        /// <summary>
        /// Reads six consecutive XML elements by position, in the exact order XmlSerialize writes
        /// them; reordering either method, or inserting a field in only one, shifts later values
        /// onto the wrong field or fails the read.
        /// </summary>
        protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            System.Xml.Serialization.XmlSerializer serializer;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFileCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strServiceCode = (string)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            m_FileType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lAutoId = (long)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lFromAutoId = (long)serializer.Deserialize(reader);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            m_lToAutoId = (long)serializer.Deserialize(reader);
        }


        /// <summary>
        /// Writes each field as its own root element through a serializer built for its type,
        /// ending with the three ids in AutoId, FromAutoId, ToAutoId order, which XmlDeserialize
        /// must mirror.
        /// </summary>
        protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            System.Xml.Serialization.XmlSerializer serializer;

            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strFileCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strServiceCode);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_FileType);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lAutoId);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lFromAutoId);
            serializer = new System.Xml.Serialization.XmlSerializer(typeof(long));
            serializer.Serialize(writer, m_lToAutoId);
        }


        /// <summary>
        /// Returns a separate instance built by the copy constructor, so later setter calls on the
        /// clone leave this record unchanged.
        /// </summary>
        public override object Clone()
        {
            return new TBrFileUploadInfo(this);
        }


        /// <summary>
        /// Save this entity into the target collection
        /// </summary>
        /// <param name="element">target collection</param>
        protected override void SaveToJsonElement(Hashtable element)
        {
			// These key names are the ones LoadFromJsonElement looks up, so renaming a key on one
			// side alone breaks the pairing for that field.
			JsonSetString(element, "FileCode", m_strFileCode);
			JsonSetString(element, "ServiceCode", m_strServiceCode);
			JsonSetEnumerateInteger(element, "FileType", m_FileType);
			JsonSetLong(element, "AutoId", m_lAutoId);
			JsonSetLong(element, "FromAutoId", m_lFromAutoId);
			JsonSetLong(element, "ToAutoId", m_lToAutoId);
        }


        /// <summary>
        /// Load this entity from the target collection
        /// </summary>
        /// <param name="element">target collection</param>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			m_strFileCode = JsonGetString(element, "FileCode");
			m_strServiceCode = JsonGetString(element, "ServiceCode");
			m_FileType = JsonGetEnumerateInteger(element, "FileType");
			m_lAutoId = JsonGetLong(element, "AutoId");
			m_lFromAutoId = JsonGetLong(element, "FromAutoId");
			m_lToAutoId = JsonGetLong(element, "ToAutoId");
        }
	}
}
