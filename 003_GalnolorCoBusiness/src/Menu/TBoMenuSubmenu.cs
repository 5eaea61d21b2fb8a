/*
 * Holds one menu level: a submenu element whose trimmed code, name and purview are read like a
 * module's, plus an ordered list of child items that are modules or further submenus. LoadFrom
 * clears the list and rebuilds it recursively from the child elements, so the object tree mirrors
 * the XML nesting. SaveTo walks the list in order and writes one child element per item, recursing
 * into nested submenus. The IList members pass straight to the inner List, so callers can edit the
 * children between a load and a save.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Menu
{
//  子菜单
	[Serializable()]
	public class TBoMenuSubmenu : TBoMenuItem, IList<TBoMenuItem>, IBoMenuElement
	{
		//菜单项集合
		private List<TBoMenuItem> m_Items;

		public TBoMenuSubmenu() : base()
		{
			m_Items = new List<TBoMenuItem>();
		}

		#region 对IList<TBoMenuItem>接口的实现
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
			// Null is accepted here and by Add; SaveTo later skips null entries, so they produce
			// no element.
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
			get { return ((ICollection<TBoMenuItem>)m_Items).IsReadOnly; }
		}

		public virtual bool Remove(TBoMenuItem item)
		{
			return m_Items.Remove(item);
		}

		public virtual IEnumerator<TBoMenuItem> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion//IList<TBoMenuItem>接口的实现

		//节点读入:按传入的菜单节点读入菜单名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoMenu.xsd
		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);
			
			//获得菜单数据
			XmlAttribute codeAttr = node.Attributes["code"];
			// These are the same checks as for a module but with submenu error codes: code of 1 to
			// 32 characters, name required, purview up to 32.
			this.Code = (codeAttr == null ? "" : TCoStringAffair.TrimString(codeAttr.InnerText));
			if (this.Code.Length == 0)
				throw new TBoMenuException(BoMenuExceptionType.InvalidSubmenuCode, node.OuterXml);
			if (this.Code.Length > 32)
				throw new TBoMenuException(BoMenuExceptionType.TooLongSubmenuCode, node.OuterXml);
				
			XmlAttribute nameAttr = node.Attributes["name"];
			this.Name = (nameAttr == null ? "" : TCoStringAffair.TrimString(nameAttr.InnerText));
			if (this.Name.Length == 0)
				throw new TBoMenuException(BoMenuExceptionType.InvalidSubmenuName, node.OuterXml);
			
			XmlAttribute purviewAttr = node.Attributes["purview"];
			this.Purview = (purviewAttr == null ? "" : TCoStringAffair.TrimString(purviewAttr.InnerText));
			if (this.Purview.Length > 32)
				throw new TBoMenuException(BoMenuExceptionType.TooLongModulePurview, node.OuterXml);

			//读入节点的子集合
			m_Items.Clear();
			// The list was cleared just above, so a reload does not append to the old children.
			// Comment nodes are skipped, and module and submenu elements each build a new item
			// that loads itself. Any other child throws UnknownMenuItem. A nested failure aborts
			// the whole load and leaves this list partly filled.
			XmlNodeList nodeList = node.ChildNodes;
			for (int nI = 0; nI < nodeList.Count; nI ++)
			{
				XmlNode subNode = nodeList[nI];
				if (subNode.NodeType == XmlNodeType.Comment)//注释子节点忽略不处理
					continue;
				switch (subNode.Name)
				{
				case "module":
					TBoMenuModule module = new TBoMenuModule();
					module.LoadFrom(subNode);
					m_Items.Add(module);
					break;
				case "submenu":
					TBoMenuSubmenu submenu = new TBoMenuSubmenu();
					submenu.LoadFrom(subNode);
					m_Items.Add(submenu);
					break;
				default:
					throw new TBoMenuException(BoMenuExceptionType.UnknownMenuItem, subNode.OuterXml);
				}
			}
		}

		//节点写出:按传入的菜单节点写出菜单名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoMenu.xsd
		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);
			
			XmlNode codeAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "code", "");
			codeAttr.InnerText = this.Code;
			node.Attributes.SetNamedItem(codeAttr);

			XmlNode nameAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "name", "");
			nameAttr.InnerText = this.Name;
			node.Attributes.SetNamedItem(nameAttr);

			XmlNode purviewAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "purview", "");
			purviewAttr.InnerText = this.Purview;
			node.Attributes.SetNamedItem(purviewAttr);
			
			// Items are written in list order. The element name comes from ItemType, and the item
			// then writes its own attributes into the new element, plus its children if it is a
			// submenu, before that element is appended.
			for (int nI = 0; nI < m_Items.Count; nI ++)
			{
				TBoMenuItem subItem = m_Items[nI];
				if (subItem == null)
					continue;
				XmlNode subNode = null;
				switch (subItem.ItemType)
				{
				case BoMenuItemType.Module:
					subNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "module", "");
					break;
				case BoMenuItemType.Submenu:
					subNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "submenu", "");
					break;
				}
				subItem.SaveTo(subNode);
				node.AppendChild(subNode);
			}
		}

		//子菜单项类型:直接返回子菜单类型
		public override BoMenuItemType ItemType
		{
			get { return BoMenuItemType.Submenu; }
		}
	}
}
