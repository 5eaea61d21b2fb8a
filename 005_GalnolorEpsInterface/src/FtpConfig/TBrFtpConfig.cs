/*
 * Holds one FTP connection setting with its address, account, password, port, upload flags,
 * creator and editor stamps and remark, plus From/To pairs for the port and both times that bound
 * a range alongside the exact value. The record is saved and restored in three forms by overriding
 * base hooks: a binary SerializationInfo read by key, an XML stream read by position, and a JSON
 * Hashtable read by key. Clone goes through the copy constructor. The default constructor fills
 * unset values with sentinels such as int.MinValue and DateTime.MinValue. String setters trim
 * their input, while every load path writes the fields directly without trimming.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.FtpConfig
{
	/// <summary> Ftp连接设置数据结构 </summary>
	[Serializable()]
	public class TBrFtpConfig : TBoDatum
	{
		/// <summary>
		/// Each exact/From/To triplet lets one instance carry either a single value or a range. All
		/// three members are stored, copied and serialized independently, and no code here checks
		/// that From is not after To.
		/// </summary>
		private string				m_strFtpID;					// Ftp编号
		private string				m_strFtpName;				// Ftp名称
		private string				m_strFtpAddress;			// Ftp地址
		private string				m_strFtpCode;				// Ftp帐号
		private string				m_strFtpPassword;			// Ftp密码
		private int					m_nFtpPort;					// 端口 （精确查找）
		private int					m_nFromFtpPort;				// 端口 （开始）
		private int					m_nToFtpPort;				// 端口 （结束）
		private CoEnumerateInteger	m_FtpType;					// 上传文件类型 （INT）
		private CoBooleanType		m_IsUpload;					// 是否上传
		private CoBooleanType		m_IsFail;					// 是否重传失败文件
		private string				m_strMakeMan;				// 制单人
		private DateTime			m_MakeTime;					// 制单时间 （精确查找）
		private DateTime			m_FromMakeTime;				// 制单时间 （开始）
		private DateTime			m_ToMakeTime;				// 制单时间 （结束）
		private string				m_strEditMan;				// 修改人
		private DateTime			m_EditTime;					// 修改时间 （精确查找）
		private DateTime			m_FromEditTime;				// 修改时间 （开始）
		private DateTime			m_ToEditTime;				// 修改时间 （结束）
		private string				m_strRemark;				// 备注

		/// <summary>
		/// Gives each unset value a sentinel: empty strings, int.MinValue for the three ports,
		/// Unknown for the type, the cast value -1 for both flags and DateTime.MinValue for the two
		/// exact times. The four From/To time fields are not assigned here and keep
		/// default(DateTime), which equals DateTime.MinValue, so they end up matching the other
		/// times.
		/// </summary>
		public TBrFtpConfig()
			: base()
		{
			m_strFtpID						= string.Empty;
			m_strFtpName					= string.Empty;
			m_strFtpAddress					= string.Empty;
			m_strFtpCode					= string.Empty;
			m_strFtpPassword				= string.Empty;
			m_nFtpPort						= int.MinValue;
			m_nFromFtpPort					= int.MinValue;
			m_nToFtpPort					= int.MinValue;
			m_FtpType						= CoEnumerateInteger.Unknown;
			m_IsUpload						= (CoBooleanType)(-1);
			m_IsFail						= (CoBooleanType)(-1);
			m_strMakeMan					= string.Empty;
			m_MakeTime						= DateTime.MinValue;
			m_strEditMan					= string.Empty;
			m_EditTime						= DateTime.MinValue;
			m_strRemark						= string.Empty;
		}

		/// <summary>
		/// Copies every field, including the range fields, by reading the public getters. Strings
		/// are immutable, so the copy and the source cannot affect each other through them.
		/// </summary>
		public TBrFtpConfig(TBrFtpConfig reference)
			:  base()
		{
			// A null reference leaves this object at CLR defaults (null strings, 0 for ports, enum
			// value 0 for the type and flags), not at the sentinels. This constructor calls base()
			// rather than the default constructor, so the sentinel assignments never run here.
			if (reference == null)
				return;
			m_strFtpID						= reference.FtpID;
			m_strFtpName					= reference.FtpName;
			m_strFtpAddress					= reference.FtpAddress;
			m_strFtpCode					= reference.FtpCode;
			m_strFtpPassword				= reference.FtpPassword;
			m_nFtpPort						= reference.FtpPort;
			m_nFromFtpPort					= reference.FromFtpPort;
			m_nToFtpPort					= reference.ToFtpPort;
			m_FtpType						= reference.FtpType;
			m_IsUpload						= reference.IsUpload;
			m_IsFail						= reference.IsFail;
			m_strMakeMan					= reference.MakeMan;
			m_MakeTime						= reference.MakeTime;
			m_FromMakeTime					= reference.FromMakeTime;
			m_ToMakeTime					= reference.ToMakeTime;
			m_strEditMan					= reference.EditMan;
			m_EditTime						= reference.EditTime;
			m_FromEditTime					= reference.FromEditTime;
			m_ToEditTime					= reference.ToEditTime;
			m_strRemark						= reference.Remark;
		}

		/// <summary>
		/// Only forwards to the base constructor and reads no fields itself; the per-field reading
		/// from info lives in the Deserialize override.
		/// </summary>
		protected TBrFtpConfig(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region 需要序列化的字段

		/// <summary>
		/// Like every string setter in this class, trims leading and trailing whitespace, so "
		/// ftp01 " is stored as "ftp01". Passing null throws NullReferenceException from Trim.
		/// </summary>
		public string FtpID
		{
			get { return m_strFtpID; }
			set { m_strFtpID = value.Trim(); }
		}

		public string FtpName
		{
			get { return m_strFtpName; }
			set { m_strFtpName = value.Trim(); }
		}

		public string FtpAddress
		{
			get { return m_strFtpAddress; }
			set { m_strFtpAddress = value.Trim(); }
		}

		public string FtpCode
		{
			get { return m_strFtpCode; }
			set { m_strFtpCode = value.Trim(); }
		}

		public string FtpPassword
		{
			get { return m_strFtpPassword; }
			set { m_strFtpPassword = value.Trim(); }
		}

		/// <summary>
		/// The port setters store values without range checks, so int.MinValue, 0 or numbers above
		/// 65535 pass through unchanged.
		/// </summary>
		public int FtpPort
		{
			get { return m_nFtpPort; }
			set { m_nFtpPort = value; }
		}

		public int FromFtpPort
		{
			get { return m_nFromFtpPort; }
			set { m_nFromFtpPort = value; }
		}

		public int ToFtpPort
		{
			get { return m_nToFtpPort; }
			set { m_nToFtpPort = value; }
		}

		public CoEnumerateInteger FtpType
		{
			get { return m_FtpType; }
			set { m_FtpType = value; }
		}

		/// <summary>
		/// The flag setters accept any CoBooleanType value, including the -1 cast that the default
		/// constructor uses for an unset flag.
		/// </summary>
		public CoBooleanType IsUpload
		{
			get { return m_IsUpload; }
			set { m_IsUpload = value; }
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

		/// <summary>
		/// The time setters keep the value as given; no conversion of DateTime.Kind or time zone is
		/// done.
		/// </summary>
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

		#region 普通方法

		/// <summary>
		/// Reads each field by the same key names that Serialize writes. If a key is renamed on
		/// only one side, the matching Get call throws SerializationException for the missing name.
		/// Values go straight into the fields, so loaded strings are not trimmed.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strFtpID						= info.GetString("FtpID");
			m_strFtpName					= info.GetString("FtpName");
			m_strFtpAddress					= info.GetString("FtpAddress");
			m_strFtpCode					= info.GetString("FtpCode");
			m_strFtpPassword				= info.GetString("FtpPassword");
			m_nFtpPort						= info.GetInt32("FtpPort");
			m_nFromFtpPort					= info.GetInt32("FromFtpPort");
			m_nToFtpPort					= info.GetInt32("ToFtpPort");
			// The enums are read with GetValue and the declared type and then cast, because
			// SerializationInfo has no typed getter for these enums.
			m_FtpType						= (CoEnumerateInteger)info.GetValue("FtpType",typeof(CoEnumerateInteger));
			m_IsUpload						= (CoBooleanType)info.GetValue("IsUpload",typeof(CoBooleanType));
			m_IsFail						= (CoBooleanType)info.GetValue("IsFail",typeof(CoBooleanType));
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
		/// Writes all twenty fields under keys equal to the property names. The enums are added
		/// with their declared type, so the GetValue calls in Deserialize get that same type back.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("FtpID",m_strFtpID);
			info.AddValue("FtpName",m_strFtpName);
			info.AddValue("FtpAddress",m_strFtpAddress);
			info.AddValue("FtpCode",m_strFtpCode);
			info.AddValue("FtpPassword",m_strFtpPassword);
			info.AddValue("FtpPort",m_nFtpPort);
			info.AddValue("FromFtpPort",m_nFromFtpPort);
			info.AddValue("ToFtpPort",m_nToFtpPort);
			info.AddValue("FtpType",m_FtpType,typeof(CoEnumerateInteger));
			info.AddValue("IsUpload",m_IsUpload,typeof(CoBooleanType));
			info.AddValue("IsFail",m_IsFail,typeof(CoBooleanType));
			info.AddValue("MakeMan",m_strMakeMan);
			info.AddValue("MakeTime",m_MakeTime);
			info.AddValue("FromMakeTime",m_FromMakeTime);
			info.AddValue("ToMakeTime",m_ToMakeTime);
			info.AddValue("EditMan",m_strEditMan);
			info.AddValue("EditTime",m_EditTime);
			info.AddValue("FromEditTime",m_FromEditTime);
			info.AddValue("ToEditTime",m_ToEditTime);
			info.AddValue("Remark",m_strRemark);
		}

		/// <summary>
		/// Reads the fields by position: each XmlSerializer consumes the next element from the
		/// reader, so the order here must match XmlSerialize exactly. Swapping two string fields in
		/// one method only silently swaps their values, but swapping a string with an int makes
		/// Deserialize throw InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer s;
			// A new serializer is built for each field, typed for that field. The element it
			// expects is named after the type (string, int, dateTime) rather than the field.
			s								= new XmlSerializer(typeof(string));
			m_strFtpID						= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strFtpName					= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strFtpAddress					= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strFtpCode					= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strFtpPassword				= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(int));
			m_nFtpPort						= (int)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(int));
			m_nFromFtpPort					= (int)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(int));
			m_nToFtpPort					= (int)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(CoEnumerateInteger));
			m_FtpType						= (CoEnumerateInteger)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(CoBooleanType));
			m_IsUpload						= (CoBooleanType)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(CoBooleanType));
			m_IsFail						= (CoBooleanType)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strMakeMan					= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_MakeTime						= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_FromMakeTime					= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_ToMakeTime					= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strEditMan					= (string)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_EditTime						= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_FromEditTime					= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(DateTime));
			m_ToEditTime					= (DateTime)s.Deserialize(reader);
			s								= new XmlSerializer(typeof(string));
			m_strRemark						= (string)s.Deserialize(reader);
		}

		/// <summary>
		/// Writes one element per field in the fixed order that XmlDeserialize reads back. The
		/// element names come from the value types and not the field names, so position is the only
		/// thing that ties an element to its field. A new field must be added at the same place in
		/// both methods.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer s;
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strFtpID);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strFtpName);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strFtpAddress);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strFtpCode);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strFtpPassword);
			s								= new XmlSerializer(typeof(int));
			s.Serialize(writer,m_nFtpPort);
			s								= new XmlSerializer(typeof(int));
			s.Serialize(writer,m_nFromFtpPort);
			s								= new XmlSerializer(typeof(int));
			s.Serialize(writer,m_nToFtpPort);
			s								= new XmlSerializer(typeof(CoEnumerateInteger));
			s.Serialize(writer,m_FtpType);
			s								= new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer,m_IsUpload);
			s								= new XmlSerializer(typeof(CoBooleanType));
			s.Serialize(writer,m_IsFail);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strMakeMan);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_MakeTime);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_FromMakeTime);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_ToMakeTime);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strEditMan);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_EditTime);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_FromEditTime);
			s								= new XmlSerializer(typeof(DateTime));
			s.Serialize(writer,m_ToEditTime);
			s								= new XmlSerializer(typeof(string));
			s.Serialize(writer,m_strRemark);
		}

		/// <summary>
		/// Returns a field-by-field copy made through the copy constructor, so the clone also
		/// carries this instance's From/To range values.
		/// </summary>
		public override object Clone()
		{
			return new TBrFtpConfig(this);
		}
		#endregion

		#region const attributes methods

		/// <summary>
		/// Stores each field in the Hashtable under its property name, using the base JsonSet
		/// helper that matches the field's type. Unlike the XML path, order does not matter here
		/// because LoadFromJsonElement reads by key.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element,"FtpID",m_strFtpID);
			JsonSetString(element,"FtpName",m_strFtpName);
			JsonSetString(element,"FtpAddress",m_strFtpAddress);
			JsonSetString(element,"FtpCode",m_strFtpCode);
			JsonSetString(element,"FtpPassword",m_strFtpPassword);
			JsonSetInteger(element,"FtpPort",m_nFtpPort);
			JsonSetInteger(element,"FromFtpPort",m_nFromFtpPort);
			JsonSetInteger(element,"ToFtpPort",m_nToFtpPort);
			JsonSetEnumerateInteger(element,"FtpType",m_FtpType);
			JsonSetBooleanType(element,"IsUpload",m_IsUpload);
			JsonSetBooleanType(element,"IsFail",m_IsFail);
			JsonSetString(element,"MakeMan",m_strMakeMan);
			JsonSetDateTime(element,"MakeTime",m_MakeTime);
			JsonSetDateTime(element,"FromMakeTime",m_FromMakeTime);
			JsonSetDateTime(element,"ToMakeTime",m_ToMakeTime);
			JsonSetString(element,"EditMan",m_strEditMan);
			JsonSetDateTime(element,"EditTime",m_EditTime);
			JsonSetDateTime(element,"FromEditTime",m_FromEditTime);
			JsonSetDateTime(element,"ToEditTime",m_ToEditTime);
			JsonSetString(element,"Remark",m_strRemark);
		}

		/// <summary>
		/// Reads the fields back by the keys that SaveToJsonElement writes, so the two key lists
		/// must stay in step. Like the other load paths, the strings bypass the trimming done by
		/// the setters.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strFtpID						= JsonGetString(element,"FtpID");
			m_strFtpName					= JsonGetString(element,"FtpName");
			m_strFtpAddress					= JsonGetString(element,"FtpAddress");
			m_strFtpCode					= JsonGetString(element,"FtpCode");
			m_strFtpPassword				= JsonGetString(element,"FtpPassword");
			m_nFtpPort						= JsonGetInteger(element,"FtpPort");
			m_nFromFtpPort					= JsonGetInteger(element,"FromFtpPort");
			m_nToFtpPort					= JsonGetInteger(element,"ToFtpPort");
			m_FtpType						= JsonGetEnumerateInteger(element,"FtpType");
			m_IsUpload						= JsonGetBooleanType(element,"IsUpload");
			m_IsFail						= JsonGetBooleanType(element,"IsFail");
			m_strMakeMan					= JsonGetString(element,"MakeMan");
			m_MakeTime						= JsonGetDateTime(element,"MakeTime");
			m_FromMakeTime					= JsonGetDateTime(element,"FromMakeTime");
			m_ToMakeTime					= JsonGetDateTime(element,"ToMakeTime");
			m_strEditMan					= JsonGetString(element,"EditMan");
			m_EditTime						= JsonGetDateTime(element,"EditTime");
			m_FromEditTime					= JsonGetDateTime(element,"FromEditTime");
			m_ToEditTime					= JsonGetDateTime(element,"ToEditTime");
			m_strRemark						= JsonGetString(element,"Remark");
		}

		#endregion
	}
}
