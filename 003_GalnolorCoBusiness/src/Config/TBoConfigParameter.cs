/*
 * Abstract base for configuration parameters. It holds the trimmed Type string shared by
 * subclasses, and each subclass reports its ParameterType and reads and writes itself from XML
 * nodes through LoadFrom and SaveTo.
 */
using System;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Config
{
//  参数
	[Serializable()]
	public abstract class TBoConfigParameter : IBoConfigElement
	{
		//类型
		private string m_strType;

		protected TBoConfigParameter()
		{
			m_strType = "";
		}

		//节点读入:按传入的配置节点读入配置名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoConfig.xsd
		public abstract void LoadFrom(XmlNode node);

		//节点写出:按传入的配置节点写出配置名值对的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoConfig.xsd
		public abstract void SaveTo(XmlNode node);

		//类型
		public virtual string Type
		{
			get { return m_strType; }
			set { m_strType = TCoStringAffair.TrimString(value); }
		}

		//参数类型
		public abstract BoConfigParameterType ParameterType
		{
			get;
		}
	}
}
