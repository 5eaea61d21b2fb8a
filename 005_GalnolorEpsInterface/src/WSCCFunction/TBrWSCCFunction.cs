/*
 * Holds one record of nine values (folder, function name, system version number, two CoBooleanType
 * flags, a make time with from/to times, and a remark) and moves them to and from TBoDatum's
 * persistence formats. The same nine fields pass through four routes, each a symmetric pair of
 * methods: the copy constructor and Clone, binary serialization keyed by name through
 * SerializationInfo, XML serialization that relies only on field order, and JSON through a
 * Hashtable with the base class's JsonGet/JsonSet helpers. Adding or renaming a field means
 * updating every pair consistently.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Collections;

using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunction
{
	#region 繼承自:TBoDatum
	/// <summary>
	/// TBrWSCCFunction:
	/// 管理 TBrWSCCFunction 這一物件類別
	/// </summary>
	[Serializable]
	public class TBrWSCCFunction : TBoDatum
	{
		#region 成員變數宣告
		private string m_strFolder;
		private string m_strFunctionName;
		/// <summary>
		/// The parameterless constructor sets this to long.MinValue and the two flags to
		/// CoBooleanType.Unknown, so those values mean "not set" rather than real data.
		/// </summary>
		private long m_lSystemVerNo;
		private CoBooleanType m_IsPublic;
		private CoBooleanType m_IsInvalId;
		private DateTime m_MakeTime;
		/// <summary>
		/// The parameterless constructor never assigns this field or m_ToMakeTime, so both keep
		/// default(DateTime), which equals DateTime.MinValue, the same "unset" value that MakeTime
		/// is given explicitly.
		/// </summary>
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strRemark;
		#endregion

		#region 默認建構式
		/// <summary> 
		/// 默認建構式
		/// </summary>
		public TBrWSCCFunction()
		{
			// Strings start empty rather than null, so the Trim-based setters and the string
			// serializers see a non-null value by default.
			m_strFolder = string.Empty;
			m_strFunctionName = string.Empty;
			m_lSystemVerNo = long.MinValue;
			m_IsPublic = CoBooleanType.Unknown;
			m_IsInvalId = CoBooleanType.Unknown;
			m_MakeTime = DateTime.MinValue;
			m_strRemark = string.Empty;
		}
		#endregion

		#region 成員變數
		public string Folder
		{
			get{ return m_strFolder; }
			// Trim removes surrounding whitespace, so assigning "  Reports " stores "Reports";
			// assigning null throws NullReferenceException. The loaders below write the field
			// directly and skip this trimming.
			set{ m_strFolder = value.Trim(); }
		}

		public string FunctionName
		{
			get{ return m_strFunctionName; }
			set{ m_strFunctionName = value.Trim(); }
		}

		public long SystemVerNo
		{
			get{ return m_lSystemVerNo; }
			set{ m_lSystemVerNo = value; }
		}

		public CoBooleanType IsPublic
		{
			get{ return m_IsPublic; }
			set{ m_IsPublic = value; }
		}

		public CoBooleanType IsInvalId
		{
			get{ return m_IsInvalId; }
			set{ m_IsInvalId = value; }
		}

		public DateTime MakeTime
		{
			get{ return m_MakeTime; }
			set{ m_MakeTime = value; }
		}

		public DateTime FromMakeTime
		{
			get{ return m_FromMakeTime; }
			set{ m_FromMakeTime = value; }
		}

		public DateTime ToMakeTime
		{
			get{ return m_ToMakeTime; }
			set{ m_ToMakeTime = value; }
		}

		public string Remark
		{
			get { return m_strRemark; }
			// Remark is trimmed like Folder and FunctionName, so a null value throws here as well.
			set { m_strRemark = value.Trim(); }
		}
		#endregion

		#region 物件引用之建構函式
		/// <summary>
		/// TBrWSCCFunction 物件引用之建構函式
		/// </summary>
		/// <param name="reference">用來參考的複製對象</param>
		public TBrWSCCFunction( TBrWSCCFunction reference )
		{
			// This constructor does not chain to the parameterless one, so when reference is null
			// the strings stay null and SystemVerNo stays 0 instead of the empty-string and
			// long.MinValue defaults.
			if( reference == null ) return;
			// The copy reads through the public getters; strings are immutable and the other
			// fields are value types, so the copy shares no mutable state with the source.
			m_strFolder = reference.Folder;
			m_strFunctionName = reference.FunctionName;
			m_lSystemVerNo = reference.SystemVerNo;
			m_IsPublic = reference.IsPublic;
			m_IsInvalId = reference.IsInvalId;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strRemark = reference.Remark;
		}
		#endregion

		#region 物件還原實時資料(反系列化)
		/// <summary>
		/// 物件還原實時資料(反系列化)
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrWSCCFunction(SerializationInfo info, StreamingContext context)
			: base( info, context)
		{
		}
		#endregion

		#region 序列化與反序列化函式
		/// <summary>
		/// 反序列化物件
		/// </summary>
		/// <param name="info">系列化物件方式</param>
		/// <param name="context">StreamingContext</param>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
            // Each key must match the one written in Serialize; values are looked up by name, so
            // the order of these reads does not matter, but a missing key makes SerializationInfo
            // throw.
            m_strFolder = info.GetString("Folder");
            m_strFunctionName = info.GetString("FunctionName");
            m_lSystemVerNo = info.GetInt64("SystemVerNo");
            // The enum is read back through GetValue with an explicit type and then cast, matching
            // how Serialize stores it with typeof(CoBooleanType).
            m_IsPublic = (CoBooleanType)info.GetValue("IsPublic", typeof(CoBooleanType));
            m_IsInvalId = (CoBooleanType)info.GetValue("IsInvalId", typeof(CoBooleanType));
            m_MakeTime = info.GetDateTime("MakeTime");
            m_FromMakeTime = info.GetDateTime("FromMakeTime");
            m_ToMakeTime = info.GetDateTime("ToMakeTime");
            m_strRemark = info.GetString("Remark");
            return;
			
		}

		/// <summary>
		/// 系列化物件
		/// </summary>
		/// <param name="info">系列化物件方式</param>
		/// <param name="context">StreamingContext</param>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
            // These key names form the binary format that Deserialize reads; renaming one here
            // without renaming it there breaks round-tripping of stored data.
            info.AddValue("Folder", m_strFolder, typeof(string));
            info.AddValue("FunctionName", m_strFunctionName, typeof(string));
            info.AddValue("SystemVerNo", m_lSystemVerNo, typeof(Int64));
            info.AddValue("IsPublic", m_IsPublic, typeof(CoBooleanType));
            info.AddValue("IsInvalId", m_IsInvalId, typeof(CoBooleanType));
            info.AddValue("MakeTime", m_MakeTime, typeof(DateTime));
            info.AddValue("FromMakeTime", m_FromMakeTime, typeof(DateTime));
            info.AddValue("ToMakeTime", m_ToMakeTime, typeof(DateTime));
            info.AddValue("Remark", m_strRemark, typeof(string));
            return;
			
		}
		#endregion

		#region XmlSerialize
		protected override void XmlDeserialize(System.Xml.XmlReader reader)
		{
			System.Xml.Serialization.XmlSerializer ser;
            // The XML form has no field names, only a sequence of primitive elements, so these
            // reads must follow exactly the order XmlSerialize writes: Folder, FunctionName,
            // SystemVerNo, IsPublic, IsInvalId, MakeTime, FromMakeTime, ToMakeTime, Remark.
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFolder = (string)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strFunctionName = (string)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(Int64));
            m_lSystemVerNo = (Int64)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsPublic = (CoBooleanType)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            m_IsInvalId = (CoBooleanType)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_MakeTime = (DateTime)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_FromMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            m_ToMakeTime = (DateTime)ser.Deserialize(reader);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            m_strRemark = (string)ser.Deserialize(reader);
            return;
			
		}
		protected override void XmlSerialize(System.Xml.XmlWriter writer)
		{
			System.Xml.Serialization.XmlSerializer ser;
            // Each value is written by a new XmlSerializer for its type, one element after
            // another; changing this order or inserting a field without the same change in
            // XmlDeserialize makes later values be read into the wrong fields.
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strFolder);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strFunctionName);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(Int64));
            ser.Serialize(writer, m_lSystemVerNo);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            ser.Serialize(writer, m_IsPublic);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(CoBooleanType));
            ser.Serialize(writer, m_IsInvalId);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_MakeTime);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_FromMakeTime);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(DateTime));
            ser.Serialize(writer, m_ToMakeTime);
            ser = new System.Xml.Serialization.XmlSerializer(typeof(string));
            ser.Serialize(writer, m_strRemark);
            return;
		}		
		#endregion
	
		/// <summary>
		/// 複製本物件
		/// </summary>
		public override object Clone()
		{
			// Clone goes through the copy constructor, so any field added later must also be
			// copied there or clones will lose it.
			TBrWSCCFunction val = new TBrWSCCFunction(this);
			return val;
		}
		
		#region 成員函式

		#region 存檔程序
		/// <summary>
		/// 存檔程序
		/// </summary>
		protected override void SaveToJsonElement( Hashtable element )
		{
            // Each value is stored in the Hashtable under its key through the base class helper
            // for its type; LoadFromJsonElement must read the same keys with the matching helper.
            JsonSetString(element, "Folder", m_strFolder );
            JsonSetString(element, "FunctionName", m_strFunctionName );
            JsonSetLong(element, "SystemVerNo", m_lSystemVerNo );
            JsonSetBooleanType(element, "IsPublic", m_IsPublic );
            JsonSetBooleanType(element, "IsInvalId", m_IsInvalId );
            JsonSetDateTime(element, "MakeTime", m_MakeTime );
            JsonSetDateTime(element, "FromMakeTime", m_FromMakeTime );
            JsonSetDateTime(element, "ToMakeTime", m_ToMakeTime );
            JsonSetString(element, "Remark", m_strRemark );
            return;
			
		}
		#endregion

		#region 讀檔程序
		/// <summary>
		/// 讀檔程序
		/// </summary>
		/// <param name="element">檔案讀取之緩衝區</param>
		protected override void LoadFromJsonElement( Hashtable element )
		{
            // Values are assigned straight to the fields, not through the properties, so strings
            // read from JSON are not trimmed.
            m_strFolder = JsonGetString(element, "Folder" );
            m_strFunctionName = JsonGetString(element, "FunctionName" );
            m_lSystemVerNo = JsonGetLong(element, "SystemVerNo" );
            m_IsPublic = JsonGetBooleanType(element, "IsPublic" );
            m_IsInvalId = JsonGetBooleanType(element, "IsInvalId" );
            m_MakeTime = JsonGetDateTime(element, "MakeTime" );
            m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime" );
            m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime" );
            m_strRemark = JsonGetString(element, "Remark" );
            return;
			
		}
		#endregion
		#endregion		
	}
	#endregion
}
