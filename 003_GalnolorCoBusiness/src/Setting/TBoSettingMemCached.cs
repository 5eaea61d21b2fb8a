/*
 * Holds memcached client pool settings: server list, pool name, connection counts, socket timeouts
 * and three switches. They move to and from the attributes of an XML node. The constructor calls
 * Clear to set defaults. LoadFrom overwrites every field from the node's attributes. SaveTo writes
 * each field back through TBoObjectSetting.AddAttribute, with the server array joined into one
 * comma-separated attribute.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting {
    public class TBoSettingMemCached {
        /// <summary>
        /// LoadFrom and SaveTo share these attribute names. Renaming one breaks loading of nodes
        /// saved under the old name.
        /// </summary>
        private const string ATTRIB_SERLIST = "serlist";
        private const string ATTRIB_POOLNAME = "poolname";
        private const string ATTRIB_INITCON = "initcon";
        private const string ATTRIB_MINCON = "mincon";
        private const string ATTRIB_MAXCON = "maxcon";
        private const string ATTRIB_SOCCONTIMEOUT = "soccontimeout";
        private const string ATTRIB_SOCTIMEOUT = "soctimeout";
        private const string ATTRIB_FAILOVER = "failover";
        private const string ATTRIB_NAGLE = "nagle";
        private const string ATTRIB_ENABLECOM = "enablecom";

        private string[] m_arrServerList;     // IP地址数组
        private string m_strPoolName;         // 连接池名字
        private int m_nInitConnections;       // 连接池初始大小
        private int m_nMinConnections;        // 连接池最小大小
        private int m_nMaxConnections;        // 连接池最大大小
        private int m_nSocketConnectTimeout;  // Socket连接的超时时间（单位毫秒）
        private int m_nSocketTimeout;         // Socket read操作的超时时间（单位毫秒）
        private bool m_bFailover;             // 该坏掉的节点是否真的当掉(true: 不真正当掉，重新连接)
        private bool m_bNagle;                // Socket的nagle算法，是否使用
        private bool m_bEnableCompression;    // 当数据超过某个阀值的时候是否采用压缩

        #region - Construction/Destruction -

        public TBoSettingMemCached ( ) {
            Clear();
        }
        #endregion

        #region - Property -
        /// <summary>
        /// The array reference is stored as given, with no NullString step as PoolName has. A null
        /// value here makes String.Join in SaveTo throw.
        /// </summary>
        public string[]  ServerList {
            set {
                m_arrServerList = value;
            }
            get {
                return m_arrServerList;
            }
        }
        public string  PoolName {
            set {
                m_strPoolName = TCoStringAffair.NullString( value );
            }
            get {
                return m_strPoolName;
            }
        }
        /// <summary>
        /// The three connection counts are not checked against each other, so a minimum above the
        /// maximum is kept as is.
        /// </summary>
        public int  InitConnections {
            set {
                m_nInitConnections = value;
            }
            get {
                return m_nInitConnections;
            }
        }
        public int  MinConnections {
            set {
                m_nMinConnections = value;
            }
            get {
                return m_nMinConnections;
            }
        }
        public int  MaxConnections {
            set {
                m_nMaxConnections = value;
            }
            get {
                return m_nMaxConnections;
            }
        }
        public int  SocketConnectTimeout {
            set {
                m_nSocketConnectTimeout = value;
            }
            get {
                return m_nSocketConnectTimeout;
            }
        }
        public int  SocketTimeout {
            set {
                m_nSocketTimeout = value;
            }
            get {
                return m_nSocketTimeout;
            }
        }
        public bool  Failover {
            set {
                m_bFailover = value;
            }
            get {
                return m_bFailover;
            }
        }
        public bool  Nagle {
            set {
                m_bNagle = value;
            }
            get {
                return m_bNagle;
            }
        }
        public bool  EnableCompression {
            set {
                m_bEnableCompression = value;
            }
            get {
                return m_bEnableCompression;
            }
        }
        #endregion

        #region - Method -

        /// <summary>
        /// Every attribute must exist, or .Value on the null indexer result throws. The server list
        /// is split on commas with no trimming, so "a, b" gives "a" and " b". An empty attribute
        /// gives one empty string, not an empty array.
        /// </summary>
        public void  LoadFrom ( XmlNode node ) {
            m_arrServerList = node.Attributes[ ATTRIB_SERLIST ].Value.Split( ',' );
            m_strPoolName = node.Attributes[ ATTRIB_POOLNAME ].Value;
            // Convert.ToInt32 throws FormatException on non-numeric text. Fields assigned on
            // earlier lines keep their new values.
            m_nInitConnections = Convert.ToInt32( node.Attributes[ ATTRIB_INITCON ].Value );
            m_nMinConnections = Convert.ToInt32( node.Attributes[ ATTRIB_MINCON ].Value );
            m_nMaxConnections = Convert.ToInt32( node.Attributes[ ATTRIB_MAXCON ].Value );
            m_nSocketConnectTimeout = Convert.ToInt32( node.Attributes[ ATTRIB_SOCCONTIMEOUT ].Value );
            m_nSocketTimeout = Convert.ToInt32( node.Attributes[ ATTRIB_SOCTIMEOUT ].Value );
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
            // FormatException on anything else, including "1" or "0".
            m_bFailover = Convert.ToBoolean( node.Attributes[ ATTRIB_FAILOVER ].Value );
            m_bNagle = Convert.ToBoolean( node.Attributes[ ATTRIB_NAGLE ].Value );
            m_bEnableCompression = Convert.ToBoolean( node.Attributes[ ATTRIB_ENABLECOM ].Value );
        }
        public void  SaveTo ( XmlNode node ) {
            // Joining with "," reverses the Split in LoadFrom. For example, ["a","b"] saves as
            // "a,b" and loads back as two entries.
            TBoObjectSetting.AddAttribute( node, ATTRIB_SERLIST, String.Join( ",", m_arrServerList ) );
            TBoObjectSetting.AddAttribute( node, ATTRIB_POOLNAME, m_strPoolName );
            TBoObjectSetting.AddAttribute( node, ATTRIB_INITCON, m_nInitConnections );
            TBoObjectSetting.AddAttribute( node, ATTRIB_MINCON, m_nMinConnections );
            TBoObjectSetting.AddAttribute( node, ATTRIB_MAXCON, m_nMaxConnections );
            TBoObjectSetting.AddAttribute( node, ATTRIB_SOCCONTIMEOUT, m_nSocketConnectTimeout );
            TBoObjectSetting.AddAttribute( node, ATTRIB_SOCTIMEOUT, m_nSocketTimeout );
            TBoObjectSetting.AddAttribute( node, ATTRIB_FAILOVER, m_bFailover );
            TBoObjectSetting.AddAttribute( node, ATTRIB_NAGLE, m_bNagle );
            TBoObjectSetting.AddAttribute( node, ATTRIB_ENABLECOM, m_bEnableCompression );
        }
        /// <summary>
        /// Defaults: no servers, an empty pool name, 3 initial and 3 minimum connections, 10
        /// maximum, failover on, and Nagle and compression off.
        /// </summary>
        public void  Clear ( ) {
            // An empty array saves as "". Loading that back yields a one-element array holding "",
            // so the default does not round-trip unchanged.
            m_arrServerList = new string[ 0 ];
            m_strPoolName = "";
            m_nInitConnections = 3;
            m_nMinConnections = 3;
            m_nMaxConnections = 10;
            // Defaults are 50 ms to connect and 10000 ms, that is 10 seconds, for reads.
            m_nSocketConnectTimeout = 50;
            m_nSocketTimeout = 10000;
            m_bFailover = true;
            m_bNagle = false;
            m_bEnableCompression = false;
        }
        #endregion
    }
}
