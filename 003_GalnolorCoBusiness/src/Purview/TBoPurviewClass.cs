/*
 * Represents a purview class entry that reads and writes its own code and name attributes on an
 * XML node, then hands the same node to the TBoPurviewEntrys base for the rest of its content.
 * Loading validates both attributes before the base is called, while saving writes them without
 * checks.
 */
using System;
using System.Xml;

using Galnolor.CoCommon.ForAffair;


namespace Galnolor.CoBusiness.Purview
{
	/// <summary>
	/// Class TBoPurviewClass
	/// </summary>
	[Serializable]
	public class TBoPurviewClass : TBoPurviewEntrys
	{
		private string		m_strCode;		// 模块代号
        private string		m_strName;		// 名称
       



        /// <summary>
        /// constructor
		/// </summary>
        public TBoPurviewClass()
		{
			m_strCode	= "";
            m_strName  = "";
        }


		/// <summary>
		/// 模块代号
		/// </summary>
		/// <remarks>格式：xxx</remarks>
		public virtual string Code
		{
			get { return m_strCode; }
			set { m_strCode	= TCoStringAffair.TrimString(value); }
		}


        /// <summary>
        /// 名称
        /// </summary>
        /// <remarks>格式：xxx</remarks>
        public virtual string Name
        {
            get { return m_strName; }
            set { m_strName = TCoStringAffair.TrimString(value); }
        }




		public override void LoadFrom(XmlNode node)
		{
            if (node == null)
                throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

            XmlAttribute attrCode = node.Attributes["code"];
            // A missing attribute becomes an empty string, which the next check rejects as
            // InvalidClassCode. The field is assigned before validation, so a failing node still
            // replaces the stored code.
            m_strCode = attrCode == null ? "" : TCoStringAffair.TrimString(attrCode.InnerText);
            if (m_strCode.Length == 0)
                throw new TBoPurviewException(BoPurviewExceptionType.InvalidClassCode, node.OuterXml);
            // The length checked is that of the value after TrimString: 32 characters pass, and 33
            // raise TooLongClassCode.
            if (m_strCode.Length > 32)
                throw new TBoPurviewException(BoPurviewExceptionType.TooLongClassCode, node.OuterXml);

            XmlAttribute attrName = node.Attributes["name"];
            m_strName = attrName == null ? "" : TCoStringAffair.TrimString(attrName.InnerText);
            if (m_strName.Length == 0)
                throw new TBoPurviewException(BoPurviewExceptionType.InvalidClassName, node.OuterXml);


			base.LoadFrom(node);
		}


		public override void SaveTo(XmlNode node)
		{
			if(node == null)
				throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);

			XmlNode	nodeCode;
			// Attributes are created through the owner document and added with SetNamedItem, which
			// replaces an existing attribute of the same name instead of adding a second one.
			nodeCode			= node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "code", "");
			nodeCode.InnerText	= m_strCode;
			node.Attributes.SetNamedItem(nodeCode);

            XmlNode nodeName;
            nodeName = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "name", "");
            nodeName.InnerText = m_strName;
            node.Attributes.SetNamedItem(nodeName);


			base.SaveTo(node);
		}
	}
}
