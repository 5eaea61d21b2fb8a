/*
 * Represents a permission subset with a required code and name. Loading checks both attributes
 * before the base class reads the nested entries, and saving writes both before the base class
 * writes the children.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Purview
{
	/// <summary>
	/// A permission entry that holds further entries: a code and a name like an item, and the
	/// child "item" and "subset" elements of its node.
	/// </summary>
	[Serializable]
	public class TBoPurviewSubset : TBoPurviewEntrys, IBoPurviewEntry
	{
		private string		m_strCode;		// 条目代号
		private string		m_strName;		// 名称

		public TBoPurviewSubset()
		{
			m_strCode	= "";
			m_strName	= "";
		}

		/// <summary>
		/// The setters only normalise; the non-empty and length rules below apply only when loading
		/// from XML.
		/// </summary>
		public virtual string Code
		{
			get { return m_strCode; }
			set { m_strCode	= TCoStringAffair.TrimString(value); }
		}

		public virtual string Name
		{
			get { return m_strName; }
			set { m_strName = TCoStringAffair.TrimString(value); }
		}

		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

			XmlAttribute attrCode = node.Attributes[TBoPurviewConstant.ATTRIBUTE_CODE];
			m_strCode = attrCode == null ? "" : TCoStringAffair.TrimString(attrCode.InnerText);
			// The code must be 1 to 32 characters after TrimString: a missing or empty code throws
			// InvalidEntryCode, and a 33-character one throws TooLongEntryCode.
			if (m_strCode.Length == 0)
				throw new TBoPurviewException(BoPurviewExceptionType.InvalidEntryCode, node.OuterXml);
			if (m_strCode.Length > 32)
				throw new TBoPurviewException(BoPurviewExceptionType.TooLongEntryCode, node.OuterXml);

			XmlAttribute attrName = node.Attributes[TBoPurviewConstant.ATTRIBUTE_NAME];
			m_strName = attrName == null ? "" : TCoStringAffair.TrimString(attrName.InnerText);
			if (m_strName.Length == 0)
				throw new TBoPurviewException(BoPurviewExceptionType.InvalidEntryName, node.OuterXml);

			// Runs only after both attributes pass, so a bad code or name throws before any child
			// entry is read.
			base.LoadFrom(node);
		}

		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

			XmlNode nodeCode = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, TBoPurviewConstant.ATTRIBUTE_CODE, "");
			nodeCode.InnerText = m_strCode;
			// SetNamedItem replaces an existing attribute of the same name.
			node.Attributes.SetNamedItem(nodeCode);

			XmlNode nodeName = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, TBoPurviewConstant.ATTRIBUTE_NAME, "");
			nodeName.InnerText = m_strName;
			node.Attributes.SetNamedItem(nodeName);

			base.SaveTo(node);
		}
	}
}
