/*
 * Holds one host configuration record (code, name, enabled state and remarks) and carries it
 * through binary serialization, XML streams and cloning, building on the TBoDatum base. The
 * SerializationInfo constructor and Deserialize read the same four keys that Serialize writes.
 * XmlDeserialize must read values in exactly the order XmlSerialize writes them. Clone goes
 * through the copy constructor, and the string setters trim their input.
 */
#region

using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

#endregion

namespace Galnolor.EpsInterface.DataCenter.DataHostConfig
{
    [System.Serializable]
    public class TBrDataHostConfig : TBoDatum
    {
        #region private members

        private string m_strHostCode;
        private string m_strHostName;
        private CoEnumerateInteger m_Enabled;
        private string m_strRemarks;

        #endregion

        #region constructors and destructor

        public TBrDataHostConfig()
        {
            m_strHostCode = string.Empty;
            m_strHostName = string.Empty;
            // Enabled starts as Unknown until a caller sets it.
            m_Enabled = CoEnumerateInteger.Unknown;
            m_strRemarks = string.Empty;
        }

        public TBrDataHostConfig( TBrDataHostConfig reference )
        {
            // With a null reference no field is assigned, so the strings stay null and Enabled
            // keeps the enum's zero value, unlike the empty strings set by the parameterless
            // constructor.
            if (null == reference)
                return;

            // Only the four fields declared here are copied from the reference.
            m_strHostCode = reference.HostCode;
            m_strHostName = reference.HostName;
            m_Enabled = reference.Enabled;
            m_strRemarks = reference.Remarks;
        }

        /// <summary>
        /// The key names must match those written by Serialize, or GetString and GetValue fail to
        /// find them.
        /// </summary>
        protected TBrDataHostConfig( SerializationInfo info, StreamingContext context )
            : base( info, context )
        {
            m_strHostCode = info.GetString( "HostCode" );
            m_strHostName = info.GetString( "HostName" );
            m_Enabled = (CoEnumerateInteger) info.GetValue( "Enabled", typeof ( CoEnumerateInteger ) );
            m_strRemarks = info.GetString( "Remarks" );
        }

        #endregion

        #region properties

        public string HostCode
        {
            get { return m_strHostCode; }
            // Calling Trim means a null value throws; for example "  H01 " is stored as "H01".
            set { m_strHostCode = value.Trim(); }
        }

        public string HostName
        {
            get { return m_strHostName; }
            set { m_strHostName = value.Trim(); }
        }

        public CoEnumerateInteger Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; }
        }

        public string Remarks
        {
            get { return m_strRemarks; }
            set { m_strRemarks = value.Trim(); }
        }

        #endregion

        #region serialize and deserialize

        /// <summary>
        /// Reads the same keys as the deserialization constructor, so both paths restore identical
        /// state.
        /// </summary>
        protected override void Deserialize( SerializationInfo info, StreamingContext context )
        {
            m_strHostCode = info.GetString( "HostCode" );
            m_strHostName = info.GetString( "HostName" );
            m_Enabled = (CoEnumerateInteger) info.GetValue( "Enabled", typeof ( CoEnumerateInteger ) );
            m_strRemarks = info.GetString( "Remarks" );
        }

        protected override void Serialize( SerializationInfo info, StreamingContext context )
        {
            info.AddValue( "HostCode", m_strHostCode, typeof ( string ) );
            info.AddValue( "HostName", m_strHostName, typeof ( string ) );
            info.AddValue( "Enabled", m_Enabled, typeof ( CoEnumerateInteger ) );
            info.AddValue( "Remarks", m_strRemarks, typeof ( string ) );
        }

        protected override void XmlDeserialize( XmlReader reader )
        {
            // Each Deserialize call consumes the next element from the reader, so the read order
            // has to match XmlSerialize; swapping two reads would put values into the wrong
            // fields.
            XmlSerializer serializer = new XmlSerializer( typeof ( string ) );

            m_strHostCode = (string) serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof ( string ) );
            m_strHostName = (string) serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof ( CoEnumerateInteger ) );
            m_Enabled = (CoEnumerateInteger) serializer.Deserialize( reader );
            serializer = new XmlSerializer( typeof ( string ) );
            m_strRemarks = (string) serializer.Deserialize( reader );
        }

        protected override void XmlSerialize( XmlWriter writer )
        {
            // Writes the four values as consecutive elements in a fixed order that XmlDeserialize
            // relies on.
            XmlSerializer serializer = new XmlSerializer( typeof ( string ) );
            serializer.Serialize( writer, m_strHostCode );
            serializer = new XmlSerializer( typeof ( string ) );
            serializer.Serialize( writer, m_strHostName );
            serializer = new XmlSerializer( typeof ( CoEnumerateInteger ) );
            serializer.Serialize( writer, m_Enabled );
            serializer = new XmlSerializer( typeof ( string ) );
            serializer.Serialize( writer, m_strRemarks );
        }

        #endregion

        #region others

        public override object Clone()
        {
            // The clone holds the same four values as this instance.
            return new TBrDataHostConfig( this );
        }

        #endregion
    }
}
