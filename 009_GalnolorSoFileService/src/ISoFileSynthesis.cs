using System.Collections;

namespace Galnolor.SoFileService
{
	/// <summary>
	/// 文件综合信息接口: a file record that writes itself as a JSON element and string.
	/// </summary>
	public interface ISoFileSynthesis
	{
		Hashtable JsonElement();

		string Json();
	}
}
