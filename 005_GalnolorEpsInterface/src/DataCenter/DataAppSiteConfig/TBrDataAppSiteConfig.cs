/*
 * Holds one configuration record for an application site as 23 private fields (text codes and
 * addresses, a connection string, two IP strings, creator and editor names with timestamps and
 * from/to bounds, and state, delete and SaaS flags), exposed through plain get/set properties. The
 * record can move through three formats hooked into the TBoDatum base: binary SerializationInfo, a
 * positional XML stream and a Hashtable used for JSON. The string setters trim their input, but
 * the copy constructor and all three load paths assign fields directly, so a loaded or copied
 * value is kept exactly as it arrived. Every format writes and reads the fields in the same fixed
 * order under the same key names, so a new field has to be added to both constructors and all six
 * save/load overrides together.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
	/// <summary>
	/// Marked [Serializable] and derived from TBoDatum, whose protected hooks (Serialize,
	/// Deserialize, XmlSerialize, XmlDeserialize, SaveToJsonElement, LoadFromJsonElement, Clone)
	/// are overridden below to cover every field.
	/// </summary>
	[Serializable()]
    public class TBrDataAppSiteConfig : TBoDatum
	{
		private string					m_strSiteCode;
		private string					m_strUnitCode;
		private string					m_strClassCode;
		private string					m_strAppCode;
		private string					m_strSiteName;
		private string					m_strSiteAddr;
		/// <summary>
		/// Stored and serialized under the key "WspAth" in every format, so that spelling must stay
		/// the same in all six save/load methods.
		/// </summary>
		private string 					m_strWspAth;
		/// <summary>
		/// CoEnumerateInteger and CoBooleanType fields are never trimmed or converted; setters and
		/// loaders assign them as given.
		/// </summary>
		private CoEnumerateInteger		m_SiteState;
		private string					m_strConStr;
		private string					m_strEducationNetworkIP;
		private string					m_strIntranetIP;
		private string					m_strMakeMan;
		private DateTime				m_MakeTime;
		/// <summary>
		/// The From/To time pairs are not assigned by the parameterless constructor, so they start
		/// at default(DateTime), which is the same value as DateTime.MinValue.
		/// </summary>
		private DateTime				m_FromMakeTime;
		private DateTime				m_ToMakeTime;
		private string					m_strEditMan;
		private DateTime				m_EditTime;
		private DateTime				m_FromEditTime;
		private DateTime				m_ToEditTime;
		private string					m_strRemark;
		private CoBooleanType			m_IsDelete;
		private CoEnumerateInteger		m_SiteProperty;
		private CoBooleanType			m_IsSaas;
		
        /// <summary>
        /// Starts every string at string.Empty rather than null, so getters on a fresh instance
        /// return "" and serializers never meet a null string from this constructor.
        /// </summary>
        public TBrDataAppSiteConfig()
		{
			m_strSiteCode = string.Empty;
			m_strUnitCode = string.Empty;
			m_strClassCode = string.Empty;
			m_strAppCode = string.Empty;
			m_strSiteName = string.Empty;
			m_strSiteAddr = string.Empty;
            m_strWspAth = string.Empty;
			// The enum-like fields start as Unknown rather than any concrete state, so a new
			// record carries no state or flag until one is set.
			m_SiteState = CoEnumerateInteger.Unknown;
			m_strConStr = string.Empty;
			m_strEducationNetworkIP = string.Empty;
			m_strIntranetIP = string.Empty;
			m_strMakeMan = string.Empty;
			// MakeTime and EditTime are set to MinValue explicitly; the four From/To bounds get
			// the same value implicitly as their default.
			m_MakeTime = DateTime.MinValue;
			m_strEditMan = string.Empty;
			m_EditTime = DateTime.MinValue;
			m_strRemark = string.Empty;
			m_IsDelete = CoBooleanType.Unknown;
			m_SiteProperty = CoEnumerateInteger.Unknown;
			m_IsSaas = CoBooleanType.Unknown;
		}
		
		/// <summary>
		/// Copy constructor used by Clone; it copies each value through the public getters, so the
		/// result has the same content as the source without going through the trimming setters.
		/// </summary>
		public TBrDataAppSiteConfig(TBrDataAppSiteConfig reference)
		{
			// With a null reference the body stops here, so no field is assigned: strings stay
			// null (not ""), DateTimes stay at their default and the two enum-like types stay at
			// their default value, unlike the parameterless constructor.
			if(reference == null) return;
			m_strSiteCode = reference.SiteCode; 
			m_strUnitCode = reference.UnitCode; 
			m_strClassCode = reference.ClassCode; 
			m_strAppCode = reference.AppCode; 
			m_strSiteName = reference.SiteName; 
			m_strSiteAddr = reference.SiteAddr; 
			m_strWspAth = reference.WspAth; 
			m_SiteState = reference.SiteState; 
			m_strConStr = reference.ConStr; 
			m_strEducationNetworkIP = reference.EducationNetworkIP; 
			m_strIntranetIP = reference.IntranetIP; 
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
			m_SiteProperty = reference.SiteProperty;
			m_IsSaas = reference.IsSaas;
		}

		/// <summary>
		/// Deserialization constructor for the binary formatter; its body assigns no field itself,
		/// so any field values come from base(info, context). Deserialize below is the override
		/// that reads the keys written by Serialize.
		/// </summary>
		protected TBrDataAppSiteConfig(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public string SiteCode
		{
			get
			{
				return(m_strSiteCode);
			}
			// Every string setter trims before storing, e.g. "  S01 " is stored as "S01";
			// assigning null throws NullReferenceException from the Trim call, so callers must
			// pass "" rather than null.
			set
			{
				m_strSiteCode = value.Trim();
			}
		}
		
		public string UnitCode
		{
			get
			{
				return(m_strUnitCode);
			}
			set
			{
				m_strUnitCode = value.Trim();
			}
		}
		
		public string ClassCode
		{
			get
			{
				return(m_strClassCode);
			}
			set
			{
				m_strClassCode = value.Trim();
			}
		}
		
		public string AppCode
		{
			get
			{
				return(m_strAppCode);
			}
			set
			{
				m_strAppCode = value.Trim();
			}
		}
		
		public string SiteName
		{
			get
			{
				return(m_strSiteName);
			}
			set
			{
				m_strSiteName = value.Trim();
			}
		}
		
		public string SiteAddr
		{
			get
			{
				return(m_strSiteAddr);
			}
			set
			{
				m_strSiteAddr = value.Trim();
			}
		}

        public string WspAth
		{
			get
			{
				return(m_strWspAth);
			}
			set
			{
				m_strWspAth = value.Trim();
			}
		}
		
		/// <summary>
		/// Non-string properties store and return the value unchanged, with no range check.
		/// </summary>
		public CoEnumerateInteger SiteState
		{
			get
			{
				return(m_SiteState);
			}
			set
			{
				m_SiteState = value;
			}
		}
		
		/// <summary>
		/// ConStr is trimmed like the other strings, so leading or trailing spaces inside a
		/// connection string are lost when it is set through this property.
		/// </summary>
		public string ConStr
		{
			get
			{
				return(m_strConStr);
			}
			set
			{
				m_strConStr = value.Trim();
			}
		}
		
		public string EducationNetworkIP
		{
			get
			{
				return(m_strEducationNetworkIP);
			}
			set
			{
				m_strEducationNetworkIP = value.Trim();
			}
		}
		
		public string IntranetIP
		{
			get
			{
				return(m_strIntranetIP);
			}
			set
			{
				m_strIntranetIP = value.Trim();
			}
		}
		
		public string MakeMan
		{
			get
			{
				return(m_strMakeMan);
			}
			set
			{
				m_strMakeMan = value.Trim();
			}
		}
		
		/// <summary>
		/// DateTime properties keep the exact value given, including its Kind.
		/// </summary>
		public DateTime MakeTime
		{
			get
			{
				return(m_MakeTime);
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
				return(m_FromMakeTime);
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
				return(m_ToMakeTime);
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
				return(m_strEditMan);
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
				return(m_EditTime);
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
				return(m_FromEditTime);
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
				return(m_ToEditTime);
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
				return(m_strRemark);
			}
			set
			{
				m_strRemark = value.Trim();
			}
		}
		
		public CoBooleanType IsDelete
		{
			get
			{
				return(m_IsDelete);
			}
			set
			{
				m_IsDelete = value;
			}
		}
		
		public CoEnumerateInteger SiteProperty
		{
			get
			{
				return(m_SiteProperty);
			}
			set
			{
				m_SiteProperty = value;
			}
		}

		public CoBooleanType IsSaas
		{
			get
			{
				return(m_IsSaas);
			}
			set
			{
				m_IsSaas = value;
			}
		}
		
		/// <summary>
		/// Reads every field back by key name, so the order here does not matter, but each key must
		/// match one written in Serialize. SerializationInfo throws SerializationException for a
		/// missing key, so data saved before a field existed cannot be read without handling that
		/// key here.
		/// </summary>
		protected override void Deserialize( SerializationInfo info, StreamingContext context )
		{
			m_strSiteCode = info.GetString("SiteCode");
			m_strUnitCode = info.GetString("UnitCode");
			m_strClassCode = info.GetString("ClassCode");
			m_strAppCode = info.GetString("AppCode");
			m_strSiteName = info.GetString("SiteName");
			m_strSiteAddr = info.GetString("SiteAddr");
			m_strWspAth = info.GetString("WspAth");
			// Enum-like values are read with GetValue and cast, matching the
			// typeof(CoEnumerateInteger) and typeof(CoBooleanType) used when they were added in
			// Serialize.
			m_SiteState = (CoEnumerateInteger)info.GetValue("SiteState",typeof(CoEnumerateInteger));
			m_strConStr = info.GetString("ConStr");
			m_strEducationNetworkIP = info.GetString("EducationNetworkIP");
			m_strIntranetIP = info.GetString("IntranetIP");
			m_strMakeMan = info.GetString("MakeMan");
			m_MakeTime = info.GetDateTime("MakeTime");
			m_FromMakeTime = info.GetDateTime("FromMakeTime");
			m_ToMakeTime = info.GetDateTime("ToMakeTime");
			m_strEditMan = info.GetString("EditMan");
			m_EditTime = info.GetDateTime("EditTime");
			m_FromEditTime = info.GetDateTime("FromEditTime");
			m_ToEditTime = info.GetDateTime("ToEditTime");
			m_strRemark = info.GetString("Remark");
			m_IsDelete = (CoBooleanType)info.GetValue("IsDelete",typeof(CoBooleanType));
			m_SiteProperty = (CoEnumerateInteger)info.GetValue("SiteProperty",typeof(CoEnumerateInteger));
			m_IsSaas = (CoBooleanType)info.GetValue("IsSaas",typeof(CoBooleanType));
		}

		/// <summary>
		/// Writes all 23 fields under fixed key names with explicit types; Deserialize,
		/// SaveToJsonElement and LoadFromJsonElement use the same names, so renaming a key here
		/// breaks reading of data saved earlier.
		/// </summary>
		protected override void Serialize( SerializationInfo info, StreamingContext context )
		{
			info.AddValue("SiteCode",m_strSiteCode,typeof(String));
			info.AddValue("UnitCode",m_strUnitCode,typeof(String));
			info.AddValue("ClassCode",m_strClassCode,typeof(String));
			info.AddValue("AppCode",m_strAppCode,typeof(String));
			info.AddValue("SiteName",m_strSiteName,typeof(String));
			info.AddValue("SiteAddr",m_strSiteAddr,typeof(String));
			info.AddValue("WspAth",m_strWspAth,typeof(String));
			info.AddValue("SiteState",m_SiteState,typeof(CoEnumerateInteger));
			info.AddValue("ConStr",m_strConStr,typeof(String));
			info.AddValue("EducationNetworkIP",m_strEducationNetworkIP,typeof(String));
			info.AddValue("IntranetIP",m_strIntranetIP,typeof(String));
			info.AddValue("MakeMan",m_strMakeMan,typeof(String));
			info.AddValue("MakeTime",m_MakeTime,typeof(DateTime));
			info.AddValue("FromMakeTime",m_FromMakeTime,typeof(DateTime));
			info.AddValue("ToMakeTime",m_ToMakeTime,typeof(DateTime));
			info.AddValue("EditMan",m_strEditMan,typeof(String));
			info.AddValue("EditTime",m_EditTime,typeof(DateTime));
			info.AddValue("FromEditTime",m_FromEditTime,typeof(DateTime));
			info.AddValue("ToEditTime",m_ToEditTime,typeof(DateTime));
			info.AddValue("Remark",m_strRemark,typeof(String));
			info.AddValue("IsDelete",m_IsDelete,typeof(CoBooleanType));
			info.AddValue("SiteProperty", m_SiteProperty, typeof(CoEnumerateInteger));
			info.AddValue("IsSaas",m_IsSaas,typeof(CoBooleanType));
		}

		/// <summary>
		/// XML reading is positional: each XmlSerializer reads the next root element of its type (a
		/// string element, a dateTime element and so on) from the current reader position, and
		/// nothing ties an element to a field name. The calls must therefore follow XmlSerialize
		/// exactly; for example, swapping SiteName and SiteAddr on one side only would silently
		/// exchange the two values on load.
		/// </summary>
		protected override void XmlDeserialize( XmlReader reader )
		{
			XmlSerializer serializerSiteCode = new XmlSerializer(typeof(string));
			m_strSiteCode = (string)serializerSiteCode.Deserialize(reader);
			XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
			m_strUnitCode = (string)serializerUnitCode.Deserialize(reader);
			XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
			m_strClassCode = (string)serializerClassCode.Deserialize(reader);
			XmlSerializer serializerAppCode = new XmlSerializer(typeof(string));
			m_strAppCode = (string)serializerAppCode.Deserialize(reader);
			XmlSerializer serializerSiteName = new XmlSerializer(typeof(string));
			m_strSiteName = (string)serializerSiteName.Deserialize(reader);
			XmlSerializer serializerSiteAddr = new XmlSerializer(typeof(string));
			m_strSiteAddr = (string)serializerSiteAddr.Deserialize(reader);
			XmlSerializer serializerWspAth = new XmlSerializer(typeof(string));
			m_strWspAth = (string)serializerWspAth.Deserialize(reader);
			// A type mismatch at a position (for instance a string element where a
			// CoEnumerateInteger is expected) makes XmlSerializer.Deserialize throw
			// InvalidOperationException, which ends the read part-way with earlier fields already
			// overwritten.
			XmlSerializer serializerSiteState = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SiteState = (CoEnumerateInteger)serializerSiteState.Deserialize(reader);
			XmlSerializer serializerConStr = new XmlSerializer(typeof(string));
			m_strConStr = (string)serializerConStr.Deserialize(reader);
			XmlSerializer serializerEducationNetworkIP = new XmlSerializer(typeof(string));
			m_strEducationNetworkIP = (string)serializerEducationNetworkIP.Deserialize(reader);
			XmlSerializer serializerIntranetIP = new XmlSerializer(typeof(string));
			m_strIntranetIP = (string)serializerIntranetIP.Deserialize(reader);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			m_strMakeMan = (string)serializerMakeMan.Deserialize(reader);
			// The three MakeTime values are read as DateTime elements in the order MakeTime,
			// FromMakeTime, ToMakeTime, the same order XmlSerialize writes them.
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			m_MakeTime = (DateTime)serializerMakeTime.Deserialize(reader);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			m_FromMakeTime = (DateTime)serializerFromMakeTime.Deserialize(reader);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			m_ToMakeTime = (DateTime)serializerToMakeTime.Deserialize(reader);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			m_strEditMan = (string)serializerEditMan.Deserialize(reader);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			m_EditTime = (DateTime)serializerEditTime.Deserialize(reader);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			m_FromEditTime = (DateTime)serializerFromEditTime.Deserialize(reader);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			m_ToEditTime = (DateTime)serializerToEditTime.Deserialize(reader);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			m_strRemark = (string)serializerRemark.Deserialize(reader);
			XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
			m_IsDelete = (CoBooleanType)serializerIsDelete.Deserialize(reader);
			XmlSerializer serializerSiteProperty = new XmlSerializer(typeof(CoEnumerateInteger));
			m_SiteProperty = (CoEnumerateInteger)serializerSiteProperty.Deserialize(reader);
			XmlSerializer serializerIsSaas = new XmlSerializer(typeof(CoBooleanType));
			m_IsSaas = (CoBooleanType)serializerIsSaas.Deserialize(reader);
		}
		
		/// <summary>
		/// Writes the fields one after another as separate root elements, in the order
		/// XmlDeserialize expects; a new field must be inserted at the same position in both
		/// methods.
		/// </summary>
		protected override void XmlSerialize( XmlWriter writer )
		{
			// A fresh XmlSerializer is built for each value, so one serializer instance per type
			// would behave the same way.
			XmlSerializer serializerSiteCode = new XmlSerializer(typeof(string));
			serializerSiteCode.Serialize(writer,m_strSiteCode);
			XmlSerializer serializerUnitCode = new XmlSerializer(typeof(string));
			serializerUnitCode.Serialize(writer,m_strUnitCode);
			XmlSerializer serializerClassCode = new XmlSerializer(typeof(string));
			serializerClassCode.Serialize(writer,m_strClassCode);
			XmlSerializer serializerAppCode = new XmlSerializer(typeof(string));
			serializerAppCode.Serialize(writer,m_strAppCode);
			XmlSerializer serializerSiteName = new XmlSerializer(typeof(string));
			serializerSiteName.Serialize(writer,m_strSiteName);
			XmlSerializer serializerSiteAddr = new XmlSerializer(typeof(string));
			serializerSiteAddr.Serialize(writer,m_strSiteAddr);
			XmlSerializer serializerWspAth = new XmlSerializer(typeof(string));
			serializerWspAth.Serialize(writer,m_strWspAth);
			XmlSerializer serializerSiteState = new XmlSerializer(typeof(CoEnumerateInteger));
			serializerSiteState.Serialize(writer,m_SiteState);
			XmlSerializer serializerConStr = new XmlSerializer(typeof(string));
			serializerConStr.Serialize(writer,m_strConStr);
			XmlSerializer serializerEducationNetworkIP = new XmlSerializer(typeof(string));
			serializerEducationNetworkIP.Serialize(writer,m_strEducationNetworkIP);
			XmlSerializer serializerIntranetIP = new XmlSerializer(typeof(string));
			serializerIntranetIP.Serialize(writer,m_strIntranetIP);
			XmlSerializer serializerMakeMan = new XmlSerializer(typeof(string));
			serializerMakeMan.Serialize(writer,m_strMakeMan);
			XmlSerializer serializerMakeTime = new XmlSerializer(typeof(DateTime));
			serializerMakeTime.Serialize(writer,m_MakeTime);
			XmlSerializer serializerFromMakeTime = new XmlSerializer(typeof(DateTime));
			serializerFromMakeTime.Serialize(writer,m_FromMakeTime);
			XmlSerializer serializerToMakeTime = new XmlSerializer(typeof(DateTime));
			serializerToMakeTime.Serialize(writer,m_ToMakeTime);
			XmlSerializer serializerEditMan = new XmlSerializer(typeof(string));
			serializerEditMan.Serialize(writer,m_strEditMan);
			XmlSerializer serializerEditTime = new XmlSerializer(typeof(DateTime));
			serializerEditTime.Serialize(writer,m_EditTime);
			XmlSerializer serializerFromEditTime = new XmlSerializer(typeof(DateTime));
			serializerFromEditTime.Serialize(writer,m_FromEditTime);
			XmlSerializer serializerToEditTime = new XmlSerializer(typeof(DateTime));
			serializerToEditTime.Serialize(writer,m_ToEditTime);
			XmlSerializer serializerRemark = new XmlSerializer(typeof(string));
			serializerRemark.Serialize(writer,m_strRemark);
			XmlSerializer serializerIsDelete = new XmlSerializer(typeof(CoBooleanType));
			serializerIsDelete.Serialize(writer,m_IsDelete);
			XmlSerializer serializerSiteProperty = new XmlSerializer(typeof(CoEnumerateInteger));
			serializerSiteProperty.Serialize(writer,m_SiteProperty);
			XmlSerializer serializerIsSaas = new XmlSerializer(typeof(CoBooleanType));
			serializerIsSaas.Serialize(writer,m_IsSaas);
		}
		
		/// <summary>
		/// Returns a new instance built by the copy constructor, so the clone holds the same field
		/// values as this record; for strings, which are immutable, later changes to either object
		/// do not affect the other.
		/// </summary>
		public override object Clone()
		{
			return(new TBrDataAppSiteConfig(this));
		}

		/// <summary>
		/// Stores each field in the Hashtable under the same key names used by Serialize, using
		/// base helpers chosen by field type (string, enumerate-integer, DateTime, boolean-type),
		/// so the JSON shape lines up with the binary keys.
		/// </summary>
		protected override void SaveToJsonElement(Hashtable element)
		{
			JsonSetString(element, "SiteCode", m_strSiteCode);
			JsonSetString(element, "UnitCode", m_strUnitCode);
			JsonSetString(element, "ClassCode", m_strClassCode);
			JsonSetString(element, "AppCode", m_strAppCode);
			JsonSetString(element, "SiteName", m_strSiteName);
			JsonSetString(element, "SiteAddr", m_strSiteAddr);
			JsonSetString(element, "WspAth", m_strWspAth);
			JsonSetEnumerateInteger(element, "SiteState", m_SiteState);
			JsonSetString(element, "ConStr", m_strConStr);
			JsonSetString(element, "EducationNetworkIP", m_strEducationNetworkIP);
			JsonSetString(element, "IntranetIP", m_strIntranetIP);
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
			JsonSetEnumerateInteger(element, "SiteProperty", m_SiteProperty);
			JsonSetBooleanType(element, "IsSaas", m_IsSaas);
		}
		
		/// <summary>
		/// Overwrites every field from the Hashtable with the matching typed helper; values are not
		/// trimmed here, and how a missing or wrongly typed key is handled depends entirely on the
		/// JsonGet helpers.
		/// </summary>
		protected override void LoadFromJsonElement(Hashtable element)
		{
			m_strSiteCode = JsonGetString(element, "SiteCode");
			m_strUnitCode = JsonGetString(element, "UnitCode");
			m_strClassCode = JsonGetString(element, "ClassCode");
			m_strAppCode = JsonGetString(element, "AppCode");
			m_strSiteName = JsonGetString(element, "SiteName");
			m_strSiteAddr = JsonGetString(element, "SiteAddr");
			m_strWspAth = JsonGetString(element, "WspAth");
			m_SiteState = JsonGetEnumerateInteger(element, "SiteState");
			m_strConStr = JsonGetString(element, "ConStr");
			m_strEducationNetworkIP = JsonGetString(element, "EducationNetworkIP");
			m_strIntranetIP = JsonGetString(element, "IntranetIP");
			m_strMakeMan = JsonGetString(element, "MakeMan");
			m_MakeTime = JsonGetDateTime(element, "MakeTime");
			m_FromMakeTime = JsonGetDateTime(element, "FromMakeTime");
			m_ToMakeTime = JsonGetDateTime(element, "ToMakeTime");
			m_strEditMan = JsonGetString(element, "EditMan");
			m_EditTime = JsonGetDateTime(element, "EditTime");
			m_FromEditTime = JsonGetDateTime(element, "FromEditTime");
			m_ToEditTime = JsonGetDateTime(element, "ToEditTime");
			m_strRemark = JsonGetString(element, "Remark");
			// IsDelete and IsSaas use the boolean-type helper and SiteState and SiteProperty the
			// enumerate-integer helper, matching the setter used for each key in
			// SaveToJsonElement.
			m_IsDelete = JsonGetBooleanType(element, "IsDelete");
			m_SiteProperty = JsonGetEnumerateInteger(element, "SiteProperty");
			m_IsSaas = JsonGetBooleanType(element, "IsSaas");
		}
    }
}
