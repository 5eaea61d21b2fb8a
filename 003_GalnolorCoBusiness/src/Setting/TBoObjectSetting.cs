/*
 * Base for settings objects that live in an XML file under a single root element, named
 * configuration by default. A subclass registers its section names and implements the per-section
 * LoadFrom, SaveTo and Clear. Loading runs LoadFile, LoadFrom(XmlDocument), CollectFrom, then the
 * subclass LoadFrom for each non-comment child. Saving runs SaveFile, SaveTo(XmlDocument),
 * DeliverTo, then the subclass SaveTo once per registered name. The XmlDocument overloads win over
 * the abstract XmlNode ones because the argument's static type is more specific.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Setting
{
    public abstract class TBoObjectSetting : IBoXmlResource
    {
        private const string NODE_ROOT = "configuration";

        private string m_strRootName;
        /// <summary>
        /// Section element names in registration order. DeliverTo writes them in this order, and
        /// duplicates are refused.
        /// </summary>
        private List<string> m_NodeNames;

        public TBoObjectSetting(string strRootName)
        {
            // A root name that trims to empty throws ArgumentException, so the root check in
            // LoadFrom always has a name to compare.
            strRootName = TCoStringAffair.TrimString(strRootName);
            if (strRootName.Length == 0)
                throw new ArgumentException();

            this.m_strRootName = strRootName;
            this.m_NodeNames = new List<string>();
        }
        public TBoObjectSetting()
            : this(NODE_ROOT)
        {
        }

        protected abstract void LoadFrom(XmlNode node);
        protected abstract void SaveTo(XmlNode node);
        public abstract void Clear();

        protected void RegisterNode(string strNodeName)
        {
            // This uses string.Trim, so the name must not be null. An empty or already registered
            // name throws ArgumentException.
            strNodeName = strNodeName.Trim();
            if (strNodeName.Length == 0)
                throw new ArgumentException();

            if (m_NodeNames.Contains(strNodeName))
                throw new ArgumentException();

            m_NodeNames.Add(strNodeName);
        }

        public static void AddAttribute(XmlNode node, string strName, string strValue)
        {
            XmlAttribute Attribute = node.OwnerDocument.CreateAttribute(strName);
            Attribute.Value = strValue;
            node.Attributes.Append(Attribute);
        }
        public static void AddAttribute(XmlNode node, string strName, int nValue)
        {
            XmlAttribute Attribute = node.OwnerDocument.CreateAttribute(strName);
            Attribute.Value = nValue.ToString();
            node.Attributes.Append(Attribute);
        }
        public static void AddAttribute(XmlNode node, string strName, long lValue)
        {
            XmlAttribute Attribute = node.OwnerDocument.CreateAttribute(strName);
            Attribute.Value = lValue.ToString();
            node.Attributes.Append(Attribute);
        }
        public static void AddAttribute(XmlNode node, string strName, decimal decValue)
        {
            XmlAttribute Attribute = node.OwnerDocument.CreateAttribute(strName);
            // This formats with the current culture, so 1.5m may be written as 1,5 where the
            // decimal separator is a comma.
            Attribute.Value = decValue.ToString();
            node.Attributes.Append(Attribute);
        }
        public static void AddAttribute(XmlNode node, string strName, bool bValue)
        {
            XmlAttribute Attribute = node.OwnerDocument.CreateAttribute(strName);
            // Writes True or False.
            Attribute.Value = bValue.ToString();
            node.Attributes.Append(Attribute);
        }

        #region IBoXmlResource 成员

        public void LoadFile(string strFile)
        {
            XmlDocument XmlDoc = new XmlDocument();
            XmlDoc.Load(strFile);

            // This picks the XmlDocument overload, which checks the root before reading sections.
            this.LoadFrom(XmlDoc);
        }
        public void SaveFile(string strFile)
        {
            XmlDocument XmlDoc = new XmlDocument();
            this.SaveTo(XmlDoc);

            XmlDoc.Save(strFile);
        }

        public void CollectFrom(XmlNode node)
        {
            // Clear runs before reading, so values from an earlier load do not survive for
            // sections the file lacks.
            this.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];

                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                this.LoadFrom(CurrentNode);
            }
        }
        public void DeliverTo(XmlNode node)
        {
            for (int i = 0; i < m_NodeNames.Count; i++)
            {
                // One element per registered name is created and filled, even if the subclass
                // writes nothing into it.
                XmlElement ElementWalk = node.OwnerDocument.CreateElement(m_NodeNames[i]);
                this.SaveTo(ElementWalk);
                node.AppendChild(ElementWalk);
            }
        }

        public void LoadFrom(XmlDocument document)
        {
            XmlElement RootElement = document.DocumentElement;
            if (RootElement == null)
                throw new ArgumentException();

            // The root name is compared case-sensitively. A document with no root throws
            // ArgumentException, and a wrong root throws FormatException.
            if (RootElement.Name != m_strRootName)
                throw new FormatException();

            this.CollectFrom(RootElement);
        }
        public void SaveTo(XmlDocument document)
        {
            // The document is emptied and the root appended. A version 1.0 declaration with utf-8
            // encoding is then placed before the root, so it comes first in the saved file.
            document.RemoveAll();
            XmlElement RootElement = document.CreateElement(m_strRootName);
            document.AppendChild(RootElement);

            XmlDeclaration XmlDeclare = document.CreateXmlDeclaration("1.0", null, null);
            XmlDeclare.Encoding = "utf-8";
            document.InsertBefore(XmlDeclare, RootElement);

            this.DeliverTo(RootElement);
        }
        #endregion
    }
}
