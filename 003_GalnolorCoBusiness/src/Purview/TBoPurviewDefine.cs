/*
 * Keeps the permission classes of a define section in order, with the IList members handed to an
 * inner List. LoadFrom builds one TBoPurviewClass per class element and lets it read its own node.
 * SaveTo creates one class element per non-null entry and lets the entry fill it.
 */
using System;
using System.Xml;

using System.Collections.Generic;
using System.Collections;

namespace Galnolor.CoBusiness.Purview
{
    /// <summary>
    /// The "define" section: ordered permission classes stored as child "class" elements.
    /// </summary>
    [Serializable]
    public class TBoPurviewDefine : IList<TBoPurviewClass>, IBoPurviewElement
    {
        /// <summary>
        /// Created in the constructor and never reassigned, so it is never null.
        /// </summary>
        private List<TBoPurviewClass> m_Classes;

        public TBoPurviewDefine()
        {
            m_Classes = new List<TBoPurviewClass>();
        }

        public virtual int IndexOf(TBoPurviewClass item)
        {
            return m_Classes.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoPurviewClass item)
        {
            m_Classes.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Classes.RemoveAt(nIndex);
        }
        public virtual TBoPurviewClass this[int nIndex]
        {
            get { return m_Classes[nIndex]; }
            set { m_Classes[nIndex] = value; }
        }

        public virtual void Add(TBoPurviewClass item)
        {
            m_Classes.Add(item);
        }
        public virtual void Clear()
        {
            m_Classes.Clear();
        }
        public virtual bool Contains(TBoPurviewClass item)
        {
            return m_Classes.Contains(item);
        }
        public virtual void CopyTo(TBoPurviewClass[] array, int nArrayIndex)
        {
            m_Classes.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Classes.Count; }
        }
        public virtual bool IsReadOnly
        {
            get { return ((IList<TBoPurviewClass>)m_Classes).IsReadOnly; }
        }
        public virtual bool Remove(TBoPurviewClass item)
        {
            return m_Classes.Remove(item);
        }

        public virtual IEnumerator<TBoPurviewClass> GetEnumerator()
        {
            return m_Classes.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            // A load replaces the current classes instead of adding to them.
            m_Classes.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                // Any child other than a comment that isn't a class element throws UnknownClass
                // with its XML, and the classes read before it stay in the list.
                if (CurrentNode.Name != TBoPurviewConstant.NODE_CLASS)
                    throw new TBoPurviewException(BoPurviewExceptionType.UnknownClass, CurrentNode.OuterXml);

                TBoPurviewClass ClassWalk = new TBoPurviewClass();
                ClassWalk.LoadFrom(CurrentNode);
                // Added to the inner list directly, not through the virtual Add, so an override of
                // Add is not called while loading.
                m_Classes.Add(ClassWalk);
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            for (int i = 0; i < m_Classes.Count; i++)
            {
                TBoPurviewClass ClassWalk = m_Classes[i];
                // A null entry writes nothing, so reloading yields one class fewer and later
                // indexes move down by one.
                if (ClassWalk == null)
                    continue;

                XmlNode ClassNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, TBoPurviewConstant.NODE_CLASS, "");
                ClassWalk.SaveTo(ClassNode);
                // Appends to whatever the node already holds, so saving into a node that already
                // has class elements leaves both sets.
                node.AppendChild(ClassNode);
            }
        }
    }
}
