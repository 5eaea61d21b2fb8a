/*
 * Maps an XML configuration file onto callbacks that subclasses register for paths of element
 * names below a root element that must be named configuration. Register builds a tree of
 * name-keyed entries from the root entry. Load reads the file and walks only the elements whose
 * path matches that tree, calling each registered loader on every matching element in document
 * order. OnBeforeLoad and OnAfterLoad frame each load, and the attribute helpers read values from
 * inside loaders.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Galnolor.Kernel.IO
{
	/// <summary>
	/// Xml配置文件
	/// <para>用于读取操作Xml配置文件</para>
	/// </summary>
	public abstract class XmlConfigFile
	{
		/// <summary>
		/// 根结点名
		/// </summary>
		private const string NODE_ROOT = "configuration";


		/// <summary>
		/// 内部数据对象
		/// </summary>
		private class _Steady
		{
			/// <summary>
			/// Loader runs for each element at this path, and Childs holds the names of child
			/// elements to descend into. Either can be null: an entry created only as a step in a
			/// path has no loader.
			/// </summary>
			public XmlConfigLoader Loader;
			public Dictionary<string, _Steady> Childs;
		}


		/// <summary>
		/// 文件路径
		/// </summary>
		private string m_Path;

		/// <summary>
		/// 根数据对象
		/// </summary>
		private _Steady m_RootSteady;


		/// <summary>
		/// 构造Xml配置文件
		/// </summary>
		/// <param name="path">文件路径</param>
		public XmlConfigFile(string path)
		{
			if (path == null)
			{ throw new ArgumentNullException("path"); }
			m_Path = path;
			m_RootSteady = new _Steady();
		}

		/// <summary>
		/// 装载指定路径的内容
		/// </summary>
		/// <param name="path">装载路径</param>
		private void LoadContent(string path)
		{
			// When the file does not exist, nothing is parsed, but both hooks still run and no
			// error is raised.
			this.OnBeforeLoad();
			if (System.IO.File.Exists(path))
			{
				XmlDocument document = new XmlDocument();
				document.Load(path);
				this.LoadDocument(document);
			}
			this.OnAfterLoad();
		}

		/// <summary>
		/// 装载文档
		/// </summary>
		/// <param name="doc">Xml文档</param>
		private void LoadDocument(XmlDocument doc)
		{
			XmlElement root = doc.DocumentElement;
			if (root == null)
			{ return; }
			// A document with no root element is silently skipped, while a root with any other
			// name throws.
			if (root.Name != NODE_ROOT)
			{ throw new XmlConfigException("Invalid root node"); }
			this.Traversal(root, m_RootSteady);
		}

		/// <summary>
		/// 遍历
		/// </summary>
		/// <param name="node">遍历结点</param>
		/// <param name="steady">数据对象</param>
		private void Traversal(XmlNode node, _Steady steady)
		{
			// An exception from a loader is rethrown wrapped in XmlConfigException with a null
			// message, which stops the rest of the walk.
			if (steady.Loader != null)
			{
				try
				{ steady.Loader(node); }
				catch (Exception exp)
				{ throw new XmlConfigException((string)null, exp); }
			}
			if (steady.Childs != null)
			{
				XmlNodeList list = node.ChildNodes;
				for (int i = 0; i < list.Count; i++)
				{
					XmlNode sub = list[i];
					// Comment nodes are skipped, and any other child whose name was not registered
					// is ignored. Repeated elements with a registered name each trigger the loader
					// once.
					if (sub.NodeType == XmlNodeType.Comment)
					{ continue; }
					if (steady.Childs.ContainsKey(sub.Name))
					{ this.Traversal(sub, steady.Childs[sub.Name]); }
				}
			}
		}

		/// <summary>
		/// 注册结点装载回调
		/// </summary>
		/// <param name="loader">装载回调</param>
		/// <param name="combine">结点组合</param>
		protected void Register(XmlConfigLoader loader, params string[] combine)
		{
			// Names are a path below the root. For example, Register(f, "server", "port") calls f
			// for every port element under every server element under configuration. An empty path
			// registers nothing.
			if (combine == null || combine.Length == 0)
			{ return; }
			_Steady steady = m_RootSteady;
			for (int i = 0; i < combine.Length; i++)
			{
				string name = combine[i];
				if (steady.Childs != null && steady.Childs.ContainsKey(name))
				{ steady = steady.Childs[name]; }
				else
				{
					if (steady.Childs == null)
					{ steady.Childs = new Dictionary<string, _Steady>(); }
					_Steady sub = new _Steady();
					steady.Childs[name] = sub;
					steady = sub;
				}
			}
			// Registering the same path again replaces the earlier loader.
			steady.Loader = loader;
		}

		/// <summary>
		/// 在加载开始之前执行
		/// </summary>
		protected virtual void OnBeforeLoad()
		{ }

		/// <summary>
		/// 在加载结束之后执行
		/// </summary>
		protected virtual void OnAfterLoad()
		{ }

		/// <summary>
		/// 获取指定结点上指定属性的值
		/// </summary>
		/// <param name="node">指定结点</param>
		/// <param name="name">指定属性</param>
		/// <returns>返回属性值</returns>
		protected string GetValue(XmlNode node, string name)
		{
			// A missing attribute yields an empty string instead of null, which the numeric
			// helpers treat as absent.
			XmlAttribute attribute = node.Attributes[name];
			if (attribute == null)
			{ return ""; }
			return attribute.Value;
		}

		/// <summary>
		/// 获取指定结点上指定属性的整数值
		/// </summary>
		/// <param name="node">指定结点</param>
		/// <param name="name">指定属性</param>
		/// <param name="absence">值不存在的默认值</param>
		/// <returns>返回整数值</returns>
		protected int GetIntValue(XmlNode node, string name, int absence)
		{
			// A blank or whitespace-only value returns the default. Text that fails to parse
			// throws an error naming the element and the attribute, for example "Could not parse
			// server:port".
			string stringval = this.GetValue(node, name).Trim();
			if (stringval.Length <= 0)
			{ return absence; }
			try
			{ return int.Parse(stringval); }
			catch (Exception exp)
			{ throw new XmlConfigException("Could not parse " + node.Name + ":" + name, exp); }
		}

		/// <summary>
		/// 获取指定结点上指定属性的长整数值
		/// </summary>
		/// <param name="node">指定结点</param>
		/// <param name="name">指定属性</param>
		/// <param name="absence">值不存在的默认值</param>
		/// <returns>返回长整数值</returns>
		protected long GetLongValue(XmlNode node, string name, long absence)
		{
			string stringval = this.GetValue(node, name).Trim();
			if (stringval.Length <= 0)
			{ return absence; }
			try
			{ return long.Parse(stringval); }
			catch (Exception exp)
			{ throw new XmlConfigException("Could not parse " + node.Name + ":" + name, exp); }
		}


		/// <summary>
		/// 装载配置文件
		/// </summary>
		public void Load()
		{
			this.LoadContent(m_Path);
		}
	}
}
