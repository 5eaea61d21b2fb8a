/*
 * Holds an ordered list of module entries and reads and writes them as <module> child elements,
 * forwarding every IList member to a private List. LoadFrom empties the list and rebuilds it from
 * a node's children. SaveTo appends one element per non-null module. FindInterface first matches
 * the module name, then asks that module for the interface. TBoConfigAppModule derives from this
 * class and behaves the same way.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
    [Serializable]
    public class TBoConfigModules : IList<TBoConfigModule>, IBoConfigElement
    {
        /// <summary>
        /// Created once in the constructor and never reassigned, so the list members never see
        /// null.
        /// </summary>
        private List<TBoConfigModule> m_Modules;

        public TBoConfigModules()
        {
            m_Modules = new List<TBoConfigModule>();
        }

        public virtual int IndexOf(TBoConfigModule item)
        {
            return m_Modules.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoConfigModule item)
        {
            m_Modules.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Modules.RemoveAt(nIndex);
        }
        public virtual TBoConfigModule this[int nIndex]
        {
            get { return m_Modules[nIndex]; }
            set { m_Modules[nIndex] = value; }
        }

        public virtual void Add(TBoConfigModule item)
        {
            m_Modules.Add(item);
        }
        public virtual void Clear()
        {
            m_Modules.Clear();
        }
        public virtual bool Contains(TBoConfigModule item)
        {
            return m_Modules.Contains(item);
        }
        public virtual void CopyTo(TBoConfigModule[] array, int nArrayIndex)
        {
            m_Modules.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Modules.Count; }
        }
        public virtual bool IsReadOnly
        {
            get { return ((IList<TBoConfigModule>)m_Modules).IsReadOnly; }
        }
        public virtual bool Remove(TBoConfigModule item)
        {
            return m_Modules.Remove(item);
        }

        public virtual IEnumerator<TBoConfigModule> GetEnumerator()
        {
            return m_Modules.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // The list is cleared first so that a reload replaces the modules. A child that is
            // neither a comment nor <module> throws UnknownModule with its markup, and only the
            // modules read before it remain.
            m_Modules.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                if (CurrentNode.Name != "module")
                    throw new TBoConfigException(BoConfigExceptionType.UnknownModule, CurrentNode.OuterXml);

                TBoConfigModule Module = new TBoConfigModule();
                Module.LoadFrom(CurrentNode);
                // Modules are added through the virtual Add, so an override of Add also runs
                // during loading.
                Add(Module);
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoConfigException(BoConfigExceptionType.NullArgument);

            // Elements are appended after any children node already has. A null entry writes
            // nothing, so three entries with one null give two <module> elements.
            for (int i = 0; i < Count; i++)
            {
                TBoConfigModule Module = this[i];
                if (Module == null)
                    continue;

                XmlNode ModuleNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "module", "");
                Module.SaveTo(ModuleNode);
                node.AppendChild(ModuleNode);
            }
        }

        public virtual TBoConfigInterface FindInterface(string strModule, string strInterface)
        {
            if ((strModule == null) || (strInterface == null))
                return null;

            // Both keys are trimmed, and module names are compared by ordinal equality against the
            // stored Name as is.
            strModule = TCoStringAffair.TrimString(strModule);
            strInterface = TCoStringAffair.TrimString(strInterface);

            for (int i = 0; i < m_Modules.Count; i++)
            {
                TBoConfigModule Module = m_Modules[i];
                if (Module == null)
                    continue;

                // Modules with a different name are skipped, but the scan does not stop at the
                // first name match. If two modules are named A and only the second holds interface
                // X, the search falls through the first and returns X from the second.
                if (Module.Name != strModule)
                    continue;

                TBoConfigInterface Interface = Module.FindInterface(strInterface);
                if (Interface != null)
                    return Interface;
            }
            return null;
        }
    }

    [Serializable]
    public class TBoConfigAppModule : TBoConfigModules
    {
        public TBoConfigAppModule()
        {
        }

        /// <summary>
        /// Both overrides only call the base, so an app module loads and saves exactly the same
        /// &lt;module&gt; children as TBoConfigModules.
        /// </summary>
        public override void LoadFrom(XmlNode node)
        {
            base.LoadFrom(node);
        }
        public override void SaveTo(XmlNode node)
        {
            base.SaveTo(node);
        }
    }
}
