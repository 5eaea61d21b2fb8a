/*
 * Maps a connect-type configuration parameter to and from one XML element. LoadFrom reads the
 * required type and assembly attributes, then fills the constructor object from any constructor
 * child. SaveTo writes the same two attributes and one constructor child back. The constructor
 * object is created once and never replaced, so a reference taken from the Constructor property
 * still sees the data from later loads.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
//  连接
	[Serializable()]
	public class TBoConfigConnect : TBoConfigParameter
	{
		//组件
		private string m_strAssembly;
		//构造方法
		private TBoConfigConstructor m_Constructor;

		public TBoConfigConnect() : base()
		{
			m_strAssembly = "";
			// Constructor has no setter, so this is the only place the object is made; LoadFrom
			// clears it and reloads it rather than swapping in a new one.
			m_Constructor = new TBoConfigConstructor();
		}

		//参数类型:直接返回连接类型
		public override BoConfigParameterType ParameterType
		{
			get { return BoConfigParameterType.Connect; }
		}

		//组件
		public virtual string Assembly
		{
			get { return m_strAssembly; }
			set { m_strAssembly = TCoStringAffair.TrimString(value); }
		}

		//构造方法
		public virtual TBoConfigConstructor Constructor
		{
			get { return m_Constructor; }
		}

		//节点读入:按传入的配置节点读入配置名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoConfig.xsd
		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);
			
			//获得配置数据
			XmlAttribute typeAttr = node.Attributes["type"];
			// Type is checked before assembly, so a node missing both reports InvalidConnectType;
			// a value of only spaces counts as missing once trimmed.
			this.Type = (typeAttr == null ? "" : TCoStringAffair.TrimString(typeAttr.InnerText));
			if (this.Type.Length == 0)
				throw new TBoConfigException(BoConfigExceptionType.InvalidConnectType, node.OuterXml);

			XmlAttribute assemblyAttr = node.Attributes["assembly"];
			m_strAssembly = (assemblyAttr == null ? "" : TCoStringAffair.TrimString(assemblyAttr.InnerText));
			if (m_strAssembly.Length == 0)
				throw new TBoConfigException(BoConfigExceptionType.InvalidConnectAssembly, node.OuterXml);
		
			//读入节点的子集合
			m_Constructor.Clear();
			// Clearing the constructor first means a reload starts fresh. Comment children are
			// skipped, and any element other than constructor throws UnknownConnectScheme with
			// that child's XML.
			XmlNodeList nodeList = node.ChildNodes;
			for (int nI = 0; nI < nodeList.Count; nI ++)
			{
				XmlNode subNode = nodeList[nI];
				if (subNode.NodeType == XmlNodeType.Comment)//注释子节点忽略不处理
					continue;
				switch (subNode.Name)
				{
				case "constructor":
					m_Constructor.LoadFrom(subNode);
					break;	
				default:
					throw new TBoConfigException(BoConfigExceptionType.UnknownConnectScheme, subNode.OuterXml);
				}
			}
		}

		//节点写出:按传入的配置节点写出配置名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoConfig.xsd
		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);
			
			// The node must belong to a document, since the attributes and the child are created
			// from OwnerDocument. SetNamedItem replaces a same-named attribute, but AppendChild
			// adds a new constructor element on every call. Values are written without checks, so
			// an empty Type is saved as is even though LoadFrom would reject it.
			XmlNode typeAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "type", "");
			typeAttr.InnerText = this.Type;
			node.Attributes.SetNamedItem(typeAttr);

			XmlNode assemblyAttr = node.OwnerDocument.CreateNode(XmlNodeType.Attribute, "assembly", "");
			assemblyAttr.InnerText = m_strAssembly;
			node.Attributes.SetNamedItem(assemblyAttr);

			XmlNode subNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "constructor", "");
			m_Constructor.SaveTo(subNode);
			node.AppendChild(subNode);
		}
	}
}
