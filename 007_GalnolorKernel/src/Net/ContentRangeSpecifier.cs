/*
 * Represents a Content-Range value as a unit, a boundary inherited from RangeBoundary and an
 * optional total size, where a null total stands for "*". Parse splits text such as "bytes
 * 0-499/1234" at the first space and the next slash, and ToString rebuilds the same layout.
 */
using System;

namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// 内容分片指示器
	/// <para>对应Content-Range指示</para>
	/// </summary>
	public class ContentRangeSpecifier : RangeBoundary
	{
		/// <summary>
		/// 字节单位
		/// </summary>
		private const string BYTES = "bytes";

		/// <summary>
		/// 单位
		/// </summary>
		private string m_Unit;

		/// <summary>
		/// 范围所属实体尺寸
		/// </summary>
		private long? m_InstanceSize;


		/// <summary>
		/// 构造内容分片指示器
		/// </summary>
		/// <param name="unit">单位</param>
		public ContentRangeSpecifier(string unit)
			: base(null, null)
		{
			m_Unit = (unit == null ? "" : unit.Trim());
			m_InstanceSize = null;
		}

		/// <summary>
		/// 构造默认的内容分片指示器
		/// </summary>
		public ContentRangeSpecifier()
			: this(BYTES)
		{ }

		/// <summary>
		/// 获取或设置单位
		/// </summary>
		public string Unit
		{
			get { return m_Unit; }
			set { m_Unit = (value == null ? "" : value.Trim()); }
		}

		/// <summary>
		/// 获取或设置范围所属实体尺寸
		/// </summary>
		public long? InstanceSize
		{
			get { return m_InstanceSize; }
			set { m_InstanceSize = value; }
		}

		/// <summary>
		/// 解析
		/// </summary>
		/// <param name="value">待解析</param>
		/// <returns>返回内容范围指示,解析失败返回<c>null</c></returns>
		public static ContentRangeSpecifier Parse(string value)
		{
			if (value == null)
			{ return null; }
			// The unit is everything before the first space, and the boundary is the text between
			// that space and the next slash. For example, "bytes 0-499/1234" gives unit "bytes",
			// boundary "0-499" and size 1234.
			int position = value.IndexOf(' ');
			if (position == -1)
			{ return null; }
			int instanceSizePs = value.IndexOf('/', position + 1);
			if (instanceSizePs == -1)
			{ return null; }
			string unit = value.Substring(0, position);
			string boundaryString = value.Substring(position + 1, instanceSizePs - position - 1);
			RangeBoundary boundary = RangeBoundary.Parse(boundaryString);
			if (boundary == null)
			{ return null; }
			boundaryString = value.Substring(instanceSizePs + 1).Trim();
			if (boundaryString.Length == 0)
			{ return null; }
			long? instanceSize = null;
			// A "*" after the slash leaves the size null. An empty or non-numeric size makes the
			// whole parse return null.
			if (boundaryString != "*")
			{
				try
				{ instanceSize = long.Parse(boundaryString); }
				catch
				{ return null; }
			}
			return new ContentRangeSpecifier(unit)
			{
				Beginning = boundary.Beginning,
				Ending = boundary.Ending,
				InstanceSize = instanceSize
			};
		}

		/// <summary>
		/// 转换为字符串
		/// </summary>
		/// <returns>返回字符串形态</returns>
		public override string ToString()
		{
			if (m_InstanceSize == null)
			{ return m_Unit + " " + base.ToString() + "/*"; }
			return m_Unit + " " + base.ToString() + "/" + m_InstanceSize;
		}
	}
}
