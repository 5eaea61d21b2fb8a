/*
 * Reads and writes a menu module, a leaf menu entry, as the attributes of one XML element.
 * LoadFrom checks code, name and purview in that order and throws at the first bad value. Image
 * and page are optional and are stored trimmed. SaveTo writes all five attributes, empty ones
 * included, and adds no children.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Menu
{
//  模块
	[Serializable()]
	public class TBoMenuModule : TBoMenuItem
	{
		//图片
		private string m_strImage;
		//页面
		private string m_strPage;

		public TBoMenuModule() : base()
		{
			m_strImage = "";
			m_strPage = "";
		}

		//子菜单项类型:直接返回模块类型
		public override BoMenuItemType ItemType
		{
			get { return BoMenuItemType.Module; }
		}

		//图片
		public virtual string Image
		{
			get { return m_strImage; }
			set { m_strImage = TCoStringAffair.TrimString(value); }
		}

		//页面
		public virtual string Page
		{
			get { return m_strPage; }
			set { m_strPage = TCoStringAffair.TrimString(value); }
		}

		//节点读入:按传入的菜单节点读入菜单名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoMenu.xsd
		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);
			
			//获得菜单数据
			XmlAttribute codeAttr = node.Attributes["code"];
			// Code must be 1 to 32 characters after trimming: a missing attribute throws
			// InvalidModuleCode and a 33-character code throws TooLongModuleCode. Each property is
			// assigned before its check, so a throw leaves the earlier values already replaced.
			this.Code = (codeAttr == null ? "" : TCoStringAffair.TrimString(codeAttr.InnerText));
			if (this.Code.Length == 0)
				throw new TBoMenuException(BoMenuExceptionType.InvalidModuleCode, node.OuterXml);
			if (this.Code.Length > 32)
				throw new TBoMenuException(BoMenuExceptionType.TooLongModuleCode, node.OuterXml);
				
			XmlAttribute nameAttr = node.Attributes["name"];
			this.Name = (nameAttr == null ? "" : TCoStringAffair.TrimString(nameAttr.InnerText));
			if (this.Name.Length == 0)
				throw new TBoMenuException(BoMenuExceptionType.InvalidModuleName, node.OuterXml);
			
			// Unlike code and name, purview may be empty or absent, but it is capped at 32
			// characters.
			XmlAttribute purviewAttr = node.Attributes["purview"];
			this.Purview = (purviewAttr == null ? "" : TCoStringAffair.TrimString(purviewAttr.InnerText));
			if (this.Purview.Length > 32)
				throw new TBoMenuException(BoMenuExceptionType.TooLongModulePurview, node.OuterXml);

			XmlAttribute imageAttr = node.Attributes["image"];
			// No check here: a missing image or page attribute just leaves an empty string.
			m_strImage = (imageAttr == null ? "" : TCoStringAffair.TrimString(imageAttr.InnerText));
			
			XmlAttribute pageAttr = node.Attributes["page"];
			m_strPage = (pageAttr == null ? "" : TCoStringAffair.TrimString(pageAttr.InnerText));
		}

		//节点写出:按传入的菜单节点写出菜单名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoMenu.xsd
		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoMenuException(BoMenuExceptionType.NullArgument);
			
			// The attributes come from OwnerDocument, so the node must be part of a document.
			// SetNamedItem overwrites same-named attributes, so saving twice into one node still
			// leaves one copy of each.
			XmlNode codeAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "code", "");
			codeAttr.InnerText = this.Code;
			node.Attributes.SetNamedItem(codeAttr);

			XmlNode nameAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "name", "");
			nameAttr.InnerText = this.Name;
			node.Attributes.SetNamedItem(nameAttr);

			XmlNode purviewAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "purview", "");
			purviewAttr.InnerText = this.Purview;
			node.Attributes.SetNamedItem(purviewAttr);
			
			XmlNode imageAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "image", "");
			imageAttr.InnerText = m_strImage;
			node.Attributes.SetNamedItem(imageAttr);

			XmlNode pageAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "page", "");
			pageAttr.InnerText = m_strPage;
			node.Attributes.SetNamedItem(pageAttr);
		}
	}
}
