/*
 * Application-level settings that split a configuration document into five sections: validity,
 * contact, mail, auth and memcached. The constructor registers the section names with the base
 * class. On save, the base creates one element per name in that order and calls SaveTo for each.
 * On load, the base clears everything and calls LoadFrom once per child element. Both methods
 * dispatch on the element name to the matching section object.
 */
namespace Galnolor.CoBusiness.Setting
{
    public class TBoApplicationSetting : TBoObjectSetting
    {
        private const string NODE_VALIDITY = "validity";
        private const string NODE_CONTACT = "contact";
        private const string NODE_MAIL = "mail";
        private const string NODE_AUTH = "auth";
        private const string NODE_MEMCACHED = "memcached";

        private TBoSettingValidity m_Validity;
        private TBoSettingContact m_Contact;
        private TBoSettingMail m_Mail;
        private TBoSettingAuth m_Auth;
        private TBoSettingMemCached m_MemCached;

        public TBoApplicationSetting()
            : base()
        {
            // The base constructor has already created the name list, so registration works here.
            // The order of these calls is the order in which sections appear in a saved file.
            RegisterNode(NODE_VALIDITY);
            RegisterNode(NODE_CONTACT);
            RegisterNode(NODE_MAIL);
            RegisterNode(NODE_AUTH);
            RegisterNode(NODE_MEMCACHED);

            m_Validity = new TBoSettingValidity();
            m_Contact = new TBoSettingContact();
            m_Mail = new TBoSettingMail();
            m_Auth = new TBoSettingAuth();
            m_MemCached = new TBoSettingMemCached();
        }

        public TBoSettingValidity Validity
        {
            get { return m_Validity; }
        }
        public TBoSettingContact Contact
        {
            get { return m_Contact; }
        }
        public TBoSettingMail Mail
        {
            get { return m_Mail; }
        }
        public TBoSettingAuth Auth
        {
            get { return m_Auth; }
        }
        public TBoSettingMemCached MemCached
        {
            get { return m_MemCached; }
        }

        protected override void LoadFrom(System.Xml.XmlNode node)
        {
            // Matching is by exact element name. A child with any other name, such as an
            // unregistered section, is ignored without error.
            switch (node.Name)
            {
                case NODE_VALIDITY:
                    m_Validity.LoadFrom(node);
                    return;
                case NODE_CONTACT:
                    m_Contact.LoadFrom(node);
                    return;
                case NODE_MAIL:
                    m_Mail.LoadFrom(node);
                    return;
                case NODE_AUTH:
                    m_Auth.LoadFrom(node);
                    return;
                case NODE_MEMCACHED:
                    m_MemCached.LoadFrom(node);
                    return;
                default:
                    return;
            }
        }
        protected override void SaveTo(System.Xml.XmlNode node)
        {
            // node is an element the base created from a registered name, so each call reaches one
            // section. The default branch leaves an unknown element empty.
            switch (node.Name)
            {
                case NODE_VALIDITY:
                    m_Validity.SaveTo(node);
                    return;
                case NODE_CONTACT:
                    m_Contact.SaveTo(node);
                    return;
                case NODE_MAIL:
                    m_Mail.SaveTo(node);
                    return;
                case NODE_AUTH:
                    m_Auth.SaveTo(node);
                    return;
                case NODE_MEMCACHED:
                    m_MemCached.SaveTo(node);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// This runs first in every load through the base's CollectFrom, so sections absent from
        /// the file end up cleared rather than keeping older values.
        /// </summary>
        public override void Clear()
        {
            m_Validity.Clear();
            m_Contact.Clear();
            m_Mail.Clear();
            m_Auth.Clear();
            m_MemCached.Clear();
        }
    }
}
