using System.Xml;

namespace Galnolor.CoBusiness.Purview
{
	/// <summary> 权限类对象中可能出现的异常类型。 </summary>
	public enum BoPurviewExceptionType
	{
		/// <summary> 某个参数需要是非空引用，但却是空引用。 </summary>
		NullArgument,
		
		/// <summary> 根节点的名字无效。其有效值为"configuration"。 </summary>
		InvalidRoot,
		
		/// <summary> 未知区段。 </summary>
		UnknownSection,
		
		/// <summary> 未知类。 </summary>
		UnknownClass,
		
		/// <summary> 无效的类代码。长度必须是1~32，但只能大写。 </summary>
		InvalidClassCode,
		
		/// <summary> 无效的类名字。长度必须是1~32。 </summary>
		InvalidClassName,
		
		/// <summary> 重复的类代码。 </summary>
		ReduplicateClassCode,
		
		/// <summary> 类代码超长。长度必须<=32。 </summary>
		TooLongClassCode,
		
		/// <summary> 未知条目。 </summary>
		UnknownEntry,
		
		/// <summary> 无效的条目代码。长度必须是1~32。 </summary>
		InvalidEntryCode,
		
		/// <summary> 无效的条目名字。长度必须是1~32。 </summary>
		InvalidEntryName,
		
		/// <summary> 重复的条目代码。 </summary>
		ReduplicateEntryCode,
		
		/// <summary> 条目代码超长。长度必须<=32。 </summary>
		TooLongEntryCode,
		
		/// <summary> 未知授权区段。 </summary>
		UnknownGrantSection,
		
		/// <summary> 未知权限条目的掩码。 </summary>
		UnknownAllow,
		
		/// <summary> 无效的权限条目的掩码。 </summary>
		InvalidAllowItem,
		
		/// <summary> 未知的权限条目的掩码。 </summary>
		UndefineAllowItem,
		
		/// <summary> 重复的权限条目的掩码。 </summary>
		ReduplicateAllowItem,
	}
	
	/// <summary> 由XmlNode实例加载类对象，并将类对象存储到XmlNode对象。 </summary>
	public interface IBoPurviewElement
	{
		/// <summary> 从XmlNode对象中将此类对象加载到此类中。 </summary>
		void LoadFrom (XmlNode node);
		
		/// <summary> 将此类对象存储到XmlNode对象中。 </summary>
		void SaveTo (XmlNode node);
	}
	
	/// <summary> 权限条目的通用存取接口。 </summary>
	public interface IBoPurviewEntry : IBoPurviewElement
	{
		/// <summary> 权限条目或权限类的代码。 </summary>
		string Code
		{
			// Loaders check this code against the limits in BoPurviewExceptionType: a class code
			// of 1 to 32 uppercase characters, or an entry code of 1 to 32 characters.
			get;
			set;
		}
		
		/// <summary> 权限条目或权限类的名字。 </summary>
		string Name
		{
			// Names are limited to 1 to 32 characters, and an invalid name is reported as
			// InvalidClassName or InvalidEntryName.
			get;
			set;
		}
	}
}
