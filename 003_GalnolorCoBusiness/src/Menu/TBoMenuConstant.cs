namespace Galnolor.CoBusiness.Menu
{
/// <summary> 导航栏对象的常数。 </summary>
	public sealed class TBoMenuConstant
	{
		/// <summary> 菜单文件源中的根节点的名字。 </summary>
		public const string NODE_ROOT = "configuration";
		
		/// <summary> 菜单文件源中的区段名。 </summary>
		public const string NODE_DEFINE = "define";
		
		/// <summary> 菜单文件源中的子菜单组节点的名字。 </summary>
		public const string NODE_SUBMENU = "submenu";
		
		/// <summary> 菜单文件源中的模块节点的名字。 </summary>
		public const string NODE_MODULE = "module";
		
		/// <summary> 子菜单组的代码的属性名。 </summary>
		public const string ATTRIBUTE_CODE = "code";
		
		/// <summary> 子菜单组或模块的名字的属性名。 </summary>
		public const string ATTRIBUTE_NAME = "name";
		
		/// <summary> 菜单项（模块）的授权表达式。 </summary>
		public const string ATTRIBUTE_PURVIEW = "purview";
		
		/// <summary> 菜单项（模块）的图片URL的属性名。 </summary>
		public const string ATTRIBUTE_IMAGE = "image";
		
		/// <summary> 菜单项（模块）的页面URL的属性名。 </summary>
		public const string ATTRIBUTE_PAGE = "page";
	}
}
