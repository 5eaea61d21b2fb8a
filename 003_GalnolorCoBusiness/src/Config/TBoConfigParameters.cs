/*
 * Keeps a constructor's parameters as an ordered list, with the IList members passed straight to
 * an inner List. LoadFrom turns each child element into a parameter object chosen by element name
 * and has that object read itself. SaveTo does the reverse, picking each element name from the
 * parameter's type. Because the constructor takes parameters by position, both directions keep the
 * child order.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

namespace Galnolor.CoBusiness.Config
{
    /// <summary>
    /// Ordered constructor parameters stored as child "connect", "builtin", "null" and "import"
    /// elements, in the order the constructor takes them.
    /// </summary>
    [Serializable]
    public class TBoConfigParameters : IList<TBoConfigParameter>, IBoConfigElement
    {
        /// <summary>
        /// Never null: it is created in the constructor and only cleared, never replaced.
        /// </summary>
        private List<TBoConfigParameter> m_Parameters;

        public TBoConfigParameters()
        {
            m_Parameters = new List<TBoConfigParameter>();
        }

        public virtual int IndexOf(TBoConfigParameter item)
        {
            return m_Parameters.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoConfigParameter item)
        {
            m_Parameters.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Parameters.RemoveAt(nIndex);
        }
        public virtual TBoConfigParameter this[int nIndex]
        {
            get { return m_Parameters[nIndex]; }
            set { m_Parameters[nIndex] = value; }
        }

        public virtual void Add(TBoConfigParameter item)
        {
            m_Parameters.Add(item);
        }
        public virtual void Clear()
        {
            m_Parameters.Clear();
        }
        public virtual bool Contains(TBoConfigParameter item)
        {
            return m_Parameters.Contains(item);
        }
        public virtual void CopyTo(TBoConfigParameter[] array, int nArrayIndex)
        {
            m_Parameters.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Parameters.Count; }
        }
        public virtual bool IsReadOnly
        {
            // Delegates to the inner List, which reports false, so the collection can always be
            // changed.
            get { return ((IList<TBoConfigParameter>)m_Parameters).IsReadOnly; }
        }
        public virtual bool Remove(TBoConfigParameter item)
        {
            return m_Parameters.Remove(item);
        }

        public virtual IEnumerator<TBoConfigParameter> GetEnumerator()
        {
            return m_Parameters.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // Clearing first makes a load replace the list rather than append to it.
            m_Parameters.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                // Only comments are skipped; every other child, element or not, must match one of
                // the four names below.
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                TBoConfigParameter Parameter;
                switch (CurrentNode.Name)
                {
                    case TBoConfigConstant.NODE_CONNECT:
                        Parameter = new TBoConfigConnect();
                        break;
                    case TBoConfigConstant.NODE_BUILTIN:
                        Parameter = new TBoConfigBuiltin();
                        break;
                    case TBoConfigConstant.NODE_NULL:
                        Parameter = new TBoConfigNull();
                        break;
                    case TBoConfigConstant.NODE_IMPORT:
                        Parameter = new TBoConfigImport();
                        break;
                    default:
                        // Throwing leaves the list holding the parameters read before the bad
                        // child, since each one was added as soon as it was read.
                        throw new TBoConfigException(BoConfigExceptionType.UnknownParameter, CurrentNode.OuterXml);
                }
                // The parameter reads its own attributes from the element; an invalid one throws
                // here before it is added.
                Parameter.LoadFrom(CurrentNode);
                Add(Parameter);
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // Null entries are skipped rather than written, so a list such as [connect, null,
            // import] saves two elements and loads back as two, which shifts later indexes.
            for (int i = 0; i < Count; i++)
            {
                TBoConfigParameter Parameter = this[i];
                if (Parameter == null)
                    continue;

                string strNodeName;
                switch (Parameter.ParameterType)
                {
                    case BoConfigParameterType.Connect:
                        strNodeName = TBoConfigConstant.NODE_CONNECT;
                        break;
                    case BoConfigParameterType.Builtin:
                        strNodeName = TBoConfigConstant.NODE_BUILTIN;
                        break;
                    case BoConfigParameterType.Import:
                        strNodeName = TBoConfigConstant.NODE_IMPORT;
                        break;
                    default:
                        // The Null type and any type not listed above both save as a null element.
                        strNodeName = TBoConfigConstant.NODE_NULL;
                        break;
                }
                XmlNode ParameterNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, strNodeName, "");
                Parameter.SaveTo(ParameterNode);
                // Children are appended, not replaced, so saving twice onto the same node repeats
                // every parameter.
                node.AppendChild(ParameterNode);
            }
        }
    }
}
