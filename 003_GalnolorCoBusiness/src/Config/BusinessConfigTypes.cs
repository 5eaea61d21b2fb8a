using System;
using System.Xml;

namespace Galnolor.CoBusiness.Config
{
	/// <summary> 配置类对象中可能出现的异常类型。 </summary>
	public enum BoConfigExceptionType
	{
		/// <summary> 某个参数需要是非空引用，但却是空引用。 </summary>
		NullArgument,
		
		/// <summary> 根节点的名字无效。其有效值为"configuration"。 </summary>
		InvalidRoot,
		
		/// <summary> 未知区段。 </summary>
		UnknownSection,
		
		/// <summary> 未知模块。 </summary>
		UnknownModule,
		
		/// <summary> 重复的模块名。 </summary>
		ReduplicateModule,
		
		/// <summary> 未知接口名。 </summary>
		UnknownInterface,
		
		/// <summary> 重复的接口名。 </summary>
		ReduplicateInterface,
		
		/// <summary> 无效的接口名。长度必须是1~32。 </summary>
		InvalidInterfaceName,
		
		/// <summary> 无效的接口类型。 </summary>
		InvalidInterfaceType,
		
		/// <summary> 无效的接口程序集。 </summary>
		InvalidInterfaceAssembly,
		
		/// <summary> 未知架构。 </summary>
		UnknownInterfaceScheme,
		
		/// <summary> 未知参数。 </summary>
		UnknownParameter,
		
		/// <summary> 无效的连接类型。 </summary>
		InvalidConnectType,
		
		/// <summary> 无效的连接程序集。 </summary>
		InvalidConnectAssembly,
		
		/// <summary> 未知架构。 </summary>
		UnknownConnectScheme,
		
		/// <summary> 无效的内建指令。 </summary>
		InvalidBuiltin,
		
		/// <summary> 无效的内建类型。 </summary>
		InvalidBuiltinType,
		
		/// <summary> 无效的内建值。 </summary>
		InvalidBuiltinValue,
		
		/// <summary> 无效的导入类型。 </summary>
		InvalidImportType,
		
		/// <summary> 未定义的导入参数。 </summary>
		UndefinedImport,
		
		/// <summary> 递归的导入参数。 </summary>
		RecursionImport
	}
	
	/// <summary> 接口类构造器参数的类型。/// <remarks> 接口类构造器参数有4种分类：引用、内建、空、导入。 </remarks></summary>
	public enum BoConfigParameterType
	{
		/// <summary> 引用。 </summary>
		Connect,
		
		/// <summary> 内建。 </summary>
		Builtin,
		
		/// <summary> 空。 </summary>
		Null,
		
		/// <summary> 导入。 </summary>
		Import
	}
	
	/// <summary> 接口类构造器参数的内建类型。 </summary>
	public enum BoConfigBuiltinType
	{
		/// <summary> 未识别的类型。 </summary>
		Unknown,
		
		/// <summary> 布尔型。 </summary>
		Bool,
		
		/// <summary> 8位符号整数。 </summary>
		SByte,
		
		/// <summary> 8位无符号整数。 </summary>
		Byte,
		
		/// <summary> 16位字符型。 </summary>
		Char,
		
		/// <summary> 16位符号整数。 </summary>
		Short,
		
		/// <summary> 16位无符号整数。 </summary>
		UShort,
		
		/// <summary> 32位符号整数。 </summary>
		Int,
		
		/// <summary> 32位无符号整数。 </summary>
		UInt,
		
		/// <summary> 64位符号整数。 </summary>
		Long,
		
		/// <summary> 64位无符号整数。 </summary>
		ULong,
		
		/// <summary> 32位单精度浮点数。 </summary>
		Float,
		
		/// <summary> 64位双精度浮点数。 </summary>
		Double,
		
		/// <summary> 128位双精度浮点数。 </summary>
		Decimal,
		
		/// <summary> 字符串。 </summary>
		String,
		
		/// <summary> 日期型。 </summary>
		DateTime
	}
	
	/// <summary> 在配置类对象中对XML类对象的操作。 </summary>
	public interface IBoConfigElement
	{
		/// <summary> 从XmlNode对象中将此类的数值加载到此类中。 </summary>
		void LoadFrom (XmlNode node);
		
		/// <summary> 将此类的数值存储到XmlNode对象中。 </summary>
		void SaveTo (XmlNode node);
	}
}
