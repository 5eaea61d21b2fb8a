/*
 * Holds one authorization record of thirteen fields and moves it between memory and three stored
 * forms: a SerializationInfo, a sequence of XML elements and a JSON Hashtable. The constructors,
 * the trimming property setters or one of the load methods fill the record, and each load method
 * mirrors its save method field for field. Clone goes through the copy constructor. The copy
 * constructor and every save and load method list the fields by hand. Adding or renaming a field
 * therefore means editing all of them together, with the same key and, for XML, the same position.
 */
using System;
using System.Xml;
using System.Data;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
	/// <summary>
	/// 流行设置日记录
	/// </summary>
	[Serializable]
    public class TBrEpidemicAuthorizeSet : TBoDatum
    {
		/// <summary>
		/// Stored trimmed only when set through AuthorizeMan; the load methods assign it exactly as
		/// received.
		/// </summary>
		private  string				             m_strAuthorizeMan;                                               //流行设置日之外的授予人          
		/// <summary>
		/// The setter trims only the ends, so " 重症,一般 " becomes "重症,一般" and the comma-separated
		/// items inside are left as they are.
		/// </summary>
		private  string				             m_strAuthorizeRange;                                             //授予范围，如"重症,一般"        
		private  CoEnumerateInteger              m_AuthorizeType;                                                 //修改类别，修改流行设置日之外的菜单。授予权限时不可修改(此时该记录还未保存)        
        /// <summary>
        /// Starts as CoBooleanType.Unknown until it is set or loaded.
        /// </summary>
        private CoBooleanType                    m_IsFail;                                                        //是否作废        
		private  string				             m_strMakeMan;                                                    //创建人          
        private  DateTime			             m_MakeTime;                                                      //创建时间        
        /// <summary>
        /// This field and m_ToMakeTime, m_FromEditTime and m_ToEditTime are not assigned by the
        /// parameterless constructor, so they keep default(DateTime), which equals
        /// DateTime.MinValue; they are copied, saved and loaded like the other fields.
        /// </summary>
        private  DateTime			             m_FromMakeTime;                                                     
        private  DateTime			             m_ToMakeTime;                                                       
		private  string				             m_strEditMan;                                                    //修改人          
        private  DateTime			             m_EditTime;                                                      //修改时间        
        private  DateTime			             m_FromEditTime;                                                     
        private  DateTime			             m_ToEditTime;                                                       
		private  string				             m_strRemark;                       
		
		/// <summary>
		/// Starts the string fields as empty rather than null and both enumerations as Unknown.
		/// </summary>
		public TBrEpidemicAuthorizeSet()
        {
			m_strAuthorizeMan = string.Empty;
			m_strAuthorizeRange = string.Empty;
			m_AuthorizeType = CoEnumerateInteger.Unknown;
            m_IsFail = CoBooleanType.Unknown;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
            
		}
		
		/// <summary>
		/// Copies each field of reference through its getters, which return the stored values, so
		/// nothing is trimmed a second time. A null reference returns at once and leaves every
		/// field at its type default, which is null for the strings, instead of the values the
		/// parameterless constructor sets.
		/// </summary>
		public TBrEpidemicAuthorizeSet(TBrEpidemicAuthorizeSet reference)
		{
			if (reference == null)
				return;

           
			m_strAuthorizeMan = reference.AuthorizeMan;
			m_strAuthorizeRange = reference.AuthorizeRange;
			m_AuthorizeType = reference.AuthorizeType;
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
        /// Passes info and context to the base constructor and reads no field itself; the key names
        /// for these fields are those that Serialize writes.
        /// </summary>
        protected TBrEpidemicAuthorizeSet(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        public string AuthorizeMan
        {
			get
			{
				return m_strAuthorizeMan;
			}
			set
			{
				// Trim removes leading and trailing white space and is called on value itself, so
				// assigning null throws here; MakeMan, EditMan and Remark behave the same way.
				m_strAuthorizeMan = value.Trim();
			}
		}
		
		public string AuthorizeRange
        {
			get
			{
				return m_strAuthorizeRange;
			}
			set
			{
				m_strAuthorizeRange = value.Trim();
			}
		}
        
        public CoEnumerateInteger AuthorizeType
        {
			get
			{
				return m_AuthorizeType;
			}
			set
			{
				m_AuthorizeType = value;
			}
		}
		
		/// <summary>
		/// 是否作废
		/// </summary>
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
		
		/// <summary>
		/// FromMakeTime and ToMakeTime are plain pass-throughs; nothing here relates them to
		/// MakeTime or to each other, so any pair of values is accepted.
		/// </summary>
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
        /// Reads each field by the key Serialize writes. The SerializationInfo getters throw
        /// SerializationException when a key is absent, so data saved without any one of these
        /// thirteen names cannot be loaded here. Strings are assigned directly and are not trimmed.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
			m_strAuthorizeMan = info.GetString("AuthorizeMan");
			m_strAuthorizeRange = info.GetString("AuthorizeRange");
			// GetValue returns object, so the result is cast back to the type given to AddValue in
			// Serialize.
			m_AuthorizeType = (CoEnumerateInteger)info.GetValue("AuthorizeType", typeof(CoEnumerateInteger));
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
		/// Writes each field under its property name with an explicit type. These names are what
		/// Deserialize reads back, so renaming one on either side stops the other from finding it.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
			info.AddValue("AuthorizeMan", m_strAuthorizeMan, typeof(string));
			info.AddValue("AuthorizeRange", m_strAuthorizeRange, typeof(string));
			info.AddValue("AuthorizeType", m_AuthorizeType, typeof(CoEnumerateInteger));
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
        /// Reads the values by position and checks no names: each Deserialize call consumes the
        /// next element from reader, so this order must match XmlSerialize exactly. Swapping two
        /// adjacent string reads would still load but would put each value into the wrong field.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
			// One serializer per value kind is built on every call and reused for each field of
			// that kind.
			XmlSerializer stringSerializer = new XmlSerializer(typeof(string));
			XmlSerializer dateSerializer = new XmlSerializer(typeof(DateTime));
			XmlSerializer enumerateSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			XmlSerializer booleanSerializer = new XmlSerializer(typeof(CoBooleanType));
			m_strAuthorizeMan = (string)stringSerializer.Deserialize(reader);
			m_strAuthorizeRange = (string)stringSerializer.Deserialize(reader);
			m_AuthorizeType = (CoEnumerateInteger)enumerateSerializer.Deserialize(reader);
            m_IsFail = (CoBooleanType)booleanSerializer.Deserialize(reader);
			m_strMakeMan = (string)stringSerializer.Deserialize(reader);
			m_MakeTime = (DateTime)dateSerializer.Deserialize(reader);
			m_FromMakeTime = (DateTime)dateSerializer.Deserialize(reader);
			m_ToMakeTime = (DateTime)dateSerializer.Deserialize(reader);
			m_strEditMan = (string)stringSerializer.Deserialize(reader);
			m_EditTime = (DateTime)dateSerializer.Deserialize(reader);
			m_FromEditTime = (DateTime)dateSerializer.Deserialize(reader);
			m_ToEditTime = (DateTime)dateSerializer.Deserialize(reader);
			m_strRemark = (string)stringSerializer.Deserialize(reader);
            
		}

        /// <summary>
        /// Writes the thirteen values as consecutive elements in a fixed order, and XmlDeserialize
        /// depends on that order.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
			XmlSerializer stringSerializer = new XmlSerializer(typeof(string));
			XmlSerializer dateSerializer = new XmlSerializer(typeof(DateTime));
			XmlSerializer enumerateSerializer = new XmlSerializer(typeof(CoEnumerateInteger));
			XmlSerializer booleanSerializer = new XmlSerializer(typeof(CoBooleanType));
			stringSerializer.Serialize(writer, m_strAuthorizeMan);
			stringSerializer.Serialize(writer, m_strAuthorizeRange);
			enumerateSerializer.Serialize(writer, m_AuthorizeType);
            booleanSerializer.Serialize(writer, m_IsFail);
			stringSerializer.Serialize(writer, m_strMakeMan);
			dateSerializer.Serialize(writer, m_MakeTime);
			dateSerializer.Serialize(writer, m_FromMakeTime);
			dateSerializer.Serialize(writer, m_ToMakeTime);
			stringSerializer.Serialize(writer, m_strEditMan);
			dateSerializer.Serialize(writer, m_EditTime);
			dateSerializer.Serialize(writer, m_FromEditTime);
			dateSerializer.Serialize(writer, m_ToEditTime);
			// Remark is written last and read last, so a new field appended here must also be
			// appended at the end of XmlDeserialize.
			stringSerializer.Serialize(writer, m_strRemark);
            
		}
		
		/// <summary>
		/// Returns a new record built by the copy constructor. Afterwards, assigning a field on one
		/// object does not change the other.
		/// </summary>
		public override object Clone()
        {
			return new TBrEpidemicAuthorizeSet(this);
		}
		
		/// <summary>
		/// Stores each field in the Hashtable under the same key that Serialize uses, through the
		/// base-class helper for its value kind.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
        {
			JsonSetString(element, "AuthorizeMan", m_strAuthorizeMan);
			JsonSetString(element, "AuthorizeRange", m_strAuthorizeRange);
			JsonSetEnumerateInteger(element, "AuthorizeType", m_AuthorizeType);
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
        /// Reads back the keys that SaveToJsonElement writes. What a missing key yields is decided
        /// by the base-class JsonGet helpers.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
			// Values go straight into the fields, so text loaded from JSON is not trimmed the way
			// the property setters trim it.
			m_strAuthorizeMan = JsonGetString(element, "AuthorizeMan");
			m_strAuthorizeRange = JsonGetString(element, "AuthorizeRange");
			m_AuthorizeType = JsonGetEnumerateInteger(element, "AuthorizeType");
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
