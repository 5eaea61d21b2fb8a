/*
 * Holds an ordered list of allow entries for a purview section and maps it to XML as <allow>
 * children. The IList members forward to a private List. LoadFrom empties the list and rebuilds it
 * from a node's children. SaveTo appends one element per non-null entry after whatever children
 * the target node already has.
 */
using System;
using System.Xml;

using System.Collections.Generic;
using System.Collections;

namespace Galnolor.CoBusiness.Purview
{
    [Serializable]
    public class TBoPurviewAllows : IList<TBoPurviewAllow>, IBoPurviewElement
    {
        /// <summary>
        /// Created in the constructor and never reassigned, so it is never null.
        /// </summary>
        private List<TBoPurviewAllow> m_Allows;

        public TBoPurviewAllows()
        {
            m_Allows = new List<TBoPurviewAllow>();
        }

        public virtual int IndexOf(TBoPurviewAllow item)
        {
            return m_Allows.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoPurviewAllow item)
        {
            m_Allows.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Allows.RemoveAt(nIndex);
        }
        public virtual TBoPurviewAllow this[int nIndex]
        {
            get { return m_Allows[nIndex]; }
            set { m_Allows[nIndex] = value; }
        }

        public virtual void Add(TBoPurviewAllow item)
        {
            m_Allows.Add(item);
        }
        public virtual void Clear()
        {
            m_Allows.Clear();
        }
        public virtual bool Contains(TBoPurviewAllow item)
        {
            return m_Allows.Contains(item);
        }
        public virtual void CopyTo(TBoPurviewAllow[] array, int nArrayIndex)
        {
            m_Allows.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Allows.Count; }
        }
        public virtual bool IsReadOnly
        {
            get { return ((IList<TBoPurviewAllow>)m_Allows).IsReadOnly; }
        }
        public virtual bool Remove(TBoPurviewAllow item)
        {
            return m_Allows.Remove(item);
        }

        public virtual IEnumerator<TBoPurviewAllow> GetEnumerator()
        {
            return m_Allows.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            // The list is emptied first so that loading replaces the entries. Items are added to
            // m_Allows directly, not through the virtual Add.
            m_Allows.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                // Comments are the only children skipped. Any other node not named allow,
                // including text, throws UnknownAllow with its markup, and the entries read before
                // it stay in the list.
                if (CurrentNode.Name != "allow")
                    throw new TBoPurviewException(BoPurviewExceptionType.UnknownAllow, CurrentNode.OuterXml);

                TBoPurviewAllow AllowWalk = new TBoPurviewAllow();
                AllowWalk.LoadFrom(CurrentNode);
                m_Allows.Add(AllowWalk);
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            // Entries are written in list order, and null ones are skipped. node must belong to a
            // document, since each element is made by node.OwnerDocument.
            for (int i = 0; i < m_Allows.Count; i++)
            {
                TBoPurviewAllow AllowWalk = m_Allows[i];
                if (AllowWalk == null)
                    continue;

                XmlNode AllowNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "allow", "");
                // The entry writes its content into the element before the element is attached.
                AllowWalk.SaveTo(AllowNode);
                node.AppendChild(AllowNode);
            }
        }
    }
}
