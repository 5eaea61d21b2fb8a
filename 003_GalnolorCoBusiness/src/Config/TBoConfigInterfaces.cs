/*
 * Holds an ordered list of interface entries and maps it to and from XML as <interface> child
 * elements. Every IList member forwards to a private List, so indexing, ordering and equality
 * follow List<T>. LoadFrom empties the list and rebuilds it from a parent node's children. SaveTo
 * appends one element per non-null entry. FindInterface returns the first entry whose Name equals
 * a trimmed search string.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
    [Serializable]
    public class TBoConfigInterfaces : IList<TBoConfigInterface>, IBoConfigElement
    {
        /// <summary>
        /// Backing store for every list member; it is created once in the constructor and never
        /// reassigned, so it is never null.
        /// </summary>
        private List<TBoConfigInterface> m_Interfaces;

        public TBoConfigInterfaces()
        {
            m_Interfaces = new List<TBoConfigInterface>();
        }

        public virtual int IndexOf(TBoConfigInterface item)
        {
            return m_Interfaces.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoConfigInterface item)
        {
            m_Interfaces.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Interfaces.RemoveAt(nIndex);
        }
        public virtual TBoConfigInterface this[int nIndex]
        {
            get { return m_Interfaces[nIndex]; }
            set { m_Interfaces[nIndex] = value; }
        }

        public virtual void Add(TBoConfigInterface item)
        {
            m_Interfaces.Add(item);
        }
        public virtual void Clear()
        {
            m_Interfaces.Clear();
        }
        public virtual bool Contains(TBoConfigInterface item)
        {
            return m_Interfaces.Contains(item);
        }
        public virtual void CopyTo(TBoConfigInterface[] array, int nArrayIndex)
        {
            m_Interfaces.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Interfaces.Count; }
        }
        public virtual bool IsReadOnly
        {
            // This is always false for a List<T>, so the collection accepts edits.
            get { return ((IList<TBoConfigInterface>)m_Interfaces).IsReadOnly; }
        }
        public virtual bool Remove(TBoConfigInterface item)
        {
            return m_Interfaces.Remove(item);
        }

        public virtual IEnumerator<TBoConfigInterface> GetEnumerator()
        {
            return m_Interfaces.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // The list is cleared first so that a reload replaces the entries instead of adding to
            // them; if a later child throws, the list keeps only the entries read before it.
            m_Interfaces.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                // Comments are the only nodes skipped. Any other child not named interface throws
                // UnknownInterface with its markup, including a text node, whose name is #text.
                if (CurrentNode.Name != "interface")
                    throw new TBoConfigException(BoConfigExceptionType.UnknownInterface, CurrentNode.OuterXml);

                TBoConfigInterface Interface = new TBoConfigInterface();
                Interface.LoadFrom(CurrentNode);
                // This goes through the virtual Add rather than the field, so a subclass that
                // overrides Add also sees loaded entries.
                Add(Interface);
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // Children that node already has are kept, and new elements are appended after them.
            // node must belong to a document, because each element is created through
            // node.OwnerDocument.
            for (int i = 0; i < Count; i++)
            {
                TBoConfigInterface Interface = this[i];
                if (Interface == null)
                    continue;

                XmlNode Interfacede = node.OwnerDocument.CreateNode(XmlNodeType.Element, "interface", "");
                Interface.SaveTo(Interfacede);
                node.AppendChild(Interfacede);
            }
        }

        public virtual TBoConfigInterface FindInterface(string strInterface)
        {
            if ( strInterface == null )
                return null;

            // Only the search key is trimmed; the stored Name is compared as is, with ordinal
            // equality. The first non-null match in list order wins, and no match returns null.
            strInterface = TCoStringAffair.TrimString(strInterface);
            for (int i = 0; i < m_Interfaces.Count; i++)
            {
                TBoConfigInterface Interface = m_Interfaces[i];
                if (Interface == null)
                    continue;

                if (Interface.Name == strInterface)
                    return Interface;
            }
            return null;
        }
    }
}
