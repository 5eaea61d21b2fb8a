/*
 * Holds one service configuration record as seven fields: a service code, three site addresses, a
 * unit code and two enumerated type values. Those fields travel through a copy constructor used by
 * Clone, SerializationInfo, positional XML and a JSON Hashtable. Each save/load pair uses the same
 * keys or, for XML, the same order, so a new field must be added to every pair at once. String
 * setters trim their input, while all load paths assign fields directly.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceConfig
{
	/// <summary>	
	/// Service_Config	
	/// 业务引擎服务配置	
	/// Version 1.0
	/// </summary>
	[Serializable]
    public class TBrServiceConfig : TBoDatum
    {
        #region Members
        string m_strServiceCode;
        string m_strBalanceSiteAddress;
        string m_strDirectorySiteAddress;
        CoEnumerateInteger m_ServiceType;
        CoEnumerateInteger m_UnitType;
        string m_strUnitCode;
        string m_strOnlineSiteAddress;
        #endregion
        #region Constructor
        /// <summary>
        /// Every string starts as String.Empty, not null, and both enumerated fields start at
        /// Unknown.
        /// </summary>
        public TBrServiceConfig()
        {
            m_strServiceCode = String.Empty;
            m_strBalanceSiteAddress = String.Empty;
            m_strDirectorySiteAddress = String.Empty;
            m_ServiceType = CoEnumerateInteger.Unknown;
            m_UnitType = CoEnumerateInteger.Unknown;
            m_strUnitCode = String.Empty;
            m_strOnlineSiteAddress = String.Empty;
        }
        /// <summary>
        /// Copies all seven values through the public getters without passing them through the
        /// trimming setters. On a null source it returns at once, leaving strings null and enums at
        /// their zero value rather than the default constructor's values.
        /// </summary>
        public TBrServiceConfig(TBrServiceConfig reference)
        {
            if (null == reference) return;
            m_strServiceCode = reference.ServiceCode;
            m_strBalanceSiteAddress = reference.BalanceSiteAddress;
            m_strDirectorySiteAddress = reference.DirectorySiteAddress;
            m_ServiceType = reference.ServiceType;
            m_UnitType = reference.UnitType;
            m_strUnitCode = reference.UnitCode;
            m_strOnlineSiteAddress = reference.OnlineSiteAddress;
        }
        /// <summary>
        /// Passes the serialization data to the base constructor. Field restoration lives in the
        /// Deserialize override.
        /// </summary>
        protected TBrServiceConfig(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Properties
        public string ServiceCode
        {
            get { return m_strServiceCode; }
            // Trims surrounding whitespace, so "  Svc1 " becomes "Svc1". A null value throws
            // NullReferenceException from Trim. The address and unit code setters behave the same
            // way.
            set { m_strServiceCode = value.Trim(); }
        }
        public string BalanceSiteAddress
        {
            get { return m_strBalanceSiteAddress; }
            set { m_strBalanceSiteAddress = value.Trim(); }
        }
        public string DirectorySiteAddress
        {
            get { return m_strDirectorySiteAddress; }
            set { m_strDirectorySiteAddress = value.Trim(); }
        }
        /// <summary>
        /// ServiceType and UnitType are stored as given, with no validation.
        /// </summary>
        public CoEnumerateInteger ServiceType
        {
            get { return m_ServiceType; }
            set { m_ServiceType = value; }
        }
        public CoEnumerateInteger UnitType
        {
            get { return m_UnitType; }
            set { m_UnitType = value; }
        }
        public string UnitCode
        {
            get { return m_strUnitCode; }
            set { m_strUnitCode = value.Trim(); }
        }
        public string OnlineSiteAddress
        {
            get { return m_strOnlineSiteAddress; }
            set { m_strOnlineSiteAddress = value.Trim(); }
        }
        #endregion
        #region Serialization
        /// <summary>
        /// Looks up each value by key, so order is irrelevant, but every key and type must match
        /// Serialize. A missing key makes SerializationInfo throw SerializationException.
        /// </summary>
        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            m_strServiceCode = info.GetString("ServiceCode");
            m_strBalanceSiteAddress = info.GetString("BalanceSiteAddress");
            m_strDirectorySiteAddress = info.GetString("DirectorySiteAddress");
            m_ServiceType = (CoEnumerateInteger)info.GetValue("ServiceType", typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)info.GetValue("UnitType", typeof(CoEnumerateInteger));
            m_strUnitCode = info.GetString("UnitCode");
            m_strOnlineSiteAddress = info.GetString("OnlineSiteAddress");
        }
        /// <summary>
        /// Writes the seven named entries that Deserialize reads back.
        /// </summary>
        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ServiceCode", m_strServiceCode, typeof(string));
            info.AddValue("BalanceSiteAddress", m_strBalanceSiteAddress, typeof(string));
            info.AddValue("DirectorySiteAddress", m_strDirectorySiteAddress, typeof(string));
            info.AddValue("ServiceType", m_ServiceType, typeof(CoEnumerateInteger));
            info.AddValue("UnitType", m_UnitType, typeof(CoEnumerateInteger));
            info.AddValue("UnitCode", m_strUnitCode, typeof(string));
            info.AddValue("OnlineSiteAddress", m_strOnlineSiteAddress, typeof(string));
        }
        /// <summary>
        /// Reads positionally: each call consumes the next element matching the serializer's type.
        /// The three strings, then two enumerated values, then two strings must come in exactly
        /// XmlSerialize's order, or values land in the wrong fields.
        /// </summary>
        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            m_strServiceCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strBalanceSiteAddress = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strDirectorySiteAddress = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_ServiceType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            m_UnitType = (CoEnumerateInteger)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strUnitCode = (string)serializer.Deserialize(reader);
            serializer = new XmlSerializer(typeof(string));
            m_strOnlineSiteAddress = (string)serializer.Deserialize(reader);
        }
        /// <summary>
        /// Writes seven unnamed sibling elements. Their order is the only link to the fields, so
        /// change it only together with XmlDeserialize.
        /// </summary>
        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strServiceCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strBalanceSiteAddress);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strDirectorySiteAddress);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_ServiceType);
            serializer = new XmlSerializer(typeof(CoEnumerateInteger));
            serializer.Serialize(writer, m_UnitType);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strUnitCode);
            serializer = new XmlSerializer(typeof(string));
            serializer.Serialize(writer, m_strOnlineSiteAddress);
        }
        #endregion
        #region Clone
        /// <summary>
        /// Builds the copy through the copy constructor and returns it as object.
        /// </summary>
        public override object Clone()
        {
            return new TBrServiceConfig(this);
        }
        #endregion
        #region JSON Serialization
        /// <summary>
        /// Writes one Hashtable entry per field through the base JSON helpers, using the keys
        /// LoadFromJsonElement expects.
        /// </summary>
        protected override void SaveToJsonElement(Hashtable element)
        {
            JsonSetString(element, "ServiceCode", m_strServiceCode);
            JsonSetString(element, "BalanceSiteAddress", m_strBalanceSiteAddress);
            JsonSetString(element, "DirectorySiteAddress", m_strDirectorySiteAddress);
            JsonSetEnumerateInteger(element, "ServiceType", m_ServiceType);
            JsonSetEnumerateInteger(element, "UnitType", m_UnitType);
            JsonSetString(element, "UnitCode", m_strUnitCode);
            JsonSetString(element, "OnlineSiteAddress", m_strOnlineSiteAddress);
        }
        /// <summary>
        /// Reads the same seven keys back and assigns the fields directly, so the loaded strings
        /// keep any whitespace the setters would otherwise trim.
        /// </summary>
        protected override void LoadFromJsonElement(Hashtable element)
        {
            m_strServiceCode = this.JsonGetString(element, "ServiceCode");
            m_strBalanceSiteAddress = this.JsonGetString(element, "BalanceSiteAddress");
            m_strDirectorySiteAddress = this.JsonGetString(element, "DirectorySiteAddress");
            m_ServiceType = this.JsonGetEnumerateInteger(element, "ServiceType");
            m_UnitType = this.JsonGetEnumerateInteger(element, "UnitType");
            m_strUnitCode = this.JsonGetString(element, "UnitCode");
            m_strOnlineSiteAddress = this.JsonGetString(element, "OnlineSiteAddress");
        }
        #endregion
    }
}
