/*
 * Holds one permission item name, read from and written to a node's 'item' attribute. LoadFrom
 * requires 1 to 32 characters after trimming, while the Item setter only trims.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Purview
{
	/// <summary> 权限条目的掩码。 </summary>
	[Serializable]
	public class TBoPurviewAllow : IBoPurviewElement
	{
		private string m_strItem;
		
		/// <summary> 默认构造函数。 </summary>
		public TBoPurviewAllow ()
		{
			this.m_strItem = "";
		}
		
		/// <summary> 从XmlNode对象中将权限条目的掩码加载到此类中。 </summary>
		public virtual void LoadFrom (XmlNode node)
		{
			if (node == null)
				throw(new TBoPurviewException(BoPurviewExceptionType.NullArgument));

			XmlAttribute attribute = node.Attributes["item"];
			// A missing attribute becomes empty, so it fails the length check below and raises
			// InvalidAllowItem with the node's XML.
			this.m_strItem = attribute == null ? "" : TCoStringAffair.TrimString(attribute.InnerText);
			if (this.m_strItem.Length == 0 || this.m_strItem.Length > 32)
				throw(new TBoPurviewException(BoPurviewExceptionType.InvalidAllowItem, node.OuterXml));
		}
		
		/// <summary> 将权限条目的掩码存储到XmlNode对象中。 </summary>
		public virtual void SaveTo (XmlNode node)
		{
			if (node == null) throw(new TBoPurviewException(BoPurviewExceptionType.NullArgument));
			// SetNamedItem replaces any existing 'item' attribute on the node instead of adding a
			// second one.
			XmlNode attribute = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "item", "");
			attribute.InnerText = this.m_strItem;
			node.Attributes.SetNamedItem(attribute);
		}

		public virtual string Item
		{
			get{return(this.m_strItem);}
			set{this.m_strItem = TCoStringAffair.TrimString(value);}
		}
	}
}
