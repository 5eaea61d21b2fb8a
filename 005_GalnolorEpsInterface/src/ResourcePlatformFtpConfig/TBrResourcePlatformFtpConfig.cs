/*
 * Holds one FTP configuration record as a serializable data object derived from TBoDatum, covering
 * connection settings, an IsFail flag, creator and editor audit values, a remark and paired
 * From/To port and time values. Values come in either through the property setters, which trim
 * strings, or through one of four persistence paths: the binary SerializationInfo pair, the
 * positional XML pair, the keyed JSON Hashtable pair, and the copy constructor that Clone uses.
 * None of these paths trims. Each path handles the same twenty fields, and the XML pair must also
 * keep them in the same order on both sides.
 */
using System;
using System.Text;
using System.Xml;
using System.Collections;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
    /// <summary>
    /// TBrResourcePlatformFtpConfig實體物件
    /// </summary>
	[Serializable]
    public class TBrResourcePlatformFtpConfig : TBoDatum
    {
        #region 宣告私用欄位
        /// <summary>
        /// These twenty fields are the whole persisted state. A field added here must also be added
        /// to the copy constructor, Serialize and Deserialize, XmlSerialize and XmlDeserialize, and
        /// both JSON methods, or that path will drop it.
        /// </summary>
        private string      m_strFtpID;                               //FTPID
        private string      m_strFtpName;                               //FTP名稱
        private string      m_strFtpAddress;                               //FTP地址
        private string      m_strFtpCode;                               //FTP用戶名
        private string      m_strFtpPassword;                               //FTP密碼
        private string      m_strFtpDownCode;                               //FTP下載用戶名
        private string      m_strFtpDownPassword;                               //FTP下載密碼
        /// <summary>
        /// A plain int with no range check anywhere in this class, so the setter accepts negative
        /// numbers and values above 65535.
        /// </summary>
        private int         m_nFtpPort;                               //FTP端口
        /// <summary>
        /// FromFtpPort and ToFtpPort are stored and persisted exactly like FtpPort. Nothing in this
        /// class compares them to each other or to FtpPort, so no ordering between them is enforced
        /// here.
        /// </summary>
        private int         m_nFromFtpPort;                               //FTP端口
        private int         m_nToFtpPort;                               //FTP端口
        /// <summary>
        /// A CoBooleanType rather than a bool, so the field can hold CoBooleanType.Unknown as well
        /// as its other values. The parameterless constructor starts it at Unknown.
        /// </summary>
        private CoBooleanType    m_IsFail;                               //是否失效
        private string      m_strMakeMan;                               //製單人
        private DateTime    m_MakeTime;                               //製單日期
        /// <summary>
        /// Like the From/To ports, these time bounds are only stored and persisted. No code here
        /// checks that FromMakeTime precedes ToMakeTime.
        /// </summary>
        private DateTime    m_FromMakeTime;                               //製單日期
        private DateTime    m_ToMakeTime;                               //製單日期
        private string      m_strEditMan;                               //修改人
        private DateTime    m_EditTime;                               //修改日期
        private DateTime    m_FromEditTime;                               //修改日期
        private DateTime    m_ToEditTime;                               //修改日期
        private string      m_strRemark;                               //備註
        #endregion

        /// <summary>
        /// The four From/To time fields are not assigned here. They keep default(DateTime), which
        /// equals DateTime.MinValue, so all six time fields of a new record start at the same
        /// value.
        /// </summary>
        public TBrResourcePlatformFtpConfig()
        {
            m_strFtpID                       = string.Empty;          //須初始化為空字串
            m_strFtpName                     = string.Empty;          //須初始化為空字串
            m_strFtpAddress                  = string.Empty;          //須初始化為空字串
            m_strFtpCode                     = string.Empty;          //須初始化為空字串
            m_strFtpPassword                 = string.Empty;          //須初始化為空字串
            m_strFtpDownCode                 = string.Empty;          //須初始化為空字串
            m_strFtpDownPassword             = string.Empty;          //須初始化為空字串
            // int.MinValue (-2147483648) lies outside any valid port range, so the port of a
            // freshly built record cannot be mistaken for port 0 or any real port.
            m_nFtpPort                       = int.MinValue;          //須初始化為int.MinValue
            m_nFromFtpPort                   = int.MinValue;          //須初始化為int.MinValue
            m_nToFtpPort                     = int.MinValue;          //須初始化為int.MinValue
            m_IsFail                         = CoBooleanType.Unknown;      //須初始化為All
            m_strMakeMan                     = string.Empty;          //須初始化為空字串
            m_MakeTime                       = DateTime.MinValue;     //須初始化為DateTime.MinValue
            m_strEditMan                     = string.Empty;          //須初始化為空字串
            m_EditTime                       = DateTime.MinValue;     //須初始化為DateTime.MinValue
            m_strRemark                      = string.Empty;          //須初始化為空字串
        }

		/// <summary>
		/// Copies all twenty values from reference through its public getters. Those getters return
		/// the stored fields unchanged, so the copy is not trimmed. Strings are immutable, so
		/// sharing them between the two instances is harmless, and every other field is a value
		/// type that is copied outright.
		/// </summary>
		public TBrResourcePlatformFtpConfig(TBrResourcePlatformFtpConfig reference)
        {   
			// With a null reference the body returns before assigning anything. The fields then
			// keep CLR defaults (null strings, ports of 0, default DateTime, IsFail at the enum's
			// zero value), not the empty strings and int.MinValue values the parameterless
			// constructor sets.
			if (reference == null)
			{
				return;
			}
		
            m_strFtpID                       = reference.FtpID;
            m_strFtpName                     = reference.FtpName;
            m_strFtpAddress                  = reference.FtpAddress;
            m_strFtpCode                     = reference.FtpCode;
            m_strFtpPassword                 = reference.FtpPassword;
            m_strFtpDownCode                 = reference.FtpDownCode;
            m_strFtpDownPassword             = reference.FtpDownPassword;
            m_nFtpPort                       = reference.FtpPort;
            m_nFromFtpPort                   = reference.FromFtpPort;
            m_nToFtpPort                     = reference.ToFtpPort;
            m_IsFail                         = reference.IsFail;
            m_strMakeMan                     = reference.MakeMan;
            m_MakeTime                       = reference.MakeTime;
            m_FromMakeTime                   = reference.FromMakeTime;
            m_ToMakeTime                     = reference.ToMakeTime;
            m_strEditMan                     = reference.EditMan;
            m_EditTime                       = reference.EditTime;
            m_FromEditTime                   = reference.FromEditTime;
            m_ToEditTime                     = reference.ToEditTime;
            m_strRemark                      = reference.Remark;
	    }

		/// <summary>
		/// The runtime uses this constructor when deserializing from a SerializationInfo. The body
		/// assigns no field itself, so every value this instance ends up with comes from what the
		/// base constructor does with info and context.
		/// </summary>
		protected TBrResourcePlatformFtpConfig(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
        
		#region 公用屬性
		/// <summary>
        /// FTPID(nvarchar(8))
        /// </summary>
        public string FtpID
        {
            get { return m_strFtpID; }
            // Trim strips leading and trailing whitespace, so "  FTP01 " is stored as "FTP01". A
            // null value throws NullReferenceException here, so callers must pass an empty string
            // to clear the field. The nvarchar length in the summary is not checked, and a longer
            // string is stored as given.
            set { m_strFtpID = value.Trim(); }
        }

		/// <summary>
        /// FTP名稱(nvarchar(20))
        /// </summary>
        public string FtpName
        {
            get { return m_strFtpName; }
            // The same trimming and null rule as FtpID applies to every string property in this
            // class.
            set { m_strFtpName = value.Trim(); }
        }

		/// <summary>
        /// FTP地址(nvarchar(20))
        /// </summary>
        public string FtpAddress
        {
            get { return m_strFtpAddress; }
            set { m_strFtpAddress = value.Trim(); }
        }

		/// <summary>
        /// FTP用戶名(nvarchar(20))
        /// </summary>
        public string FtpCode
        {
            get { return m_strFtpCode; }
            set { m_strFtpCode = value.Trim(); }
        }

		/// <summary>
        /// FTP密碼(nvarchar(20))
        /// </summary>
        public string FtpPassword
        {
            get { return m_strFtpPassword; }
            set { m_strFtpPassword = value.Trim(); }
        }

		/// <summary>
        /// FTP下載用戶名(nvarchar(20))
        /// </summary>
        public string FtpDownCode
        {
            get { return m_strFtpDownCode; }
            set { m_strFtpDownCode = value.Trim(); }
        }

		/// <summary>
        /// FTP下載密碼(nvarchar(20))
        /// </summary>
        public string FtpDownPassword
        {
            get { return m_strFtpDownPassword; }
            set { m_strFtpDownPassword = value.Trim(); }
        }

		/// <summary>
        /// FTP端口(int)
        /// </summary>
        public int FtpPort
        {
            get { return m_nFtpPort; }
            // The numeric, flag and time properties do no trimming or validation. The value is
            // stored exactly as given.
            set { m_nFtpPort = value; }
        }

		/// <summary>
        /// FTP端口(int)
        /// </summary>
        public int FromFtpPort
        {
            get { return m_nFromFtpPort; }
            set { m_nFromFtpPort = value; }
        }

		/// <summary>
        /// FTP端口(int)
        /// </summary>
        public int ToFtpPort
        {
            get { return m_nToFtpPort; }
            set { m_nToFtpPort = value; }
        }

		/// <summary>
        /// 是否失效(Boolean)
        /// </summary>
        public CoBooleanType IsFail
        {
            get { return m_IsFail; }
            set { m_IsFail = value; }
        }

		/// <summary>
        /// 製單人(nvarchar(20))
        /// </summary>
        public string MakeMan
        {
            get { return m_strMakeMan; }
            // MakeMan, EditMan and their times are only stored by this class. Nothing here fills
            // them automatically, so the caller has to set them.
            set { m_strMakeMan = value.Trim(); }
        }

		/// <summary>
        /// 製單日期(datetime)
        /// </summary>
        public DateTime MakeTime
        {
            get { return m_MakeTime; }
            // The DateTime is kept with whatever Kind and precision the caller supplies. Nothing
            // here normalizes it.
            set { m_MakeTime = value; }
        }

		/// <summary>
        /// 製單日期(datetime)
        /// </summary>
        public DateTime FromMakeTime
        {
            get { return m_FromMakeTime; }
            set { m_FromMakeTime = value; }
        }

		/// <summary>
        /// 製單日期(datetime)
        /// </summary>
        public DateTime ToMakeTime
        {
            get { return m_ToMakeTime; }
            set { m_ToMakeTime = value; }
        }

		/// <summary>
        /// 修改人(nvarchar(20))
        /// </summary>
        public string EditMan
        {
            get { return m_strEditMan; }
            set { m_strEditMan = value.Trim(); }
        }

		/// <summary>
        /// 修改日期(datetime)
        /// </summary>
        public DateTime EditTime
        {
            get { return m_EditTime; }
            set { m_EditTime = value; }
        }

		/// <summary>
        /// 修改日期(datetime)
        /// </summary>
        public DateTime FromEditTime
        {
            get { return m_FromEditTime; }
            set { m_FromEditTime = value; }
        }

		/// <summary>
        /// 修改日期(datetime)
        /// </summary>
        public DateTime ToEditTime
        {
            get { return m_ToEditTime; }
            set { m_ToEditTime = value; }
        }

		/// <summary>
        /// 備註(nvarchar(30))
        /// </summary>
        public string Remark
        {
            get { return m_strRemark; }
            set { m_strRemark = value.Trim(); }
        }

        #endregion

        #region ISerializable 成員
        /// <summary>
        /// Restores each field by name from info and bypasses the property setters, so strings come
        /// back untrimmed and can be null if null was stored. The names must match those written by
        /// Serialize. SerializationInfo throws SerializationException for a name it does not
        /// contain, so renaming a key on only one side breaks reading data written under the old
        /// name.
        /// </summary>
        protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            m_strFtpID						= info.GetString("FtpID");
            m_strFtpName					= info.GetString("FtpName");
            m_strFtpAddress					= info.GetString("FtpAddress");
            m_strFtpCode					= info.GetString("FtpCode");
            m_strFtpPassword				= info.GetString("FtpPassword");
            m_strFtpDownCode				= info.GetString("FtpDownCode");
            m_strFtpDownPassword			= info.GetString("FtpDownPassword");
            m_nFtpPort						= info.GetInt32("FtpPort");
            m_nFromFtpPort					= info.GetInt32("FromFtpPort");
            m_nToFtpPort					= info.GetInt32("ToFtpPort");
            // GetValue returns object, so the value is fetched with its declared type and then
            // cast back to CoBooleanType.
            m_IsFail						= (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
            m_strMakeMan					= info.GetString("MakeMan");
            m_MakeTime						= info.GetDateTime("MakeTime");
            m_FromMakeTime					= info.GetDateTime("FromMakeTime");
            m_ToMakeTime					= info.GetDateTime("ToMakeTime");
            m_strEditMan					= info.GetString("EditMan");
            m_EditTime						= info.GetDateTime("EditTime");
            m_FromEditTime					= info.GetDateTime("FromEditTime");
            m_ToEditTime					= info.GetDateTime("ToEditTime");
            m_strRemark						= info.GetString("Remark");
        }

        /// <summary>
        /// Writes all twenty fields under the same keys Deserialize reads. The order of these lines
        /// does not matter, because SerializationInfo is looked up by name, unlike the XML pair
        /// below.
        /// </summary>
        protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The third argument records the declared type with each value, matching the typed
            // getter Deserialize uses for that key.
            info.AddValue("FtpID",				m_strFtpID,					typeof(string));
            info.AddValue("FtpName",			m_strFtpName,				typeof(string));
            info.AddValue("FtpAddress",			m_strFtpAddress,			typeof(string));
            info.AddValue("FtpCode",			m_strFtpCode,				typeof(string));
            info.AddValue("FtpPassword",		m_strFtpPassword,			typeof(string));
            info.AddValue("FtpDownCode",		m_strFtpDownCode,			typeof(string));
            info.AddValue("FtpDownPassword",	m_strFtpDownPassword,		typeof(string));
            info.AddValue("FtpPort",			m_nFtpPort,					typeof(int));
            info.AddValue("FromFtpPort",		m_nFromFtpPort,				typeof(int));
            info.AddValue("ToFtpPort",			m_nToFtpPort,				typeof(int));
            info.AddValue("IsFail",				m_IsFail,					typeof(CoBooleanType));
            info.AddValue("MakeMan",			m_strMakeMan,				typeof(string));
            info.AddValue("MakeTime",			m_MakeTime,					typeof(DateTime));
            info.AddValue("FromMakeTime",		m_FromMakeTime,				typeof(DateTime));
            info.AddValue("ToMakeTime",			m_ToMakeTime,				typeof(DateTime));
            info.AddValue("EditMan",			m_strEditMan,				typeof(string));
            info.AddValue("EditTime",			m_EditTime,					typeof(DateTime));
            info.AddValue("FromEditTime",		m_FromEditTime,				typeof(DateTime));
            info.AddValue("ToEditTime",			m_ToEditTime,				typeof(DateTime));
            info.AddValue("Remark",				m_strRemark,				typeof(string));
        }

		/// <summary>
		/// Reads twenty consecutive elements from reader, one per field, in exactly the order
		/// XmlSerialize writes them. Nothing is keyed by field name, so inserting, removing or
		/// reordering a line on either side shifts every later value. For example, swapping the
		/// FtpPort and FromFtpPort writes would silently exchange those two values on reading, and
		/// moving a string ahead of an int would make the int read fail.
		/// </summary>
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
        {
            // A new XmlSerializer is built for each element. The one built for string expects the
            // next element to be the string root its counterpart wrote, and reading it moves the
            // reader past that element so the following line sees the next field.
            m_strFtpID						= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpName					= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpAddress					= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpCode					= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpPassword				= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpDownCode				= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_strFtpDownPassword			= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            // The int and DateTime serializers return boxed objects, hence the unboxing casts. If
            // the element found is not of the expected type, Deserialize throws
            // InvalidOperationException.
            m_nFtpPort						= (int)new System.Xml.Serialization.XmlSerializer(typeof(int)).Deserialize(reader);
            m_nFromFtpPort					= (int)new System.Xml.Serialization.XmlSerializer(typeof(int)).Deserialize(reader);
            m_nToFtpPort					= (int)new System.Xml.Serialization.XmlSerializer(typeof(int)).Deserialize(reader);
            m_IsFail						= (CoBooleanType)new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType)).Deserialize(reader);
            m_strMakeMan					= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_MakeTime						= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_FromMakeTime					= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_ToMakeTime					= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_strEditMan					= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
            m_EditTime						= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_FromEditTime					= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_ToEditTime					= (DateTime)new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Deserialize(reader);
            m_strRemark						= (string)new System.Xml.Serialization.XmlSerializer(typeof(string)).Deserialize(reader);
        }

		/// <summary>
		/// Emits one standalone root element per field, in the fixed order XmlDeserialize expects,
		/// twenty in all. Element names come from XmlSerializer's type-based naming rather than
		/// from the field names, which is why only position identifies each value.
		/// </summary>
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
        {
            // A null string field is written as a nil string element, which the matching
            // XmlDeserialize line reads back as null rather than as an empty string.
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpID);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpName);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpAddress);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpCode);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpPassword);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpDownCode);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strFtpDownPassword);
            new System.Xml.Serialization.XmlSerializer(typeof(int)).Serialize(writer, m_nFtpPort);
            new System.Xml.Serialization.XmlSerializer(typeof(int)).Serialize(writer, m_nFromFtpPort);
            new System.Xml.Serialization.XmlSerializer(typeof(int)).Serialize(writer, m_nToFtpPort);
            new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType)).Serialize(writer, m_IsFail);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strMakeMan);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_MakeTime);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_FromMakeTime);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_ToMakeTime);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strEditMan);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_EditTime);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_FromEditTime);
            new System.Xml.Serialization.XmlSerializer(typeof(DateTime)).Serialize(writer, m_ToEditTime);
            new System.Xml.Serialization.XmlSerializer(typeof(string)).Serialize(writer, m_strRemark);
        }
        #endregion

        #region 實作IDatum COM介面
        /// <summary>
        /// Returns a new instance built by the copy constructor, so the clone holds the same twenty
        /// values and later changes to either object do not affect the other.
        /// </summary>
        public override object Clone()
        {
            return new TBrResourcePlatformFtpConfig(this);
        }
        #endregion

        #region 自訂JSON函式
        /// <summary>
        /// Stores each field in element under a key equal to its property name, using the base
        /// helper for its type: string, integer, CoBooleanType or DateTime. LoadFromJsonElement
        /// must read the same keys with the matching helper. The order of these lines does not
        /// matter because the Hashtable is keyed.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            base.JsonSetString(element,"FtpID",m_strFtpID);
            base.JsonSetString(element,"FtpName",m_strFtpName);
            base.JsonSetString(element,"FtpAddress",m_strFtpAddress);
            base.JsonSetString(element,"FtpCode",m_strFtpCode);
            base.JsonSetString(element,"FtpPassword",m_strFtpPassword);
            base.JsonSetString(element,"FtpDownCode",m_strFtpDownCode);
            base.JsonSetString(element,"FtpDownPassword",m_strFtpDownPassword);
            base.JsonSetInteger(element,"FtpPort",m_nFtpPort);
            base.JsonSetInteger(element,"FromFtpPort",m_nFromFtpPort);
            base.JsonSetInteger(element,"ToFtpPort",m_nToFtpPort);
            base.JsonSetBooleanType(element,"IsFail",m_IsFail);
            base.JsonSetString(element,"MakeMan",m_strMakeMan);
            base.JsonSetDateTime(element,"MakeTime",m_MakeTime);
            base.JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
            base.JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
            base.JsonSetString(element,"EditMan",m_strEditMan);
            base.JsonSetDateTime(element,"EditTime",m_EditTime);
            base.JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
            base.JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
            base.JsonSetString(element,"Remark",m_strRemark);
        }

        /// <summary>
        /// Reads the keys SaveToJsonElement writes and assigns the fields directly, so the setters'
        /// trimming is not applied to JSON input.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strFtpID                       = base.JsonGetString(element,"FtpID");
            m_strFtpName                     = base.JsonGetString(element,"FtpName");
            m_strFtpAddress                  = base.JsonGetString(element,"FtpAddress");
            m_strFtpCode                     = base.JsonGetString(element,"FtpCode");
            m_strFtpPassword                 = base.JsonGetString(element,"FtpPassword");
            m_strFtpDownCode                 = base.JsonGetString(element,"FtpDownCode");
            m_strFtpDownPassword             = base.JsonGetString(element,"FtpDownPassword");
            m_nFtpPort                       = base.JsonGetInteger(element,"FtpPort");
            m_nFromFtpPort                   = base.JsonGetInteger(element,"FromFtpPort");
            m_nToFtpPort                     = base.JsonGetInteger(element,"ToFtpPort");
            // IsFail uses the boolean-type helper, matching JsonSetBooleanType on the save side,
            // so it is read back as a CoBooleanType rather than as a plain bool.
            m_IsFail                         = base.JsonGetBooleanType(element,"IsFail");
            m_strMakeMan                     = base.JsonGetString(element,"MakeMan");
            m_MakeTime                       = base.JsonGetDateTime(element,"MakeTime");
            m_FromMakeTime                   = base.JsonGetDateTime(element,"FromMakeTime");
            m_ToMakeTime                     = base.JsonGetDateTime(element,"ToMakeTime");
            m_strEditMan                     = base.JsonGetString(element,"EditMan");
            m_EditTime                       = base.JsonGetDateTime(element,"EditTime");
            m_FromEditTime                   = base.JsonGetDateTime(element,"FromEditTime");
            m_ToEditTime                     = base.JsonGetDateTime(element,"ToEditTime");
            m_strRemark                      = base.JsonGetString(element,"Remark");
        }
        #endregion

	}
}
