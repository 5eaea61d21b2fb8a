/*
 * A parameter that carries no data: its element name alone marks it. Loading and saving only
 * reject a null node and neither read nor write any attribute.
 */
using System;
using System.Xml;

namespace Galnolor.CoBusiness.Config
{
//  空参数：构造时传入null
	[Serializable()]
	public class TBoConfigNull : TBoConfigParameter
	{
		public TBoConfigNull() : base()
		{
		}

		//参数类型:直接返回空类型
		public override BoConfigParameterType ParameterType
		{
			get { return BoConfigParameterType.Null; }
		}

		public override void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);
		}

		public override void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoConfigException(BoConfigExceptionType.NullArgument);
		}
	}
}
