/*
 * Collects nodes as flat (id, parent id, value) entries in any order and turns them into trees of
 * T3 made through the abstract Create. A parent id need not belong to an added node: nodes whose
 * parent is absent are the roots, and children registered under a missing id are attached once
 * that id is added. Add refuses any entry that would close a cycle, and removing a node turns its
 * children into roots. BuildTree and BuildBranch walk the parent-to-children map depth first,
 * adding each value under its parent's branch.
 */
namespace Galnolor.Kernel.Data
{
	using System;
	using System.Collections.Generic;

	using Galnolor.Kernel.Common;

	public abstract class TreeBuilder<T1, T2, T3> where T3 : Tree<T2, T3>
	{
		/// <summary>
		/// The same object as m_RootIds, handed out through Roots; its mutators are internal, so
		/// outside code can read the root list but not change it.
		/// </summary>
		private RootIds m_Roots;

		private Dictionary<T1, _Node> m_Nodes;
		private List<T1> m_NodeIds;
		/// <summary>
		/// Maps a parent id to its child nodes in insertion order; a key may be an id that no node
		/// has, and a key exists only while its list is non-empty.
		/// </summary>
		private Dictionary<T1, List<_Node> > m_Parents;
		private RootIds m_RootIds;

		public class RootIds
		{
			private List<T1> m_NodeIds;

			internal RootIds()
			{
				m_NodeIds = new List<T1>();
			}

			public int Count {
				get {
					return m_NodeIds.Count;
				}
			}

			public bool IsEmpty()
			{
				return m_NodeIds.Count == 0;
			}

			public int IndexOf(T1 id)
			{
				return m_NodeIds.IndexOf(id);
			}

			public bool Contains(T1 id)
			{
				return m_NodeIds.Contains(id);
			}

			public T1 Id(int index)
			{
				if(index < 0 || index >= m_NodeIds.Count)
					throw new ArgumentOutOfRangeException();

				return m_NodeIds[index];
			}

			internal void Add(T1 id)
			{
				m_NodeIds.Add(id);
			}

			internal void Remove(T1 id)
			{
				m_NodeIds.Remove(id);
			}

			internal void Clear()
			{
				m_NodeIds.Clear();
			}
		}

		public TreeBuilder()
		{
			m_Roots = new RootIds();

			m_Nodes = new Dictionary<T1, _Node>();
			m_NodeIds = new List<T1>();
			m_Parents = new Dictionary<T1, List<_Node> >();
			m_RootIds = m_Roots;
		}

		protected abstract T3 Create(T2 value);

		/// <summary>
		/// Called after the node is gone from m_Nodes and m_NodeIds. The node's own child list
		/// stays in m_Parents under its id, so its children become roots here and are reattached if
		/// that id is added again.
		/// </summary>
		private void Poremove(_Node node)
		{
			if(m_Nodes.ContainsKey(node.Pid) == false)
				m_RootIds.Remove(node.Id);

			List<_Node> children = m_Parents[node.Pid];
			children.Remove(node);
			if(children.Count == 0)
				m_Parents.Remove(node.Pid);

			if(m_Parents.ContainsKey(node.Id)) {
				children = m_Parents[node.Id];
				for(int i = children.Count, j = 0; j < i; j++)
					m_RootIds.Add(children[j].Id);
			}
		}

		/// <summary>
		/// Walks up the parent chain from inspected while each id is a node, returning true when a
		/// parent id equals ancestor; the loop ends because Add never lets a cycle form. E.g. with
		/// B under A, Inspect(B, A) is true.
		/// </summary>
		private bool Inspect(T1 inspected, T1 ancestor)
		{
			while(m_Nodes.ContainsKey(inspected)) {
				_Node node = m_Nodes[inspected];
				if(Utility.Equate(node.Pid, ancestor))
					return true;

				inspected = node.Pid;
			}

			return false;
		}

		/// <summary>
		/// Children are pushed last first, so pops return them in insertion order and GetPosterity
		/// lists descendants depth first in pre-order.
		/// </summary>
		private void Repudiate(Stack<_Node> stack, T1 pid)
		{
			if(m_Parents.ContainsKey(pid)) {
				List<_Node> children = m_Parents[pid];
				for(int i = children.Count - 1; i >= 0; i--)
					stack.Push(children[i]);
			}
		}

		public int Count {
			get {
				return m_Nodes.Count;
			}
		}

		public RootIds Roots {
			get {
				return m_Roots;
			}
		}

		public int IndexOf(T1 id)
		{
			return m_NodeIds.IndexOf(id);
		}

		public bool Contains(T1 id)
		{
			return m_Nodes.ContainsKey(id);
		}

		public bool IsEmpty()
		{
			return m_Nodes.Count == 0;
		}

		/// <summary>
		/// Positions follow insertion order in m_NodeIds and shift down when an earlier node is
		/// removed.
		/// </summary>
		public bool IsRootAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return m_RootIds.Contains(m_NodeIds[index]);
		}

		public bool IsRoot(T1 id)
		{
			return m_RootIds.Contains(id);
		}

		public bool IsLeafAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return m_Parents.ContainsKey(m_NodeIds[index]) == false;
		}

		public bool IsLeaf(T1 id)
		{
			return m_Nodes.ContainsKey(id) && (m_Parents.ContainsKey(id) == false);
		}

		public bool IsPosterity(T1 id, T1 ancestor)
		{
			return Inspect(id, ancestor);
		}

		public T1 IdAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return m_NodeIds[index];
		}

		public T1 PidAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return m_Nodes[m_NodeIds[index]].Pid;
		}

		public T1 Pid(T1 id)
		{
			if(m_Nodes.ContainsKey(id))
				return m_Nodes[id].Pid;

			throw new KeyNotFoundException();
		}

		public T2 ValueAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return m_Nodes[m_NodeIds[index]].Value;
		}

		public T2 Value(T1 id)
		{
			if(m_Nodes.ContainsKey(id))
				return m_Nodes[id].Value;

			throw new KeyNotFoundException();
		}

		/// <summary>
		/// Returns an empty list when pid has no children; pid need not be an added node.
		/// </summary>
		public List<T1> GetChildren(T1 pid)
		{
			List<T1> ids = new List<T1>();
			if(m_Parents.ContainsKey(pid)) {
				List<_Node> children = m_Parents[pid];
				for(int i = children.Count, j = 0; j < i; j++)
					ids.Add(children[j].Id);
			}

			return ids;
		}

		public List<T1> GetPosterity(T1 pid)
		{
			List<T1> ids = new List<T1>();

			Stack<_Node> stack = new Stack<_Node>();
			Repudiate(stack, pid);

			while(stack.Count > 0) {
				_Node node = stack.Pop();
				ids.Add(node.Id);

				Repudiate(stack, node.Id);
			}

			return ids;
		}

		/// <summary>
		/// Null ids throw, an id equal to its parent throws ArgumentException, and a duplicate id
		/// or an entry that makes id an ancestor of its own parent returns false.
		/// </summary>
		public bool Add(T1 id, T1 pid, T2 value)
		{
			if(id == null || pid == null)
				throw new ArgumentNullException();

			if(Utility.Equate(pid, id))
				throw new ArgumentException();

			if(m_Nodes.ContainsKey(id))
				return false;

			if(Inspect(pid, id))
				return false;

			_Node node = new _Node();
			node.Pid = pid;
			node.Id = id;
			node.Value = value;

			m_Nodes[node.Id] = node;
			m_NodeIds.Add(node.Id);

			// Children added earlier under this id stop being roots. E.g. B added under absent A
			// is a root; adding A under absent X removes B from the roots and makes A one.
			if(m_Parents.ContainsKey(node.Id)) {
				List<_Node> tmp = m_Parents[node.Id];
				for(int i = tmp.Count, j = 0; j < i; j++)
					m_RootIds.Remove(tmp[j].Id);
			}

			if(m_Nodes.ContainsKey(node.Pid) == false)
				m_RootIds.Add(node.Id);

			List<_Node> children;
			if(m_Parents.ContainsKey(node.Pid)) {
				children = m_Parents[node.Pid];
			}
			else {
				children = new List<_Node>();
				m_Parents[node.Pid] = children;
			}

			children.Add(node);

			return true;
		}

		public T1 RemoveAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			T1 id = m_NodeIds[index];
			m_NodeIds.RemoveAt(index);
			_Node node = m_Nodes[id];
			m_Nodes.Remove(id);

			Poremove(node);

			return id;
		}

		public bool Remove(T1 id)
		{
			if(m_Nodes.ContainsKey(id) == false)
				return false;

			_Node node = m_Nodes[id];
			m_Nodes.Remove(id);
			m_NodeIds.Remove(node.Id);

			Poremove(node);

			return true;
		}

		public void Clear()
		{
			m_Nodes.Clear();
			m_NodeIds.Clear();
			m_Parents.Clear();
			m_RootIds.Clear();
		}

		public T3 BuildTree(T2 value)
		{
			T3 tree = Create(value);

			int length = m_RootIds.Count;
			if(length == 0)
				return tree;

			// Holds the tree branch for each node pushed but not yet expanded; an entry leaves
			// once its children are added.
			Dictionary<_Node, T3> mapping = new Dictionary<_Node, T3>();
			Stack<_Node> stack = new Stack<_Node>();

			// Branches are created when a node is pushed, not when popped, so siblings keep
			// insertion order in the result although the stack expands them in reverse.
			for(int i = 0; i < length; i++) {
				_Node node = m_Nodes[m_RootIds.Id(i)];
				mapping[node] = tree.Add(node.Value);
				stack.Push(node);
			}

			while(stack.Count > 0) {
				_Node node = stack.Pop();
				T3 branch = mapping[node];
				mapping.Remove(node);

				if(m_Parents.ContainsKey(node.Id)) {
					List<_Node> children = m_Parents[node.Id];
					for(int i = children.Count, j = 0; j < i; j++) {
						_Node child = children[j];
						mapping[child] = branch.Add(child.Value);
						stack.Push(child);
					}
				}
			}

			return tree;
		}

		/// <summary>
		/// Returns default(T3) for an unknown id; otherwise the node's own value becomes the top of
		/// a new tree with its descendants below.
		/// </summary>
		public T3 BuildBranch(T1 id)
		{
			if(m_Nodes.ContainsKey(id) == false)
				return default(T3);

			_Node node = m_Nodes[id];
			T3 tree = Create(node.Value);

			if(m_Parents.ContainsKey(id) == false)
				return tree;

			List<_Node> children = m_Parents[id];

			Dictionary<_Node, T3> mapping = new Dictionary<_Node, T3>();
			Stack<_Node> stack = new Stack<_Node>();

			int length = children.Count;
			for(int i = 0; i < length; i++) {
				node = children[i];
				mapping[node] = tree.Add(node.Value);
				stack.Push(node);
			}

			while(stack.Count > 0) {
				node = stack.Pop();
				T3 branch = mapping[node];
				mapping.Remove(node);

				if(m_Parents.ContainsKey(node.Id)) {
					children = m_Parents[node.Id];
					length = children.Count;
					for(int i = 0; i < length; i++) {
						_Node child = children[i];
						mapping[child] = branch.Add(child.Value);
						stack.Push(child);
					}
				}
			}

			return tree;
		}

		public T3 BuildBranchAt(int index)
		{
			if(index < 0 || index >= m_NodeIds.Count)
				throw new ArgumentOutOfRangeException();

			return BuildBranch(m_NodeIds[index]);
		}

		private class _Node
		{
			public T1 Pid, Id;
			public T2 Value;
		}
	}
}
