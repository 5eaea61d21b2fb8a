/*
 * Stores a host code and an IP string. They travel through binary serialization, which uses the
 * keys "HostCode" and "IP" in Serialize, Deserialize and the serialization constructor, and
 * through XML, which writes and reads two string elements in a fixed order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataIPConfig
{
	/// <summary>
	/// Summary description for TBrDataIPConfig.
	/// </summary>
	[Serializable]
	public class TBrDataIPConfig : TBoDatum
	{
		#region member variables
		private string m_strHostCode;
		private string m_strIP;
		#endregion

		#region constructors
		public TBrDataIPConfig()
		{
			m_strHostCode = String.Empty;
			m_strIP = String.Empty;
		}
		
		/// <summary>
		/// Copies the fields directly, so no trimming is applied. This constructor does not chain
		/// to the parameterless one, so with a null reference both fields stay null rather than
		/// empty.
		/// </summary>
		public TBrDataIPConfig( TBrDataIPConfig reference )
		{
			if( reference == null )	return;
			m_strHostCode = reference.HostCode;
			m_strIP = reference.IP;
		}

		protected TBrDataIPConfig( System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context ) : base ( info, context )
		{
			m_strHostCode = info.GetString("HostCode");
			m_strIP = info.GetString("IP");
		}

		#endregion

		public string HostCode
		{
			get { return m_strHostCode; }
			// Trims surrounding whitespace on assignment, so "  abc " is stored as "abc". A null
			// value throws from Trim.
			set { m_strHostCode = value.Trim(); }
		}
		public string IP
		{
			get { return m_strIP; }
			set { m_strIP = value.Trim(); }
		}

		protected override void Deserialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			this.m_strHostCode = info.GetString("HostCode");
			this.m_strIP = info.GetString("IP");
		}

		/// <summary>
		/// These key names must match the ones read in Deserialize and the serialization
		/// constructor, or GetString throws a SerializationException when reading.
		/// </summary>
		protected override void Serialize(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("HostCode", this.m_strHostCode, typeof(String));
			info.AddValue("IP", this.m_strIP, typeof(String));
		}
	
		/// <summary>
		/// Reads HostCode and then IP, mirroring the write order in XmlSerialize. Swapping the
		/// order on either side would put each value into the other field.
		/// </summary>
		protected override void XmlDeserialize(XmlReader reader)
		{		
			XmlSerializer serializerHostCode = new XmlSerializer(typeof(string));
			m_strHostCode = (string)serializerHostCode.Deserialize(reader);
			XmlSerializer serializerIP = new XmlSerializer(typeof(string));
			m_strIP = (string)serializerIP.Deserialize(reader);
		}

		protected override void XmlSerialize(XmlWriter writer)
		{
			XmlSerializer serializerHostCode = new XmlSerializer(typeof(string));
			serializerHostCode.Serialize(writer, m_strHostCode);
			XmlSerializer serializerIP = new XmlSerializer(typeof(string));
			serializerIP.Serialize(writer, m_strIP);
		}

		#region cloneable members implementation
		public override Object Clone()
		{
			return new TBrDataIPConfig(this);
		}
		#endregion
	}
}
