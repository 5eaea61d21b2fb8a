/*
 * Maps string keys to registered nodes by consistent hashing: each node is placed at several
 * 32-bit points on a sorted ring, and a key goes to the first point at or after its own hash,
 * wrapping to the lowest point. The points for a node come from digests of "node-i" strings, with
 * four 32-bit values taken from each digest. Add and Remove recompute the same points, so removal
 * needs the same replica count used when adding. The instance holds no lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Galnolor.Kernel.Crypto;

namespace Galnolor.Kernel.Data
{
	/// <summary>
	/// 一致性哈希计算器，用于一致性选择
	/// </summary>
	public class Consistenter
	{
		/// <summary>
		/// 映射集合
		/// </summary>
		private SortedDictionary<int, string> m_Nodes;

		/// <summary>
		/// 虚拟节点数
		/// </summary>
		private int m_Replicas;

		/// <summary>
		/// 虚拟节点分组
		/// </summary>
		private int m_Groups;


		/// <summary>
		/// 构造一致性哈希计算器
		/// </summary>
		/// <param name="replicas">虚拟节点数,必须大于0</param>
		public Consistenter(int replicas)
		{
			if (replicas <= 0)
			{ throw new ArgumentException(); }
			m_Replicas = replicas;
			// Groups is the replica count divided by 4 and rounded up, because each digest
			// supplies four points. For example, 160 gives 40 groups, and 10 gives 3 groups whose
			// last group contributes only 2 points.
			m_Groups = m_Replicas / 4;
			if (m_Replicas % 4 > 0)
			{ m_Groups++; }
			m_Nodes = new SortedDictionary<int, string>();
		}

		/// <summary>
		/// 构造一致性哈希计算器
		/// </summary>
		public Consistenter()
			: this(160)
		{ }


		/// <summary>
		/// 制作虚拟节点标识
		/// </summary>
		/// <param name="node">节点标识</param>
		/// <param name="i">位置</param>
		/// <returns>返回虚拟节点标识</returns>
		private string Invent(string node, int i)
		{
			return node + "-" + i;
		}

		/// <summary>
		/// 求哈希值
		/// </summary>
		/// <param name="digest">哈希摘要</param>
		/// <param name="section">节编号，范围(0~3)</param>
		/// <returns>返回哈希值</returns>
		private int Section(byte[] digest, int section)
		{
			// Four digest bytes are read little-endian into an int. For section 1, byte 7 is the
			// high byte and byte 4 the low byte, so ring positions can be negative.
			section *= 4;
			int value = ((digest[section + 3] & 0xff) << 24)
				| ((digest[section + 2] & 0xff) << 16)
				| ((digest[section + 1] & 0xff) << 8)
				| (digest[section] & 0xff);
			return value;
		}

		/// <summary>
		/// 求哈希值
		/// </summary>
		/// <param name="key">计算键</param>
		/// <returns>返回哈希值</returns>
		private int HashKey(string key)
		{
			// A lookup key uses only the first four digest bytes, the same way the first point of
			// each node group is computed.
			byte[] input = Encoding.UTF8.GetBytes(key);
			byte[] digest = MD5Codex.Compute(input);
			return this.Section(digest, 0);
		}


		/// <summary>
		/// 添加一个节点
		/// </summary>
		/// <param name="node">节点</param>
		public void Add(string node)
		{
			if (node == null)
			{ throw new ArgumentNullException(); }
			int count = 0;
			for (int i = 0; i < m_Groups; i++)
			{
				string invent = this.Invent(node, i);
				byte[] input = Encoding.UTF8.GetBytes(invent);
				byte[] digest = MD5Codex.Compute(input);
				for (int j = 0; j < 4 && count < m_Replicas; j++, count++)
				{
					int section = this.Section(digest, j);
					// If two nodes hash to the same point, the node added later takes it over.
					m_Nodes[section] = node;
				}
			}
		}

		/// <summary>
		/// 移除一个节点
		/// </summary>
		/// <param name="node">节点</param>
		public void Remove(string node)
		{
			if (node == null)
			{ return; }
			int count = 0;
			for (int i = 0; i < m_Groups; i++)
			{
				string invent = this.Invent(node, i);
				byte[] input = Encoding.UTF8.GetBytes(invent);
				byte[] digest = MD5Codex.Compute(input);
				for (int j = 0; j < 4 && count < m_Replicas; j++, count++)
				{
					int section = this.Section(digest, j);
					string owner;
					// A point is removed only while it still belongs to this node, so a point
					// taken over by another node survives.
					if (m_Nodes.TryGetValue(section, out owner) && node.Equals(owner))
					{ m_Nodes.Remove(section); }
				}
			}
		}

		/// <summary>
		/// 查找键匹配的节点
		/// </summary>
		/// <param name="key">键</param>
		/// <returns>返回匹配的节点，没有匹配节点返回<c>null</c></returns>
		public string Locate(string key)
		{
			if (m_Nodes.Count == 0)
			{ return null; }
			int hash = this.HashKey(key);
			// Keys are walked in ascending order. For example, with points {-5, 10, 40}, hash 12
			// goes to 40, while hash 50 finds no larger point and falls back to the first one, -5.
			if (!m_Nodes.ContainsKey(hash))
			{
				int next = 0;
				bool isfirst = true;
				foreach (int value in m_Nodes.Keys)
				{
					if (value >= hash)
					{
						next = value;
						break;
					}
					if (isfirst)
					{
						next = value;
						isfirst = false;
					}
				}
				hash = next;
			}
			return m_Nodes[hash];
		}

		/// <summary>
		/// 清除所有节点
		/// </summary>
		public void Clear()
		{
			m_Nodes.Clear();
		}
	}
}
