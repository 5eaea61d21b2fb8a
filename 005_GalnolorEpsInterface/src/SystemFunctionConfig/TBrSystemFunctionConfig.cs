/*
 * Holds one configuration record of eighteen values (codes, names, paths, maker and editor data, a
 * remark and two CoBooleanType flags) and moves them through three persistence formats plus
 * cloning. The protected overrides plug into the TBoDatum base: binary serialization by named
 * SerializationInfo keys, XML as a fixed sequence of typed elements, and JSON through a Hashtable
 * keyed by property name. Every path lists the same fields in the same order. Any field added or
 * renamed must be changed in the copy constructor and in all six serialize/load methods together,
 * or that value is silently dropped on a round trip.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;


namespace Galnolor.EpsInterface.SystemFunctionConfig
{
	/// <summary>
	/// TBrSystemFunctionConfig  systemFunctionConfig 
	/// </summary>
	[Serializable]
	public class TBrSystemFunctionConfig : TBoDatum
	{
		#region FIELDS
		/// <summary>
		/// Backing fields for the public properties. String fields hold trimmed text only when
		/// written through a property setter; the constructors and all load methods assign these
		/// fields directly and keep values exactly as given.
		/// </summary>
		private string m_strFunCode;
		private string m_strFunName;
		private string m_strAppCode;
		private CoEnumerateInteger m_PurviewCode;
		private string m_strIconPath;
		private string m_strFundAdress;
		private string m_strWsPath;
		private string m_strMakeMan;
		private DateTime m_MakeTime;
		private DateTime m_FromMakeTime;
		private DateTime m_ToMakeTime;
		private string m_strEditMan;
		private DateTime m_EditTime;
		private DateTime m_FromEditTime;
		private DateTime m_ToEditTime;
		private string m_strRemark;
		private CoBooleanType m_IsDelete;
		private CoBooleanType m_IsFail;
		#endregion

		#region CTOR
		/// <summary>
		/// Starts every string as empty and both flags and PurviewCode as Unknown, so a new record
		/// never holds null strings. MakeTime and EditTime are set to DateTime.MinValue. The
		/// From/To range fields are not assigned here, but default(DateTime) is already MinValue,
		/// so all six dates start equal.
		/// </summary>
		public TBrSystemFunctionConfig() : base()
		{
			m_strFunCode = string.Empty;
			m_strFunName = string.Empty;
			m_strAppCode = string.Empty;
			m_PurviewCode = CoEnumerateInteger.Unknown;
			m_strIconPath = string.Empty;
			m_strFundAdress = string.Empty;
			m_strWsPath = string.Empty;
			m_strMakeMan = string.Empty;
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_IsFail = CoBooleanType.Unknown;
		}
		/// <summary>
		/// Copy constructor used by Clone; it reads each value through the source's getters and
		/// writes the backing fields, so no trimming is applied again. With a null reference it
		/// returns at once and the fields keep their language defaults: null strings,
		/// DateTime.MinValue dates and the zero value of the two flag and purview types. These are
		/// not the empty strings and Unknown values set by the parameterless constructor.
		/// </summary>
		public TBrSystemFunctionConfig(TBrSystemFunctionConfig reference)
		{
			if(reference == null) return;

			m_strFunCode = reference.FunCode;
			m_strFunName = reference.FunName;
			m_strAppCode = reference.AppCode;
			m_PurviewCode = reference.PurviewCode;
			m_strIconPath = reference.IconPath;
			m_strFundAdress = reference.FundAdress;
			m_strWsPath = reference.WsPath;
			m_strMakeMan = reference.MakeMan;
			m_MakeTime = reference.MakeTime;
			m_FromMakeTime = reference.FromMakeTime;
			m_ToMakeTime = reference.ToMakeTime;
			m_strEditMan = reference.EditMan;
			m_EditTime = reference.EditTime;
			m_FromEditTime = reference.FromEditTime;
			m_ToEditTime = reference.ToEditTime;
			m_strRemark = reference.Remark;
			m_IsDelete = reference.IsDelete;
			m_IsFail = reference.IsFail;
		}
		/// <summary>
		/// The body sets no field itself; the new object's state comes only from the base (info,
		/// context) constructor it chains to.
		/// </summary>
		protected TBrSystemFunctionConfig(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region PROPERTIES

		/// <summary>
		/// Every string setter stores value.Trim(), so "  F001 " is kept as "F001". Assigning null
		/// throws a NullReferenceException from Trim, so callers must pass an empty string instead
		/// of null.
		/// </summary>
		public string FunCode
		{
			get { return m_strFunCode; }
			set { m_strFunCode = value.Trim(); }
		}
		public string FunName
		{
			get { return m_strFunName; }
			set { m_strFunName = value.Trim(); }
		}
		public string AppCode
		{
			get { return m_strAppCode; }
			set { m_strAppCode = value.Trim(); }
		}
		/// <summary>
		/// Unlike the string properties, PurviewCode, the dates and the two flags are stored
		/// exactly as assigned, with no normalisation or check.
		/// </summary>
		public CoEnumerateInteger PurviewCode
		{
			get { return m_PurviewCode;}
			set { m_PurviewCode = value;}
		}
		public string IconPath
		{
			get { return m_strIconPath; }
			set { m_strIconPath = value.Trim(); }
		}
		public string FundAdress
		{
			get { return m_strFundAdress; }
			set { m_strFundAdress = value.Trim(); }
		}
		public string WsPath
		{
			get { return m_strWsPath; }
			set { m_strWsPath = value.Trim(); }
		}
		public string MakeMan
		{
			get { return m_strMakeMan; }
			set { m_strMakeMan = value.Trim(); }
		}
		public DateTime MakeTime
		{
			get { return m_MakeTime;}
			set { m_MakeTime = value;}
		}
		/// <summary>
		/// FromMakeTime/ToMakeTime and FromEditTime/ToEditTime are plain stored values. Nothing in
		/// this class compares them with MakeTime or EditTime or checks that From is not later than
		/// To.
		/// </summary>
		public DateTime FromMakeTime
		{
			get { return m_FromMakeTime;}
			set { m_FromMakeTime = value;}
		}
		public DateTime ToMakeTime
		{
			get { return m_ToMakeTime;}
			set { m_ToMakeTime = value;}
		}
		public string EditMan
		{
			get { return m_strEditMan; }
			set { m_strEditMan = value.Trim(); }
		}
		public DateTime EditTime
		{
			get { return m_EditTime;}
			set { m_EditTime = value;}
		}
		public DateTime FromEditTime
		{
			get { return m_FromEditTime;}
			set { m_FromEditTime = value;}
		}
		public DateTime ToEditTime
		{
			get { return m_ToEditTime;}
			set { m_ToEditTime = value;}
		}
		public string Remark
		{
			get { return m_strRemark; }
			set { m_strRemark = value.Trim(); }
		}
		public CoBooleanType IsDelete
		{
			get { return m_IsDelete;}
			set { m_IsDelete = value;}
		}
		public CoBooleanType IsFail
		{
			get { return m_IsFail;}
			set { m_IsFail = value;}
		}
		#endregion

		#region Serialize Methods

		/// <summary>
		/// Reads each field by the key name written in Serialize. A renamed key makes GetString or
		/// GetValue throw a SerializationException for data stored under the old name. The values
		/// bypass the trimming setters, so a null string saved earlier comes back as null.
		/// </summary>
		protected override void Deserialize(SerializationInfo info, StreamingContext context)
		{
			m_strFunCode = info.GetString("FunCode");
			m_strFunName = info.GetString("FunName");
			m_strAppCode = info.GetString("AppCode");
			m_PurviewCode = (CoEnumerateInteger)info.GetValue("PurviewCode", typeof(CoEnumerateInteger));
			m_strIconPath = info.GetString("IconPath");
			m_strFundAdress = info.GetString("FundAdress");
			m_strWsPath = info.GetString("WsPath");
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
		}
		/// <summary>
		/// Writes one named entry per field with its declared type. These key strings are the
		/// contract with Deserialize and with any data already stored, so they must stay identical
		/// in both methods.
		/// </summary>
		protected override void Serialize(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("FunCode", m_strFunCode, typeof(string));
			info.AddValue("FunName", m_strFunName, typeof(string));
			info.AddValue("AppCode", m_strAppCode, typeof(string));
			info.AddValue("PurviewCode", m_PurviewCode, typeof(CoEnumerateInteger));
			info.AddValue("IconPath", m_strIconPath, typeof(string));
			info.AddValue("FundAdress", m_strFundAdress, typeof(string));
			info.AddValue("WsPath", m_strWsPath, typeof(string));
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
		}
		/// <summary>
		/// XML reading is purely positional. The elements carry only the type's root name, not the
		/// field name, so each Deserialize call consumes the next element of the expected type. The
		/// sequence must match XmlSerialize exactly: swapping two string fields would load each
		/// into the other's field without error, and a type mismatch would throw.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{
			XmlSerializer serializer;
			// A fresh XmlSerializer is built for every value, even when the type repeats. Each
			// call reads one root element and leaves the reader on the element after it.
			serializer = new XmlSerializer(typeof(string));
			m_strFunCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFunName = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strAppCode = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			m_PurviewCode = (CoEnumerateInteger)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strIconPath = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strFundAdress = (string)serializer.Deserialize(reader);
			serializer = new XmlSerializer(typeof(string));
			m_strWsPath = (string)serializer.Deserialize(reader);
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
		}
		/// <summary>
		/// Writes the eighteen values in the order XmlDeserialize reads them: three strings,
		/// PurviewCode, four strings, three dates, a string, three dates, a string, then the two
		/// flags. Inserting a field anywhere other than at the same position in both methods breaks
		/// reading of existing XML.
		/// </summary>
		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializer;		
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFunCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFunName);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strAppCode);
			serializer = new XmlSerializer(typeof(CoEnumerateInteger));
			serializer.Serialize(writer, m_PurviewCode);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strIconPath);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strFundAdress);
			serializer = new XmlSerializer(typeof(string));
			serializer.Serialize(writer, m_strWsPath);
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
		}
		#endregion

		#region Clone

		/// <summary>
		/// Returns a separate instance built by the copy constructor. The new object shares the
		/// source's string instances, which is harmless because strings are immutable.
		/// </summary>
		public override object Clone()
		{
			return new TBrSystemFunctionConfig(this);
		}
		#endregion
		
		#region Json序列化

		/// <summary>
		/// Stores each field in the Hashtable under its property name, choosing the base helper
		/// that matches the field's type (string, enumerate integer, DateTime or boolean type). The
		/// key names here must match those read in LoadFromJsonElement.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "FunCode", m_strFunCode);
			JsonSetString(element, "FunName", m_strFunName);
			JsonSetString(element, "AppCode", m_strAppCode);
			JsonSetEnumerateInteger(element, "PurviewCode", m_PurviewCode);
			JsonSetString(element, "IconPath", m_strIconPath);
			JsonSetString(element, "FundAdress", m_strFundAdress);
			JsonSetString(element, "WsPath", m_strWsPath);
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
		}
		/// <summary>
		/// Mirrors SaveToJsonElement key by key and type by type, assigning the backing fields
		/// directly. Loaded strings are therefore not trimmed, and each value is whatever the
		/// matching JsonGet helper returns for its key.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strFunCode = JsonGetString(element, "FunCode");
			m_strFunName = JsonGetString(element, "FunName");
			m_strAppCode = JsonGetString(element, "AppCode");
			m_PurviewCode = JsonGetEnumerateInteger(element, "PurviewCode");
			m_strIconPath = JsonGetString(element, "IconPath");
			m_strFundAdress = JsonGetString(element, "FundAdress");
			m_strWsPath = JsonGetString(element, "WsPath");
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
		}
		#endregion
		}
}
