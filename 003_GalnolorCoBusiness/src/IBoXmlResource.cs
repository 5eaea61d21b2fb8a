using System.Xml;

namespace Galnolor.CoBusiness
{
	/// <summary> 由XML文件中加载到类对象，并将类对象存储到XML对象。 </summary>
	public interface IBoXmlResource
	{
		/// <summary> 从XmlDocument实例中将此类对象加载到此类中。 </summary>
		void LoadFrom (XmlDocument document);
		
		/// <summary> 将此类对象存储到XmlDocument实例中。 </summary>
		void SaveTo (XmlDocument document);
	}
}
