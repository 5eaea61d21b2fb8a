using System.Xml;

namespace Galnolor.CoBusiness.Menu
{
/// <summary> 在菜单类对象中对XML类对象的操作。 </summary>
	public interface IBoMenuElement
	{
		/// <summary> 从XmlNode对象中将此类的数值加载到此类中。 </summary>
		void LoadFrom (XmlNode node);

		/// <summary> 将此类的数值存储到XmlNode对象中。 </summary>
		void SaveTo (XmlNode node);
	}
}
