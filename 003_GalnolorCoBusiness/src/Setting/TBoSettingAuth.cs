/*
 * Holds authentication settings and moves them to and from the attributes of an XML node. The
 * constructor calls Clear so every field starts from a known default. LoadFrom then overwrites all
 * six fields from the node, and SaveTo writes the same six back through
 * TBoObjectSetting.AddAttribute under the same attribute names.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting {
    public class TBoSettingAuth {
        /// <summary>
        /// LoadFrom and SaveTo both use these attribute names, so renaming one changes the XML
        /// format in both directions.
        /// </summary>
        private const string ATTRIB_HOST = "host";
        private const string ATTRIB_CODE = "code";
        private const string ATTRIB_KEY = "key";
        private const string ATTRIB_TYPE = "type";
        private const string ATTRIB_USER = "user";
        private const string ATTRIB_PASSWORD = "password";

        private string m_strHost; // 认证数据库服务器IP
        private string m_strCode;     // 认证数据集编码
        private string m_strKey;      // 认证数据集密钥
        private int m_nType;          // 认证方式（0-本地认证; 1-中心认证）
        private string m_strUser;     // 认证用户名（本地认证时让用户自已输入）
        private string m_strPassword; // 认证密码（本地认证时让用户自已输入）

        #region - Construction/Destruction -

        public TBoSettingAuth ( ) {
            Clear();
        }
        #endregion

        #region - Property -
        /// <summary>
        /// The string setters pass values through TCoStringAffair.NullString, but LoadFrom assigns
        /// fields directly and skips that step.
        /// </summary>
        public string  Host {
            set {
                m_strHost = TCoStringAffair.NullString( value );
            }
            get {
                return m_strHost;
            }
        }
        public string  Code {
            set {
                m_strCode = TCoStringAffair.NullString( value );
            }
            get {
                return m_strCode;
            }
        }
        public string  Key {
            set {
                m_strKey = TCoStringAffair.NullString( value );
            }
            get {
                return m_strKey;
            }
        }
        /// <summary>
        /// Any int is accepted here. No check limits it to the values listed on the field.
        /// </summary>
        public int  Type {
            set {
                m_nType = value;
            }
            get {
                return m_nType;
            }
        }
        public string  User {
            set {
                m_strUser = TCoStringAffair.NullString( value );
            }
            get {
                return m_strUser;
            }
        }
        public string  Password {
            set {
                m_strPassword = TCoStringAffair.NullString( value );
            }
            get {
                return m_strPassword;
            }
        }
        #endregion

        #region - Method -

        /// <summary>
        /// Every attribute must be present. A missing name makes the indexer return null, and
        /// reading .Value then throws. A non-numeric type value makes Convert.ToInt32 throw
        /// FormatException. Fields assigned before the failing line keep their new values.
        /// </summary>
        public void  LoadFrom ( XmlNode node ) {
            m_strHost = node.Attributes[ ATTRIB_HOST ].Value;
            m_strCode = node.Attributes[ ATTRIB_CODE ].Value;
            m_strKey = node.Attributes[ ATTRIB_KEY ].Value;
            m_nType = Convert.ToInt32( node.Attributes[ ATTRIB_TYPE ].Value );
            m_strUser = node.Attributes[ ATTRIB_USER ].Value;
            m_strPassword = node.Attributes[ ATTRIB_PASSWORD ].Value;
        }
        /// <summary>
        /// Writes the fields in the same order and under the same names that LoadFrom reads, so a
        /// saved node can be loaded back.
        /// </summary>
        public void  SaveTo ( XmlNode node ) {
            TBoObjectSetting.AddAttribute( node, ATTRIB_HOST, m_strHost );
            TBoObjectSetting.AddAttribute( node, ATTRIB_CODE, m_strCode );
            TBoObjectSetting.AddAttribute( node, ATTRIB_KEY, m_strKey );
            TBoObjectSetting.AddAttribute( node, ATTRIB_TYPE, m_nType );
            TBoObjectSetting.AddAttribute( node, ATTRIB_USER, m_strUser );
            TBoObjectSetting.AddAttribute( node, ATTRIB_PASSWORD, m_strPassword );
        }
        /// <summary>
        /// Restores the defaults: empty strings and a type of 1.
        /// </summary>
        public void  Clear ( ) {
            m_strHost = "";
            m_strCode = "";
            m_strKey = "";
            m_nType = 1;
            m_strUser = "";
            m_strPassword = "";
        }
        #endregion
    }
}
