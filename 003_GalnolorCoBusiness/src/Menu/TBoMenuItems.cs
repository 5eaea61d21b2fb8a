/*
 * Holds a mixed, ordered list of menu entries and converts it to and from XML, where each entry's
 * element name selects its concrete type. Every IList member forwards to a private List. LoadFrom
 * turns <module> children into TBoMenuModule objects and <submenu> children into TBoMenuSubmenu
 * objects. SaveTo reverses this by mapping each entry's ItemType back to the same element name, so
 * a saved list reloads into the same types in the same order.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Collections;

namespace Galnolor.CoBusiness.Menu
{
    [Serializable]
    public class TBoMenuItems : IList<TBoMenuItem>, IBoMenuElement
    {
        /// <summary>
        /// Holds both subclasses side by side, and the order here is the menu order.
        /// </summary>
        private List<TBoMenuItem> m_Items;

        public TBoMenuItems()
        {
            m_Items = new List<TBoMenuItem>();
        }

        public virtual int IndexOf(TBoMenuItem item)
        {
            return m_Items.IndexOf(item);
        }
        public virtual void Insert(int nIndex, TBoMenuItem item)
        {
            m_Items.Insert(nIndex, item);
        }
        public virtual void RemoveAt(int nIndex)
        {
            m_Items.RemoveAt(nIndex);
        }
        public virtual TBoMenuItem this[int nIndex]
        {
            get { return m_Items[nIndex]; }
            set { m_Items[nIndex] = value; }
        }

        public virtual void Add(TBoMenuItem item)
        {
            m_Items.Add(item);
        }
        public virtual void Clear()
        {
            m_Items.Clear();
        }
        public virtual bool Contains(TBoMenuItem item)
        {
            return m_Items.Contains(item);
        }
        public virtual void CopyTo(TBoMenuItem[] array, int nArrayIndex)
        {
            m_Items.CopyTo(array, nArrayIndex);
        }

        public virtual int Count
        {
            get { return m_Items.Count; }
        }
        public virtual bool IsReadOnly
        {
            get { return ((IList<TBoMenuItem>)m_Items).IsReadOnly; }
        }
        public virtual bool Remove(TBoMenuItem item)
        {
            return m_Items.Remove(item);
        }

        public virtual IEnumerator<TBoMenuItem> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public virtual void LoadFrom(XmlNode node)
        {
            if (node == null)
                throw new TBoMenuException(BoMenuExceptionType.NullArgument);

            // The list is cleared before reading so that a reload replaces the menu. Unlike the
            // config lists, items go straight into m_Items and bypass the virtual Add.
            m_Items.Clear();
            XmlNodeList ChildNodes = node.ChildNodes;
            for (int i = 0; i < ChildNodes.Count; i++)
            {
                XmlNode CurrentNode = ChildNodes[i];
                if (CurrentNode.NodeType == XmlNodeType.Comment)
                    continue;

                // Element names are matched case-sensitively. <Module> reaches the default branch
                // and throws UnknownMenuItem carrying the node's markup, and so does any text
                // node.
                switch (CurrentNode.Name)
                {
                    case "module":
                        {
                            TBoMenuModule MenuModule = new TBoMenuModule();
                            MenuModule.LoadFrom(CurrentNode);
                            m_Items.Add(MenuModule);
                        }
                        break;
                    case "submenu":
                        {
                            TBoMenuSubmenu MenuSubmenu = new TBoMenuSubmenu();
                            MenuSubmenu.LoadFrom(CurrentNode);
                            m_Items.Add(MenuSubmenu);
                        }
                        break;
                    default:
                        throw new TBoMenuException(BoMenuExceptionType.UnknownMenuItem, CurrentNode.OuterXml);
                }
            }
        }
        public virtual void SaveTo(XmlNode node)
        {
            if (node == null)
                throw new TBoMenuException(BoMenuExceptionType.NullArgument);

            // Null entries are skipped, and the rest are appended in list order after node's
            // existing children. node must sit in a document, since elements are created through
            // its OwnerDocument.
            for (int i = 0; i < m_Items.Count; i++)
            {
                TBoMenuItem MenuItem = m_Items[i];
                if (MenuItem == null)
                    continue;

                XmlNode ItemNode = null;
                // The element name comes from ItemType and mirrors the names LoadFrom accepts:
                // Module writes <module> and Submenu writes <submenu>.
                switch (MenuItem.ItemType)
                {
                    case BoMenuItemType.Module:
                        ItemNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "module", "");
                        break;
                    case BoMenuItemType.Submenu:
                        ItemNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "submenu", "");
                        break;
                }
                // The item fills its element before the element is attached to node.
                MenuItem.SaveTo(ItemNode);
                node.AppendChild(ItemNode);
            }
        }
    }
}
