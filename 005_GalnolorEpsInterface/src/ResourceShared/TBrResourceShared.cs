/*
 * Holds one resource-sharing record in 26 private fields and moves it between the live object and
 * four other forms: binary serialization through SerializationInfo, positional XML through a run
 * of XmlSerializer calls, a JSON-style Hashtable, and a field-by-field copy used by Clone. Each
 * main date has a From and a To companion that hold the bounds of a range, stored next to the
 * value itself. Every persistence pair writes and reads the same fields in the same order and
 * under the same key names. A field added to one path must also go into its partner and into the
 * copy constructor; otherwise it is lost on that route or, for XML, shifts every later value. The
 * string setters trim their input, but no load path goes through the setters, so loaded text keeps
 * whatever whitespace it arrived with.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using CoBusiness = Galnolor.CoBusiness;

#region UDI
// 业务数据类，UDI中，TBrXXX为BrXXX类的引用，需要对异地进行传输
namespace Galnolor.EpsInterface.ResourceShared
{
    /// <summary>
    /// Derives from CoBusiness.TBoDatum and overrides its Serialize, Deserialize, XmlSerialize,
    /// XmlDeserialize, Clone, SaveToJsonElement and LoadFromJsonElement members. [Serializable]
    /// marks the type for runtime binary formatting, and the protected (SerializationInfo,
    /// StreamingContext) constructor below is the one that formatter route uses.
    /// </summary>
    [Serializable]
	public class TBrResourceShared : CoBusiness.TBoDatum
	{
		#region 成员变量
		/// <summary>
		/// String fields are written only by the trimming setters, the constructors and the load
		/// paths; only the setters apply Trim.
		/// </summary>
		private string m_strCode;
		private string m_strSharedObject;
		private string m_strSharedAccount;
		private string m_strPassWord;
		/// <summary>
		/// Each main date such as SharedStartTime sits with a From and a To field. The code treats
		/// all three alike and never checks that From is earlier than To or that the value falls
		/// between them.
		/// </summary>
		private DateTime m_SharedStartTime;
		private DateTime m_FromSharedStartTime;
		private DateTime m_ToSharedStartTime;
		private DateTime m_SharedEndTime;
		private DateTime m_FromSharedEndTime;
		private DateTime m_ToSharedEndTime;
		private DateTime m_ArchiveStartTime;
		private DateTime m_FromArchiveStartTime;
		private DateTime m_ToArchiveStartTime;
		private DateTime m_ArchiveEndTime;
		private DateTime m_FromArchiveEndTime;
		private DateTime m_ToArchiveEndTime;
		/// <summary>
		/// Tri-state flag; the parameterless constructor starts it at Unknown rather than at a yes
		/// or no value.
		/// </summary>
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
		#endregion

		#region 构造函数
		/// <summary>
		/// Only the non-range fields are set here. The From and To dates keep default(DateTime),
		/// which is the same value as DateTime.MinValue, so a fresh object holds MinValue in all 18
		/// date fields.
		/// </summary>
		public TBrResourceShared()
		{
			m_strCode = String.Empty;
			m_strSharedObject = String.Empty;
			m_strSharedAccount = String.Empty;
			m_strPassWord = String.Empty;
			// DateTime cannot hold null, so MinValue is the starting value for these fields; code
			// that needs to tell an unset date from a real one has to compare against MinValue.
			m_SharedStartTime = DateTime.MinValue;
			m_SharedEndTime = DateTime.MinValue;
			m_ArchiveStartTime = DateTime.MinValue;
			m_ArchiveEndTime = DateTime.MinValue;
			m_IsFail = CoBooleanType.Unknown;
			// Empty strings make the getters of a freshly built object return non-null text. This
			// matters because the string setters call Trim and cannot accept null.
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference"></param>
		public TBrResourceShared(TBrResourceShared reference)
		{
			// A null source leaves the object unfilled. This constructor does not chain to the
			// parameterless one, so the string fields stay null and the dates stay at
			// default(DateTime), unlike an object built with new TBrResourceShared().
			if ( reference == null ) return;
            // Values are read through the public getters and written straight to the fields, so
            // the setters' Trim is skipped and text is copied exactly as stored. Strings are
            // immutable, so sharing the same instances with the source does no harm. Nothing is
            // passed to the base class, so only the 26 fields declared here come from the source.
            m_strCode = reference.Code;			// 文档编码
            m_strSharedObject = reference.SharedObject;			// 共享对象
            m_strSharedAccount = reference.SharedAccount;			// 共享账号
            m_strPassWord = reference.PassWord;			// 口令密码
            m_SharedStartTime = reference.SharedStartTime;			// 共享开始时间
            m_FromSharedStartTime = reference.FromSharedStartTime;			// 共享开始时间起
            m_ToSharedStartTime = reference.ToSharedStartTime;			// 共享开始时间至
            m_SharedEndTime = reference.SharedEndTime;			// 共享结束时间
            m_FromSharedEndTime = reference.FromSharedEndTime;			// 共享结束时间起
            m_ToSharedEndTime = reference.ToSharedEndTime;			// 共享结束时间至
            m_ArchiveStartTime = reference.ArchiveStartTime;			// 归档开始时间
            m_FromArchiveStartTime = reference.FromArchiveStartTime;			// 归档开始时间起
            m_ToArchiveStartTime = reference.ToArchiveStartTime;			// 归档开始时间至
            m_ArchiveEndTime = reference.ArchiveEndTime;			// 归档结束时间
            m_FromArchiveEndTime = reference.FromArchiveEndTime;			// 归档结束时间起
            m_ToArchiveEndTime = reference.ToArchiveEndTime;			// 归档结束时间至
            m_IsFail = reference.IsFail;			// 是否失效
            m_strMakeMan = reference.MakeMan;			// 制造人
            m_MakeTime = reference.MakeTime;			// 制造时间
            m_FromMakeTime = reference.FromMakeTime;			// 制造时间起
            m_ToMakeTime = reference.ToMakeTime;			// 制造时间至
            m_strEditMan = reference.EditMan;			// 最终修改人
            m_EditTime = reference.EditTime;			// 最终修改时间
            m_FromEditTime = reference.FromEditTime;			// 最终修改时间起
            m_ToEditTime = reference.ToEditTime;			// 最终修改时间至
            m_strRemark = reference.Remark;			// 备注
        }
		/// <summary>
		/// Used by the binary formatter on load. The body sets no field itself, so any field values
		/// come from the base constructor's handling of info.
		/// </summary>
		protected TBrResourceShared( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion

		#region 属性访问
		public string Code
		{
			// Trim drops leading and trailing whitespace, so setting "  A01 " stores "A01". A null
			// value throws NullReferenceException because Trim is called on it.
			set { m_strCode = value.Trim(); }
			get { return m_strCode; }
		}

		public string SharedObject
		{
			set { m_strSharedObject = value.Trim(); }
			get { return m_strSharedObject; }
		}

		public string SharedAccount
		{
			set { m_strSharedAccount = value.Trim(); }
			get { return m_strSharedAccount; }
		}

		public string PassWord
		{
			// The password is trimmed like the other strings, so " pw" and "pw" are stored as the
			// same value; surrounding spaces can never be part of it.
			set { m_strPassWord = value.Trim(); }
			get { return m_strPassWord; }
		}

		public DateTime SharedStartTime
		{
			// Date setters store the value unchanged, its Kind included, with no range or ordering
			// check.
			set { m_SharedStartTime = value; }
			get { return m_SharedStartTime; }
		}

		public DateTime FromSharedStartTime
		{
			set { m_FromSharedStartTime = value; }
			get { return m_FromSharedStartTime; }
		}

		public DateTime ToSharedStartTime
		{
			set { m_ToSharedStartTime = value; }
			get { return m_ToSharedStartTime; }
		}

		public DateTime SharedEndTime
		{
			set { m_SharedEndTime = value; }
			get { return m_SharedEndTime; }
		}

		public DateTime FromSharedEndTime
		{
			set { m_FromSharedEndTime = value; }
			get { return m_FromSharedEndTime; }
		}

		public DateTime ToSharedEndTime
		{
			set { m_ToSharedEndTime = value; }
			get { return m_ToSharedEndTime; }
		}

		public DateTime ArchiveStartTime
		{
			set { m_ArchiveStartTime = value; }
			get { return m_ArchiveStartTime; }
		}

		public DateTime FromArchiveStartTime
		{
			set { m_FromArchiveStartTime = value; }
			get { return m_FromArchiveStartTime; }
		}

		public DateTime ToArchiveStartTime
		{
			set { m_ToArchiveStartTime = value; }
			get { return m_ToArchiveStartTime; }
		}

		public DateTime ArchiveEndTime
		{
			set { m_ArchiveEndTime = value; }
			get { return m_ArchiveEndTime; }
		}

		public DateTime FromArchiveEndTime
		{
			set { m_FromArchiveEndTime = value; }
			get { return m_FromArchiveEndTime; }
		}

		public DateTime ToArchiveEndTime
		{
			set { m_ToArchiveEndTime = value; }
			get { return m_ToArchiveEndTime; }
		}

		public CoBooleanType IsFail
		{
			set { m_IsFail = value; }
			get { return m_IsFail; }
		}

		public string MakeMan
		{
			// MakeMan, MakeTime, EditMan and EditTime are plain stored values; nothing in this
			// class fills them with a current user or time when the record changes.
			set { m_strMakeMan = value.Trim(); }
			get { return m_strMakeMan; }
		}

		public DateTime MakeTime
		{
			set { m_MakeTime = value; }
			get { return m_MakeTime; }
		}

		public DateTime FromMakeTime
		{
			set { m_FromMakeTime = value; }
			get { return m_FromMakeTime; }
		}

		public DateTime ToMakeTime
		{
			set { m_ToMakeTime = value; }
			get { return m_ToMakeTime; }
		}

		public string EditMan
		{
			set { m_strEditMan = value.Trim(); }
			get { return m_strEditMan; }
		}

		public DateTime EditTime
		{
			set { m_EditTime = value; }
			get { return m_EditTime; }
		}

		public DateTime FromEditTime
		{
			set { m_FromEditTime = value; }
			get { return m_FromEditTime; }
		}

		public DateTime ToEditTime
		{
			set { m_ToEditTime = value; }
			get { return m_ToEditTime; }
		}

		public string Remark
		{
			set { m_strRemark = value.Trim(); }
			get { return m_strRemark; }
		}

		#endregion

		#region 串行化
		/// <summary>
		/// Reads back the 26 entries written by Serialize under the same key names.
		/// SerializationInfo looks entries up by name, so their order does not matter here, but a
		/// renamed or missing key makes the Get call throw SerializationException.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
            // GetString returns the text as it was saved. Setter trimming is not re-applied, so
            // text that bypassed the setters keeps its whitespace.
            m_strCode = info.GetString("Code");
            m_strSharedObject = info.GetString("SharedObject");
            m_strSharedAccount = info.GetString("SharedAccount");
            m_strPassWord = info.GetString("PassWord");
            m_SharedStartTime = info.GetDateTime("SharedStartTime");
            m_FromSharedStartTime = info.GetDateTime("FromSharedStartTime");
            m_ToSharedStartTime = info.GetDateTime("ToSharedStartTime");
            m_SharedEndTime = info.GetDateTime("SharedEndTime");
            m_FromSharedEndTime = info.GetDateTime("FromSharedEndTime");
            m_ToSharedEndTime = info.GetDateTime("ToSharedEndTime");
            m_ArchiveStartTime = info.GetDateTime("ArchiveStartTime");
            m_FromArchiveStartTime = info.GetDateTime("FromArchiveStartTime");
            m_ToArchiveStartTime = info.GetDateTime("ToArchiveStartTime");
            m_ArchiveEndTime = info.GetDateTime("ArchiveEndTime");
            m_FromArchiveEndTime = info.GetDateTime("FromArchiveEndTime");
            m_ToArchiveEndTime = info.GetDateTime("ToArchiveEndTime");
            // GetValue returns object, so the entry is cast back to CoBooleanType; Serialize added
            // it with that same declared type.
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
		/// Stores each field under its property's name with an explicit declared type. Adding the
		/// same name twice makes AddValue throw SerializationException, so each new field needs its
		/// own key.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
            info.AddValue( "Code", m_strCode, typeof( string ) );
            info.AddValue("SharedObject", m_strSharedObject, typeof(string));
            info.AddValue("SharedAccount", m_strSharedAccount, typeof(string));
            info.AddValue("PassWord", m_strPassWord, typeof(string));
            info.AddValue("SharedStartTime", m_SharedStartTime, typeof(DateTime));
            info.AddValue("FromSharedStartTime", m_FromSharedStartTime, typeof(DateTime));
            info.AddValue("ToSharedStartTime", m_ToSharedStartTime, typeof(DateTime));
            info.AddValue("SharedEndTime", m_SharedEndTime, typeof(DateTime));
            info.AddValue("FromSharedEndTime", m_FromSharedEndTime, typeof(DateTime));
            info.AddValue("ToSharedEndTime", m_ToSharedEndTime, typeof(DateTime));
            info.AddValue("ArchiveStartTime", m_ArchiveStartTime, typeof(DateTime));
            info.AddValue("FromArchiveStartTime", m_FromArchiveStartTime, typeof(DateTime));
            info.AddValue("ToArchiveStartTime", m_ToArchiveStartTime, typeof(DateTime));
            info.AddValue("ArchiveEndTime", m_ArchiveEndTime, typeof(DateTime));
            info.AddValue("FromArchiveEndTime", m_FromArchiveEndTime, typeof(DateTime));
            info.AddValue("ToArchiveEndTime", m_ToArchiveEndTime, typeof(DateTime));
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
		/// Reads the fields back purely by position. Each XmlSerializer.Deserialize call consumes
		/// the next element from reader, so the sequence of types and targets here must match
		/// XmlSerialize exactly. Swapping two lines of the same type silently swaps their values,
		/// and a type mismatch throws InvalidOperationException.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
            // A new serializer is built for each value even when consecutive values share a type.
            // Only the type argument matters, and it must agree with the matching line in
            // XmlSerialize.
            XmlSerializer serializer = new XmlSerializer(typeof(string));
			m_strCode = (string)serializer.Deserialize( reader );
            serializer = new XmlSerializer(typeof(string));
            m_strSharedObject = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strSharedAccount = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strPassWord = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_SharedStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromSharedStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToSharedStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_SharedEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromSharedEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToSharedEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ArchiveStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromArchiveStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToArchiveStartTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ArchiveEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_FromArchiveEndTime = (DateTime)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(DateTime));
            m_ToArchiveEndTime = (DateTime)serializer.Deserialize(reader);
            // The flag is the one field that is neither string nor DateTime. It sits between
            // ToArchiveEndTime and MakeMan in both XML methods and must keep that position in
            // each.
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
		/// Writes the 26 fields as consecutive elements with no per-field names, in the order
		/// XmlDeserialize expects. Each element's name comes from the serialized type, for example
		/// string or dateTime, not from the field, so position is the only link back to the field.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
            XmlSerializer serializer = new XmlSerializer(typeof(string));
			serializer.Serialize( writer, m_strCode );
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSharedObject);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strSharedAccount);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strPassWord);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_SharedStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromSharedStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToSharedStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_SharedEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromSharedEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToSharedEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ArchiveStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromArchiveStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToArchiveStartTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ArchiveEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_FromArchiveEndTime);
            serializer = new XmlSerializer(typeof(DateTime));
            serializer.Serialize(writer, m_ToArchiveEndTime);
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

		#region 拷贝
		/// <summary>
		/// Returns a new object built by the copy constructor, so the clone carries this class's 26
		/// fields; this code does not copy any state held by the base class.
		/// </summary>
		public override object Clone()
		{
			return new TBrResourceShared( this );
		}
		#endregion

		/// <summary>
		/// Fills element with one entry per field, under the same key names that Serialize uses.
		/// Strings, dates and the flag go through separate JsonSet helpers of the base class, and
		/// those helpers decide how each value is encoded.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "Code", m_strCode);
			JsonSetString(element, "SharedObject", m_strSharedObject);
			JsonSetString(element, "SharedAccount", m_strSharedAccount);
			JsonSetString(element, "PassWord", m_strPassWord);
			// All 18 dates are passed, including any still at DateTime.MinValue; whether such
			// values are written or left out depends on JsonSetDateTime.
			JsonSetDateTime(element, "SharedStartTime", m_SharedStartTime);
			JsonSetDateTime(element, "FromSharedStartTime", m_FromSharedStartTime);
			JsonSetDateTime(element, "ToSharedStartTime", m_ToSharedStartTime);
			JsonSetDateTime(element, "SharedEndTime", m_SharedEndTime);
			JsonSetDateTime(element, "FromSharedEndTime", m_FromSharedEndTime);
			JsonSetDateTime(element, "ToSharedEndTime", m_ToSharedEndTime);
			JsonSetDateTime(element, "ArchiveStartTime", m_ArchiveStartTime);
			JsonSetDateTime(element, "FromArchiveStartTime", m_FromArchiveStartTime);
			JsonSetDateTime(element, "ToArchiveStartTime", m_ToArchiveStartTime);
			JsonSetDateTime(element, "ArchiveEndTime", m_ArchiveEndTime);
			JsonSetDateTime(element, "FromArchiveEndTime", m_FromArchiveEndTime);
			JsonSetDateTime(element, "ToArchiveEndTime", m_ToArchiveEndTime);
			// The tri-state flag has its own helper here and in the load method, rather than going
			// through the string helpers.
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
		/// Mirrors SaveToJsonElement, reading by key, so order does not matter. What a JsonGet
		/// helper returns for an absent key is decided in the base class. Values go straight into
		/// the fields, so loaded text is not trimmed.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strCode = JsonGetString(element, "Code");
			m_strSharedObject = JsonGetString(element, "SharedObject");
			m_strSharedAccount = JsonGetString(element, "SharedAccount");
			m_strPassWord = JsonGetString(element, "PassWord");
			m_SharedStartTime = JsonGetDateTime(element, "SharedStartTime");
			m_FromSharedStartTime = JsonGetDateTime(element, "FromSharedStartTime");
			m_ToSharedStartTime = JsonGetDateTime(element, "ToSharedStartTime");
			m_SharedEndTime = JsonGetDateTime(element, "SharedEndTime");
			m_FromSharedEndTime = JsonGetDateTime(element, "FromSharedEndTime");
			m_ToSharedEndTime = JsonGetDateTime(element, "ToSharedEndTime");
			m_ArchiveStartTime = JsonGetDateTime(element, "ArchiveStartTime");
			m_FromArchiveStartTime = JsonGetDateTime(element, "FromArchiveStartTime");
			m_ToArchiveStartTime = JsonGetDateTime(element, "ToArchiveStartTime");
			m_ArchiveEndTime = JsonGetDateTime(element, "ArchiveEndTime");
			m_FromArchiveEndTime = JsonGetDateTime(element, "FromArchiveEndTime");
			m_ToArchiveEndTime = JsonGetDateTime(element, "ToArchiveEndTime");
			m_IsFail = JsonGetBooleanType(element, "IsFail");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			// Remark is the last field in all four persistence paths and in the copy constructor,
			// so a new field belongs in each of those five places.
			m_strRemark = JsonGetString(element, "Remark");
		}
	}
}
#endregion
