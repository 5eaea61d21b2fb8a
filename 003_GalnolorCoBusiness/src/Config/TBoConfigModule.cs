/*
 * Adds a name attribute to the interface list it inherits. Loading reads the name and then lets
 * the base class read the rest of the element; saving writes the name before the base class writes
 * its part.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
    /// <summary>
    /// One "module" element: a name and the interfaces declared inside it.
    /// </summary>
    [Serializable]
    public class TBoConfigModule : TBoConfigInterfaces
    {
        private string m_strName;

        public TBoConfigModule()
        {
            m_strName = "";
        }

        public virtual string Name
        {
            get { return m_strName; }
            set { m_strName = TCoStringAffair.TrimString(value); }
        }

        public override void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            XmlAttribute attr = node.Attributes[TBoConfigConstant.ATTRIBUTE_NAME];
            // Unlike an import's type, a missing or blank name is accepted here and stored as an
            // empty string.
            m_strName = attr == null ? "" : TCoStringAffair.TrimString(attr.InnerText);

            base.LoadFrom(node);
        }

        public override void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // The attribute is always written, so an empty name is still saved as an empty
            // attribute.
            XmlNode attr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, TBoConfigConstant.ATTRIBUTE_NAME, "");
            attr.InnerText = m_strName;
            node.Attributes.SetNamedItem(attr);

            base.SaveTo(node);
        }
    }
}
