using System;
using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.Systemic.IIS
{
	/// <summary>
	/// IIS Web结合
	/// </summary>
	public class IISWebBinding
	{
		/// <summary>
		/// 监听地址
		/// </summary>
		private string m_Address;

		/// <summary>
		/// 监听端口
		/// </summary>
		private int m_Port;

		/// <summary>
		/// 绑定主机名
		/// </summary>
		private string m_Hostname;


		/// <summary>
		/// 构造IIS Web结合
		/// </summary>
		/// <param name="address">监听地址</param>
		/// <param name="port">监听端口</param>
		/// <param name="hostname">绑定主机名</param>
		public IISWebBinding(string address, int port, string hostname)
		{
			// Null inputs become empty strings, so the properties never return null.
			m_Address = (address == null ? "" : address.Trim());
			m_Port = port;
			m_Hostname = (hostname == null ? "" : hostname.Trim());
			// ':' separates the fields in the property form "address:port:hostname", so neither
			// text field may contain one.
			if (m_Address.Contains(":"))
			{ throw new ArgumentException("address"); }
			if (m_Hostname.Contains(":"))
			{ throw new ArgumentException("hostname"); }
		}

		/// <summary>
		/// 构造IIS Web结合
		/// </summary>
		/// <param name="address">监听地址</param>
		/// <param name="port">监听端口</param>
		public IISWebBinding(string address, int port)
			: this(address, port, "")
		{ }

		/// <summary>
		/// 构造IIS Web结合
		/// </summary>
		/// <param name="port">监听端口</param>
		public IISWebBinding(int port)
			: this("", port, "")
		{ }

		/// <summary>
		/// 构造IIS Web结合
		/// </summary>
		/// <param name="port">监听端口</param>
		/// <param name="hostname">绑定主机名</param>
		public IISWebBinding(int port, string hostname)
			: this("", port, hostname)
		{ }


		/// <summary>
		/// 获取监听地址
		/// </summary>
		public string Address
		{ get { return m_Address; } }

		/// <summary>
		/// 获取监听端口
		/// </summary>
		public int Port
		{ get { return m_Port; } }

		/// <summary>
		/// 获取绑定主机名
		/// </summary>
		public string Hostname
		{ get { return m_Hostname; } }


		/// <summary>
		/// 解析属性值
		/// </summary>
		/// <param name="value">属性值</param>
		/// <returns>返回Web结合，解析失败返回<c>null</c></returns>
		public static IISWebBinding ParsePropertyValue(object value)
		{
			if (value == null)
			{ return null; }
			string[] split = value.ToString().Split(':');
			// Exactly three fields are required. For example, ":80:" parses to an empty address,
			// port 80 and an empty hostname.
			if (split.Length != 3)
			{ return null; }
			int port;
			// A non-numeric port gives null rather than an exception.
			if (int.TryParse(split[1], out port))
			{ return new IISWebBinding(split[0], port, split[2]); }
			return null;
		}

		/// <summary>
		/// 转换为属性值
		/// </summary>
		/// <returns>返回属性值，为<c>object</c>是为了降低API复杂性</returns>
		public object ToPropertyValue()
		{ return m_Address + ":" + m_Port + ":" + m_Hostname; }
	}
}
