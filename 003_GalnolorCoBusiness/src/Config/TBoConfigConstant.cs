namespace Galnolor.CoBusiness.Config
{
/// <summary> 配置类对象的常数。 </summary>
	public sealed class TBoConfigConstant
	{
		/// <summary> 配置文件中的根节点的名字。 </summary>
		public const string NODE_ROOT = "configuration";
		
		/// <summary> 配置文件中的应用模块节点的名字。 </summary>
		public const string NODE_APPMODULE = "appmodule";
		
		/// <summary> 配置文件中的全球化节点的名字。 </summary>
		public const string NODE_GLOBALIZATION = "globalization";
		
		/// <summary> 配置文件中的模块节点的名字。 </summary>
		public const string NODE_MODULE = "module";
		
		/// <summary> 模块配置中的接口节点的名字。 </summary>
		public const string NODE_INTERFACE = "interface";
		
		/// <summary> 模块配置中的构造器节点的名字。 </summary>
		public const string NODE_CONSTRUCTOR = "constructor";
		
		/// <summary> 构造器配置中的参数引用节点的名字。 </summary>
		public const string NODE_CONNECT = "connect";
		
		/// <summary> 构造器配置中的参数内建节点的名字。 </summary>
		public const string NODE_BUILTIN = "builtin";
		
		/// <summary> 构造器配置中的参数空节点的名字。 </summary>
		public const string NODE_NULL = "null";
		
		/// <summary> 构造器配置中的参数导入节点的名字。 </summary>
		public const string NODE_IMPORT = "import";
		
		/// <summary> 应用模块名字的属性名。 </summary>
		public const string ATTRIBUTE_NAME = "name";
		
		/// <summary> 接口类想定型的属性名。 </summary>
		public const string ATTRIBUTE_TYPE = "type";
		
		/// <summary> 接口类程序集的属性名。 </summary>
		public const string ATTRIBUTE_ASSEMBLY = "assembly";
	}
}
