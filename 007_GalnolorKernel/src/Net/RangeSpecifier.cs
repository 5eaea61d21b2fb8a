using System;
using System.Collections.Generic;
using System.Text;

namespace Galnolor.Kernel.Net
{
	/// <summary>
	/// 分片指示器
	/// </summary>
	public class RangeSpecifier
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
		/// 范围边界集
		/// </summary>
		private List<RangeBoundary> m_Boundarys;


		/// <summary>
		/// 构造分片指示器
		/// </summary>
		/// <param name="unit">单位</param>
		public RangeSpecifier(string unit)
		{
			m_Unit = (unit == null ? "" : unit.Trim());
			m_Boundarys = new List<RangeBoundary>();
		}

		/// <summary>
		/// 构造默认的分片指示器
		/// </summary>
		public RangeSpecifier()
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
		/// 获取集合长度
		/// </summary>
		public int Count
		{ get { return m_Boundarys.Count; } }

		/// <summary>
		/// 获取指定的元素
		/// </summary>
		/// <param name="index">索引</param>
		/// <returns>返回指定的元素,索引越界返回<c>null</c></returns>
		public RangeBoundary this[int index]
		{
			get
			{
				// Out-of-range indexes return null instead of throwing. Remove(int) behaves the
				// same way.
				if (index < 0 || index >= m_Boundarys.Count)
				{ return null; }
				return m_Boundarys[index];
			}
		}


		/// <summary>
		/// 解析
		/// </summary>
		/// <param name="value">待解析</param>
		/// <returns>返回指示器,解析失败返回<c>null</c></returns>
		public static RangeSpecifier Parse(string value)
		{
			if (value == null)
			{ return null; }
			// For example, "bytes=0-99,200-" gives unit "bytes" and two boundaries split on
			// commas.
			int position = value.IndexOf('=');
			if (position == -1)
			{ return null; }
			RangeSpecifier specifier = new RangeSpecifier(value.Substring(0, position));
			string[] pairs = value.Substring(position + 1).Split(',');
			// An empty list after "=" is valid and yields a specifier with no boundaries. ToString
			// writes that case as "bytes=".
			if (pairs.Length == 1 && pairs[0].Trim().Length == 0)
			{ return specifier; }
			for (int i = 0; i < pairs.Length; i++)
			{
				RangeBoundary bound = RangeBoundary.Parse(pairs[i]);
				// One unparsable piece rejects the whole value. Nothing partial is returned.
				if (bound == null)
				{ return null; }
				specifier.Add(bound);
			}
			return specifier;
		}

		/// <summary>
		/// 确定是否包含指定的范围边界
		/// </summary>
		/// <param name="boundary">指定的范围边界</param>
		/// <returns>包含返回<c>true</c>，否则返回<c>false</c></returns>
		public bool Contains(RangeBoundary boundary)
		{ return m_Boundarys.Contains(boundary); }

		/// <summary>
		/// 获取指定范围边界的索引
		/// </summary>
		/// <param name="boundary">指定范围边界</param>
		/// <returns>返回位置,未找到返回-1</returns>
		public int IndexOf(RangeBoundary boundary)
		{ return m_Boundarys.IndexOf(boundary); }

		/// <summary>
		/// 添加一个元素
		/// </summary>
		/// <param name="boundary">范围边界</param>
		public void Add(RangeBoundary boundary)
		{
			// Null boundaries are refused so that ToString never meets a null element.
			if (boundary == null)
			{ throw new ArgumentNullException(); }
			m_Boundarys.Add(boundary);
		}

		/// <summary>
		/// 移除指定索引的元素
		/// </summary>
		/// <param name="index">索引</param>
		/// <returns>返回被移除的元素,索引越界返回<c>null</c></returns>
		public RangeBoundary Remove(int index)
		{
			if (index < 0 || index >= m_Boundarys.Count)
			{ return null; }
			RangeBoundary item = m_Boundarys[index];
			m_Boundarys.RemoveAt(index);
			return item;
		}

		/// <summary>
		/// 移除指定的元素
		/// </summary>
		/// <param name="boundary">指定的元素</param>
		/// <returns>移除成功返回<c>true</c>,找不到匹配元素返回<c>false</c></returns>
		public bool Remove(RangeBoundary boundary)
		{ return m_Boundarys.Remove(boundary); }

		/// <summary>
		/// 清除所有元素
		/// </summary>
		public void Clear()
		{
			m_Boundarys.Clear();
		}

		/// <summary>
		/// 转换为字符串
		/// </summary>
		/// <returns>返回字符串形态</returns>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append(m_Unit);
			builder.Append("=");
			for (int i = 0; i < m_Boundarys.Count; i++)
			{
				if (i > 0)
				{ builder.Append(","); }
				builder.Append(m_Boundarys[i].ToString());
			}
			return builder.ToString();
		}
	}
}
