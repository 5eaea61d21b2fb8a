/*
 * Marks the constructor element of an interface configuration. Loading and saving are passed
 * straight to TBoConfigParameters, and nothing is added here.
 */
using System;
using System.Xml;

using Galnolor.CoCommon;

namespace Galnolor.CoBusiness.Config
{
	/// <summary> 接口类的构造器。 </summary>
	[Serializable]
	public class TBoConfigConstructor : TBoConfigParameters
	{
		public TBoConfigConstructor()
		{
		}

		public override void LoadFrom (XmlNode node)
		{
			base.LoadFrom(node);
		}
		
		public override void SaveTo(XmlNode node)
		{
			base.SaveTo(node);
		}
	}
}
