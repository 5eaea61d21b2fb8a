/*
 * Keeps an ordered list of purview entries and converts it to and from the child elements of a
 * purview set node. LoadFrom replaces the list with one entry per item or subset child, and each
 * entry loads itself from its element. SaveTo appends one element per non-null entry, named by the
 * entry's runtime type. The list operations pass straight through to the inner List.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoBusiness.Purview
{
//  权限条目的集合
	[Serializable()]
	public class TBoPurviewEntrys : IList<IBoPurviewEntry>,  IBoPurviewElement
	{
		//条目集合
		private List<IBoPurviewEntry> m_Entrys;

		public TBoPurviewEntrys()
		{
			m_Entrys = new List<IBoPurviewEntry>();
		}
		
		#region 对IList<IBoPurviewEntry>接口的实现
		public virtual int IndexOf(IBoPurviewEntry entry)
		{
			return m_Entrys.IndexOf(entry);
		}

		public virtual void Insert(int nIndex, IBoPurviewEntry entry)
		{
			m_Entrys.Insert(nIndex, entry);
		}

		public virtual void RemoveAt(int nIndex)
		{
			m_Entrys.RemoveAt(nIndex);
		}

		public virtual IBoPurviewEntry this[int nIndex]
		{
			get { return m_Entrys[nIndex]; }
			set { m_Entrys[nIndex] = value; }
		}

		public virtual void Add(IBoPurviewEntry entry)
		{
			m_Entrys.Add(entry);
		}

		public virtual void Clear()
		{
			m_Entrys.Clear();
		}

		public virtual bool Contains(IBoPurviewEntry entry)
		{
			return m_Entrys.Contains(entry);
		}

		public virtual void CopyTo(IBoPurviewEntry[] array, int nArrayIndex)
		{
			m_Entrys.CopyTo(array, nArrayIndex);
		}

		public virtual int Count
		{
			get { return m_Entrys.Count; }
		}

		public virtual bool IsReadOnly
		{
			get { return ((ICollection<IBoPurviewEntry>)m_Entrys).IsReadOnly; }
		}

		public virtual bool Remove(IBoPurviewEntry entry)
		{
			return m_Entrys.Remove(entry);
		}

		public virtual IEnumerator<IBoPurviewEntry> GetEnumerator()
		{
			return m_Entrys.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
		#endregion//IList<IBoPurviewEntry>接口的实现
		
		//节点读入:按传入的权限集节点读入权限条目的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoPurview.xsd
		public virtual void LoadFrom(XmlNode node)
		{
			if (node == null)
				throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);
			
			//读入节点的子集合
			m_Entrys.Clear();
			// The list is cleared first, so a reload replaces the entries rather than adding to
			// them. Comments are skipped. Any element other than item or subset throws
			// UnknownEntry with that child's XML and leaves the entries read so far in the list.
			XmlNodeList nodeList = node.ChildNodes;
			for (int nI = 0; nI < nodeList.Count; nI ++)
			{
				XmlNode subNode = nodeList[nI];
				if (subNode.NodeType == XmlNodeType.Comment)//注释子节点忽略不处理
					continue;
				switch (subNode.Name)
				{
				case "item":
					IBoPurviewEntry item = new TBoPurviewItem();
					item.LoadFrom(subNode);
					m_Entrys.Add(item);
					break;
				case "subset":
					IBoPurviewEntry subset = new TBoPurviewSubset();
					subset.LoadFrom(subNode);
					m_Entrys.Add(subset);
					break;
				default:
					throw new TBoPurviewException(BoPurviewExceptionType.UnknownEntry, subNode.OuterXml);
				}
			}
		}

		//节点写出:按传入的权限集节点写出权限条目的方式
		//节点结构见程序集Allrun.CoBusiness的源码文件BoPurview.xsd
		public virtual void SaveTo(XmlNode node)
		{
			if (node == null)
				throw new TBoPurviewException(BoPurviewExceptionType.NullArgument);
			
			// Saving only adds children and removes none, so saving twice into the same node
			// doubles the entries. Null entries are skipped.
			for (int nI = 0; nI < m_Entrys.Count; nI ++)
			{
				IBoPurviewEntry entry = m_Entrys[nI];
				if (entry == null)
					continue;
				XmlNode subNode;
				// The is-check also matches subclasses of TBoPurviewItem; every other entry type
				// is written as a subset element.
				if (entry is TBoPurviewItem)
					subNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "item", "");
				else
					subNode = node.OwnerDocument.CreateNode(XmlNodeType.Element, "subset", "");
				entry.SaveTo(subNode);
				node.AppendChild(subNode);
			}
		}
	}
}
