namespace Galnolor.EpsInterface.ResourceUploadList
{
	using System;
	using System.Xml;
	using System.Collections;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	using Newtonsoft.Json;

	using Galnolor.EpsInterface;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;
	using Galnolor.CoCommon;

	/// <summary>
	/// 实体类TBrResourceUploadList：资源上传表数据类
	/// </summary>
	[Serializable]
	public class TBrResourceUploadList : TBoDatum
	{
		/// <summary>
		/// 私有变量：记录类ResourceUploadList的成员变量值
		/// </summary>
		private string							m_strListCode;					// 记录编号
		private string							m_strUploadCode;				// 上传编码
		/// <summary>
		/// The parameterless constructor starts FileSize at decimal.MinValue rather than 0, so a
		/// caller can tell an unset size from a real size of 0.
		/// </summary>
		private decimal							m_decFileSize;					// 文件大小
		/// <summary>
		/// FromFileSize and ToFileSize are separate slots with the same label as FileSize; this
		/// class only stores, copies and serializes them and never compares them with FileSize or
		/// with each other.
		/// </summary>
		private decimal							m_decFromFileSize;				// 文件大小
		private decimal							m_decToFileSize;				// 文件大小
		private string							m_strFileCode;					// 文件编码
		private DateTime						m_UploadTime;					// 上传时间
		/// <summary>
		/// FromUploadTime and ToUploadTime are not assigned by the parameterless constructor, so
		/// they hold default(DateTime), which is the same value as DateTime.MinValue given to
		/// UploadTime.
		/// </summary>
		private DateTime						m_FromUploadTime;				// 上传时间
		private DateTime						m_ToUploadTime;					// 上传时间
		private string							m_strOldName;					// 文件原名
		private string							m_strFileName;					// 文件名
		/// <summary>
		/// Starts at CoEnumerateInteger.Unknown; no code here checks or limits which values it may
		/// take.
		/// </summary>
		private CoEnumerateInteger				m_UploadState;					// 上传状态
		private string							m_strExceptionInfo;				// 异常信息
		private string							m_strMakeMan;					// 制单人
		private DateTime						m_MakeTime;						// 制单时间
		private DateTime						m_FromMakeTime;					// 制单时间
		private DateTime						m_ToMakeTime;					// 制单时间
		private string							m_strEditMan;					// 编辑人
		private DateTime						m_EditTime;						// 编辑时间
		private DateTime						m_FromEditTime;					// 编辑时间
		private DateTime						m_ToEditTime;					// 编辑时间
		private string							m_strRemark;					// 备注
		/// <summary>
		/// These two flags use CoBooleanType instead of bool, so besides the values that type
		/// offers they can hold CoBooleanType.Unknown.
		/// </summary>
		private CoBooleanType					m_IsDelete;						// 删除标志
		private CoBooleanType					m_IsFail;						// 是否失效
		/// <summary>
		/// Starts at int.MinValue rather than 0, so a fresh object's Autoid differs from 0 and from
		/// small positive values.
		/// </summary>
		private int								m_nAutoid;						// 自增编码
		/// <summary>
		/// 构造函数：初始化类TBrResourceUploadList的一个新的实例
		/// </summary>
		public TBrResourceUploadList() : base()
		{
			//初始化成员变量
			m_strListCode = string.Empty;
			// Strings start empty rather than null, so the string properties of a fresh object
			// return "" until a copy or a load replaces them.
			m_strUploadCode = string.Empty;
			// Numbers start at their MinValue as an unset marker, so a fresh object reports
			// FileSize == decimal.MinValue and Autoid == int.MinValue.
			m_decFileSize = decimal.MinValue;
			m_decFromFileSize = decimal.MinValue;
			m_decToFileSize = decimal.MinValue;
			m_strFileCode = string.Empty;
			// Only UploadTime, MakeTime and EditTime are assigned here, but their From/To partners
			// default to the same DateTime.MinValue, so all nine date fields of a fresh object
			// start equal.
			m_UploadTime = DateTime.MinValue;
			m_strOldName = string.Empty;
			m_strFileName = string.Empty;
			m_UploadState = CoEnumerateInteger.Unknown;
			m_strExceptionInfo = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			// Both flags start at CoBooleanType.Unknown, and the copy constructor, the loaders
			// and Clone carry that value over unchanged.
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
			m_nAutoid = int.MinValue;
		}
		/// <summary>
		/// 构造函数：基于引用对象值，初始化类TBrResourceUploadList的一个新的实例
		/// </summary>
		public TBrResourceUploadList(TBrResourceUploadList reference) : base()
		{
			//初始化对象
			if (reference == null)
				return;
			//复制成员变量值
			m_strListCode = reference.m_strListCode;
			// Execution reaches here only for a non-null reference; a null reference returns early
			// and leaves every field at its CLR default: strings null, decimals 0, Autoid 0 and
			// dates DateTime.MinValue. This differs from the parameterless constructor's empty
			// strings and MinValue numbers.
			m_strUploadCode = reference.m_strUploadCode;
			// Fields are copied by plain assignment. Strings are immutable and the setters replace
			// the reference, so a later setter call on either object never changes the other.
			m_decFileSize = reference.m_decFileSize;
			m_decFromFileSize = reference.m_decFromFileSize;
			m_decToFileSize = reference.m_decToFileSize;
			m_strFileCode = reference.m_strFileCode;
			m_UploadTime = reference.m_UploadTime;
			m_FromUploadTime = reference.m_FromUploadTime;
			m_ToUploadTime = reference.m_ToUploadTime;
			m_strOldName = reference.m_strOldName;
			m_strFileName = reference.m_strFileName;
			m_UploadState = reference.m_UploadState;
			m_strExceptionInfo = reference.m_strExceptionInfo;
			m_strMakeMan = reference.m_strMakeMan;
			m_MakeTime = reference.m_MakeTime;
			m_FromMakeTime = reference.m_FromMakeTime;
			m_ToMakeTime = reference.m_ToMakeTime;
			m_strEditMan = reference.m_strEditMan;
			m_EditTime = reference.m_EditTime;
			m_FromEditTime = reference.m_FromEditTime;
			m_ToEditTime = reference.m_ToEditTime;
			m_strRemark = reference.m_strRemark;
			m_IsDelete = reference.m_IsDelete;
			m_IsFail = reference.m_IsFail;
			// A field added to the class must also be copied in this constructor, or Clone, which
			// calls it, leaves that field at its default.
			m_nAutoid = reference.m_nAutoid;
		}
		/// <summary>
		/// 架构函数：基于序列化对象流和远程传输上下文环境对象，初始化类TBrResourceUploadList的一个新的实例
		/// </summary>
		/// <param name="info">序列化对象流</param>
		/// <param name="context">远程传输上下文环境对象</param>
		protected TBrResourceUploadList(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//执行基类函数
		}
		/// <summary>
		/// 公开属性：记录编号
		/// </summary>
		public string ListCode
		{
			// The debugger steps over this getter. The setter has no such attribute, so stepping
			// into an assignment still enters it.
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strListCode;
			}
			// String setters trim leading and trailing whitespace, so " A01 " is stored as "A01".
			// A null value throws NullReferenceException from Trim, so clear the field with ""
			// rather than null.
			set
			{
				//设置值
				m_strListCode = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：上传编码
		/// </summary>
		public string UploadCode
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strUploadCode;
			}
			// Trimming happens only here; the deserializers and LoadFromJsonElement assign the
			// field directly and keep any surrounding whitespace.
			set
			{
				//设置值
				m_strUploadCode = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：文件大小
		/// </summary>
		public decimal FileSize
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_decFileSize;
			}
			// No range check is made: negative values and decimal.MinValue are stored as given.
			set
			{
				//设置值
				m_decFileSize = value;
			}
		}
		/// <summary>
		/// 公开属性：文件大小
		/// </summary>
		public decimal FromFileSize
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_decFromFileSize;
			}
			// FromFileSize and ToFileSize are set independently; nothing here keeps FromFileSize
			// less than or equal to ToFileSize.
			set
			{
				//设置值
				m_decFromFileSize = value;
			}
		}
		/// <summary>
		/// 公开属性：文件大小
		/// </summary>
		public decimal ToFileSize
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_decToFileSize;
			}
			set
			{
				//设置值
				m_decToFileSize = value;
			}
		}
		/// <summary>
		/// 公开属性：文件编码
		/// </summary>
		public string FileCode
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strFileCode;
			}
			set
			{
				//设置值
				m_strFileCode = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：上传时间
		/// </summary>
		public DateTime UploadTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_UploadTime;
			}
			// The value is stored as given, including its DateTimeKind; no conversion between
			// local and UTC time is done here.
			set
			{
				//设置值
				m_UploadTime = value;
			}
		}
		/// <summary>
		/// 公开属性：上传时间
		/// </summary>
		public DateTime FromUploadTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_FromUploadTime;
			}
			// FromUploadTime and ToUploadTime are checked neither against each other nor against
			// UploadTime.
			set
			{
				//设置值
				m_FromUploadTime = value;
			}
		}
		/// <summary>
		/// 公开属性：上传时间
		/// </summary>
		public DateTime ToUploadTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_ToUploadTime;
			}
			set
			{
				//设置值
				m_ToUploadTime = value;
			}
		}
		/// <summary>
		/// 公开属性：文件原名
		/// </summary>
		public string OldName
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strOldName;
			}
			// Trimming applies to the original name as well, so a name such as "a.txt " that
			// really ends in a space is stored as "a.txt".
			set
			{
				//设置值
				m_strOldName = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：文件名
		/// </summary>
		public string FileName
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strFileName;
			}
			set
			{
				//设置值
				m_strFileName = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：上传状态
		/// </summary>
		public CoEnumerateInteger UploadState
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_UploadState;
			}
			// Any CoEnumerateInteger value is accepted without validation.
			set
			{
				//设置值
				m_UploadState = value;
			}
		}
		/// <summary>
		/// 公开属性：异常信息
		/// </summary>
		public string ExceptionInfo
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strExceptionInfo;
			}
			// Trim also removes a trailing "\r\n" from a message; line breaks inside the text
			// stay.
			set
			{
				//设置值
				m_strExceptionInfo = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：制单人
		/// </summary>
		public string MakeMan
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strMakeMan;
			}
			set
			{
				//设置值
				m_strMakeMan = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：制单时间
		/// </summary>
		public DateTime MakeTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_MakeTime;
			}
			// MakeTime and EditTime are plain stored values; nothing in this class stamps them
			// when other fields change.
			set
			{
				//设置值
				m_MakeTime = value;
			}
		}
		/// <summary>
		/// 公开属性：制单时间
		/// </summary>
		public DateTime FromMakeTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_FromMakeTime;
			}
			set
			{
				//设置值
				m_FromMakeTime = value;
			}
		}
		/// <summary>
		/// 公开属性：制单时间
		/// </summary>
		public DateTime ToMakeTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_ToMakeTime;
			}
			set
			{
				//设置值
				m_ToMakeTime = value;
			}
		}
		/// <summary>
		/// 公开属性：编辑人
		/// </summary>
		public string EditMan
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strEditMan;
			}
			set
			{
				//设置值
				m_strEditMan = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：编辑时间
		/// </summary>
		public DateTime EditTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_EditTime;
			}
			set
			{
				//设置值
				m_EditTime = value;
			}
		}
		/// <summary>
		/// 公开属性：编辑时间
		/// </summary>
		public DateTime FromEditTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_FromEditTime;
			}
			set
			{
				//设置值
				m_FromEditTime = value;
			}
		}
		/// <summary>
		/// 公开属性：编辑时间
		/// </summary>
		public DateTime ToEditTime
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_ToEditTime;
			}
			set
			{
				//设置值
				m_ToEditTime = value;
			}
		}
		/// <summary>
		/// 公开属性：备注
		/// </summary>
		public string Remark
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_strRemark;
			}
			set
			{
				//设置值
				m_strRemark = value.Trim();
			}
		}
		/// <summary>
		/// 公开属性：删除标志
		/// </summary>
		public CoBooleanType IsDelete
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_IsDelete;
			}
			// Setting this flag changes only this field; no other field or method here reacts to
			// it.
			set
			{
				//设置值
				m_IsDelete = value;
			}
		}
		/// <summary>
		/// 公开属性：是否失效
		/// </summary>
		public CoBooleanType IsFail
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_IsFail;
			}
			set
			{
				//设置值
				m_IsFail = value;
			}
		}
		/// <summary>
		/// 公开属性：自增编码
		/// </summary>
		public int Autoid
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				//返回值
				return m_nAutoid;
			}
			// Assigned without a check; apart from this setter, only the copy constructor and the
			// read methods replace the int.MinValue start value.
			set
			{
				//设置值
				m_nAutoid = value;
			}
		}
		/// <summary>
		/// 虚方法：从序列化对象流中，反序列化对象的实例成员值
		/// </summary>
		/// <param name="info">序列化对象流</param>
		/// <param name="context">远程传输上下文环境对象</param>
		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			//反序列化对象
			m_strListCode = info.GetString("ListCode");
			// Values are fetched by name, so the order here need not match Serialize. Every name
			// must exist, though: SerializationInfo throws SerializationException for a missing
			// entry, so data stored without an "Autoid" entry fails at GetInt32("Autoid").
			m_strUploadCode = info.GetString("UploadCode");
			m_decFileSize = info.GetDecimal("FileSize");
			m_decFromFileSize = info.GetDecimal("FromFileSize");
			m_decToFileSize = info.GetDecimal("ToFileSize");
			m_strFileCode = info.GetString("FileCode");
			m_UploadTime = info.GetDateTime("UploadTime");
			m_FromUploadTime = info.GetDateTime("FromUploadTime");
			m_ToUploadTime = info.GetDateTime("ToUploadTime");
			m_strOldName = info.GetString("OldName");
			m_strFileName = info.GetString("FileName");
			// GetValue with a type argument returns the entry as an object of that type, and the
			// cast turns it back into the field's type.
			m_UploadState = (CoEnumerateInteger)info.GetValue("UploadState", typeof(CoEnumerateInteger));
			m_strExceptionInfo = info.GetString("ExceptionInfo");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete", typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)info.GetValue("IsFail", typeof(CoBooleanType));
			// Unlike the property setters, these assignments do not trim, so whitespace stored in
			// the stream survives the round trip.
			m_nAutoid = info.GetInt32("Autoid");
		}
		/// <summary>
		/// 虚方法：将对象的实例成员值，序列化到序列化对象流中
		/// </summary>
		/// <param name="info">序列化对象流</param>
		/// <param name="context">远程传输上下文环境对象</param>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			//序列化对象
			info.AddValue("ListCode", m_strListCode, typeof(string));
			// Each key here must equal the name Deserialize asks for. The type argument records
			// the declared type, so Deserialize can request the same type back.
			info.AddValue("UploadCode", m_strUploadCode, typeof(string));
			info.AddValue("FileSize", m_decFileSize, typeof(decimal));
			info.AddValue("FromFileSize", m_decFromFileSize, typeof(decimal));
			info.AddValue("ToFileSize", m_decToFileSize, typeof(decimal));
			info.AddValue("FileCode", m_strFileCode, typeof(string));
			info.AddValue("UploadTime", m_UploadTime, typeof(DateTime));
			info.AddValue("FromUploadTime", m_FromUploadTime, typeof(DateTime));
			info.AddValue("ToUploadTime", m_ToUploadTime, typeof(DateTime));
			info.AddValue("OldName", m_strOldName, typeof(string));
			info.AddValue("FileName", m_strFileName, typeof(string));
			info.AddValue("UploadState", m_UploadState, typeof(CoEnumerateInteger));
			info.AddValue("ExceptionInfo", m_strExceptionInfo, typeof(string));
			info.AddValue("MakeMan", m_strMakeMan, typeof(string));
			info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
			info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
			info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
			info.AddValue("EditMan", m_strEditMan, typeof(string));
			info.AddValue("EditTime", m_EditTime, typeof(DateTime));
			info.AddValue("FromEditTime", m_FromEditTime, typeof(DateTime));
			info.AddValue("ToEditTime", m_ToEditTime, typeof(DateTime));
			info.AddValue("Remark", m_strRemark, typeof(string));
			info.AddValue("IsDelete", m_IsDelete, typeof(CoBooleanType));
			info.AddValue("IsFail", m_IsFail, typeof(CoBooleanType));
			// A new field needs both an AddValue here and a matching Get call in Deserialize;
			// otherwise it is lost on a round trip, or reading fails.
			info.AddValue("Autoid", m_nAutoid, typeof(int));
		}
		/// <summary>
		/// 虚方法：从XML序列化记录流中，反序列化对象的实例成员值
		/// </summary>
		/// <param name="reader">XML序列化记录流</param>
		protected override void XmlDeserialize(XmlReader reader)
		{
			//创建实例
			XmlSerializer						serializer = null;
			//反序列化值
			serializer = new XmlSerializer(typeof(string));
			// Values are read by position, not by name. Each XmlSerializer reads the next element
			// from reader, so the sequence of types must mirror XmlSerialize exactly. Swapping the
			// two string reads would silently exchange ListCode and UploadCode. Reading a decimal
			// where a string element stands throws InvalidOperationException.
			m_strListCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strUploadCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			// A decimal written as decimal.MinValue for an unset FileSize is read back as
			// decimal.MinValue, so the unset marker survives XML.
			m_decFileSize = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decFromFileSize = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(decimal));
			m_decToFileSize = (decimal)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFileCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_UploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_FromUploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(DateTime));
			m_ToUploadTime = (DateTime)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strOldName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFileName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_UploadState = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strExceptionInfo = (string)serializer.Deserialize(reader);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			m_IsFail = (CoBooleanType)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(int));
			m_nAutoid = (int)serializer.Deserialize(reader);
		}
		/// <summary>
		/// 虚方法：将对象的实例成员值，序列化到XML序列化记录流中
		/// </summary>
		/// <param name="writer">XML序列化记录流</param>
		protected override void XmlSerialize(XmlWriter writer)
		{
			//创建实例
			XmlSerializer						serializer = null;
			//序列化值
			serializer = new XmlSerializer(typeof(string));
			// A new XmlSerializer is built for each value, and each call writes one complete
			// element named for its type, such as <string>…</string> or <int>…</int>. The order of
			// these calls is what XmlDeserialize reads back.
			serializer.Serialize(writer, m_strListCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strUploadCode);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFileSize);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decFromFileSize);
			serializer = new XmlSerializer(typeof(decimal));
			serializer.Serialize(writer, m_decToFileSize);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFileCode);
			serializer = new XmlSerializer(typeof(DateTime));
			// MinValue placeholders are written as ordinary dates, not left out, so every date
			// field always produces an element.
			serializer.Serialize(writer, m_UploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_FromUploadTime);
			serializer = new XmlSerializer(typeof(DateTime));
			serializer.Serialize(writer, m_ToUploadTime);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strOldName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFileName);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_UploadState);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strExceptionInfo);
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
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsDelete);
			serializer = new XmlSerializer(typeof(CoBooleanType));
			serializer.Serialize(writer, m_IsFail);
			serializer = new XmlSerializer(typeof(int));
			// Autoid is written last and read last; when adding a field, insert it at the same
			// position here and in XmlDeserialize.
			serializer.Serialize(writer, m_nAutoid);
		}
		/// <summary>
		/// 公开方法：创建实体类TBrResourceUploadList的一个副本，由调用者负责删除
		/// </summary>
		public override object Clone()
		{
			// Built by the copy constructor, so the clone carries exactly the fields that
			// constructor copies. The return type is object, so callers cast it, e.g.
			// (TBrResourceUploadList)x.Clone().
			return new TBrResourceUploadList(this);
		}
		/// <summary>
		/// 虚方法：保存实例成员值到元素集
		/// </summary>
		/// <param name="element">元素集</param>
		protected override void SaveToJsonElement(Hashtable element)
		{
			//给集合元素赋值
			JsonSetString(element, "ListCode", m_strListCode);
			// Fields go into the Hashtable under the same names the other formats use, with a
			// JsonSet* helper chosen by field type. LoadFromJsonElement must read each key with
			// the matching JsonGet* helper.
			JsonSetString(element, "UploadCode", m_strUploadCode);
			JsonSetDecimal(element, "FileSize", m_decFileSize);
			JsonSetDecimal(element, "FromFileSize", m_decFromFileSize);
			JsonSetDecimal(element, "ToFileSize", m_decToFileSize);
			JsonSetString(element, "FileCode", m_strFileCode);
			JsonSetDateTime(element, "UploadTime", m_UploadTime);
			JsonSetDateTime(element, "FromUploadTime", m_FromUploadTime);
			JsonSetDateTime(element, "ToUploadTime", m_ToUploadTime);
			JsonSetString(element, "OldName", m_strOldName);
			JsonSetString(element, "FileName", m_strFileName);
			// UploadState and the two flags go through their own helpers rather than
			// JsonSetInteger, so read them back only with JsonGetEnumerateInteger and
			// JsonGetBooleanType.
			JsonSetEnumerateInteger(element, "UploadState", m_UploadState);
			JsonSetString(element, "ExceptionInfo", m_strExceptionInfo);
			JsonSetString(element, "MakeMan", m_strMakeMan);
			JsonSetDateTime(element, "MakeTime", m_MakeTime);
			JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime);
			JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime);
			JsonSetString(element, "EditMan", m_strEditMan);
			JsonSetDateTime(element, "EditTime", m_EditTime);
			JsonSetDateTime(element, "FromEditTime", m_FromEditTime);
			JsonSetDateTime(element, "ToEditTime", m_ToEditTime);
			JsonSetString(element, "Remark", m_strRemark);
			JsonSetBooleanType(element, "IsDelete", m_IsDelete);
			JsonSetBooleanType(element, "IsFail", m_IsFail);
			JsonSetInteger(element, "Autoid", m_nAutoid);
		}
		/// <summary>
		/// 虚方法：从元素集读取实例成员值
		/// </summary>
		/// <param name="element">元素集</param>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			//基于元素集值，初始化成员变量
			m_strListCode = JsonGetString(element, "ListCode");
			// Keys must match the ones SaveToJsonElement writes. What a missing key yields depends
			// on the JsonGet* helpers, not on this method.
			m_strUploadCode = JsonGetString(element, "UploadCode");
			m_decFileSize = JsonGetDecimal(element, "FileSize");
			m_decFromFileSize = JsonGetDecimal(element, "FromFileSize");
			m_decToFileSize = JsonGetDecimal(element, "ToFileSize");
			m_strFileCode = JsonGetString(element, "FileCode");
			m_UploadTime = JsonGetDateTime(element, "UploadTime");
			m_FromUploadTime = JsonGetDateTime(element, "FromUploadTime");
			m_ToUploadTime = JsonGetDateTime(element, "ToUploadTime");
			m_strOldName = JsonGetString(element, "OldName");
			m_strFileName = JsonGetString(element, "FileName");
			m_UploadState = JsonGetEnumerateInteger(element, "UploadState");
			m_strExceptionInfo = JsonGetString(element, "ExceptionInfo");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			// Every field is overwritten here, so values set before the load, including the
			// constructor's MinValue markers, do not survive it.
			m_nAutoid = JsonGetInteger(element, "Autoid");
		}
	}
}
