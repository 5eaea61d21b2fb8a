/*
 * Holds an import constructor parameter whose single attribute, type, must be non-blank when
 * loaded; saving writes that attribute back onto the given element.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
//  导入：Type为全球化区段中的接口名
	[Serializable()]
	public class TBoConfigImport : TBoConfigParameter
	{
		public TBoConfigImport() : base()
		{
		}

		//参数类型:直接返回导入类型
		public override BoConfigParameterType ParameterType
		{
			get { return BoConfigParameterType.Import; }
		}

		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);

			XmlAttribute typeAttr = node.Attributes[TBoConfigConstant.ATTRIBUTE_TYPE];
			// A missing attribute counts as empty, so both an absent and a blank value reach the
			// check below and throw InvalidImportType with the element's XML.
			this.Type = (typeAttr == null ? "" : TCoStringAffair.TrimString(typeAttr.InnerText));
			if (this.Type.Length == 0)
				throw new TBoConfigException(BoConfigExceptionType.InvalidImportType, node.OuterXml);
		}

		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);

			XmlNode typeAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, TBoConfigConstant.ATTRIBUTE_TYPE, "");
			typeAttr.InnerText = this.Type;
			// SetNamedItem replaces an existing type attribute instead of adding a second one.
			node.Attributes.SetNamedItem(typeAttr);
		}
	}
}
