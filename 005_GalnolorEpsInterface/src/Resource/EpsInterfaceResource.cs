namespace Galnolor.EpsInterface.Resource
{
	/// <summary>
	/// 接口层资源类：表定义文件以别名 resource 引用此类（Galnolor.EpsInterface.Resource 命名空间
	/// 亦由引用它的包装层使用）。目前没有文件读取其成员。
	/// </summary>
	public static class EpsInterfaceResource
	{
	}
}
