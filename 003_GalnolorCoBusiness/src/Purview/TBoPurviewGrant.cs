/*
 * Groups two purview sections, default and super, and maps them to XML as <default> and <super>
 * child elements. Both section objects are created in the constructor and kept for the life of the
 * grant. Loading, clearing and the accessors therefore all work on the same two instances.
 */
using System;
using System.Xml;

namespace Galnolor.CoBusiness.Purview
{
    [Serializable]
    public class TBoPurviewGrant : IBoPurviewElement
    {
        private TBoPurviewDefault m_Default;
        private TBoPurviewSuper m_Super;

        public TBoPurviewGrant()
        {
            m_Default = new TBoPurviewDefault();
            m_Super = new TBoPurviewSuper();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            // Both sections are cleared first, so a section missing from the XML stays empty. Any
            // child other than a comment, <default> or <super> throws UnknownGrantSection with its
            // markup.
            m_Default.Clear();
            m_Super.Clear();

            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                switch (CurrentNode.Name)
                {
                    case "default":
                        m_Default.LoadFrom(CurrentNode);
                        break;
                    case "super":
                        m_Super.LoadFrom(CurrentNode);
                        break;
                    default:
                        throw new TBoPurviewException(BoPurviewExceptionType.UnknownGrantSection, CurrentNode.OuterXml);
                }
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            // Both sections are always written, default first and then super, whether or not they
            // hold anything.
            XmlNode DefaultNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "default", "");
            m_Default.SaveTo(DefaultNode);
            node.AppendChild(DefaultNode);

            XmlNode SuperNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "super", "");
            m_Super.SaveTo(SuperNode);
            node.AppendChild(SuperNode);
        }

        /// <summary>
        /// Returns the live section, so a caller's changes go straight into what SaveTo writes.
        /// </summary>
        public virtual TBoPurviewDefault Default
        {
            get { return m_Default; }
        }
        public virtual TBoPurviewSuper Super
        {
            get { return m_Super; }
        }

        public virtual void Clear()
        {
            m_Default.Clear();
            m_Super.Clear();
        }
    }
}
