/*
 * A generic ordered tree whose nodes are instances of the derived type T2, created through the
 * abstract Create. Each node caches its depth, its descendant count and a link to its tallest
 * child. AddChild, RemoveChild and Clear are the only places that change the children list, and
 * each updates these caches by pushing changes along the parent chain: depth is rewritten down the
 * moved subtree, and posterity is adjusted at every ancestor. The tallest-child link is rechosen
 * wherever it may have changed. Traversals and searches walk the subtree iteratively with an
 * explicit stack, and the sibling helpers ask the parent for positions.
 */
using System;// Object
using System.Collections.Generic;// List
using Galnolor.Kernel.Common;// Utility,IMatcher,ITraverser

namespace Galnolor.Kernel.Data{
	/// <summary>该类为树形容器提供基础支撑并约定容器抽象行为</summary>
	/// <typeparam name="T1">树型容器值类型(约束项,值只有用值类型时才体现约束性)</typeparam>
	/// <typeparam name="T2">实际继承此类的派生类型</typeparam>
	public abstract class Tree<T1,T2> where T2:Tree<T1,T2>{
		private T1 m_Value=default(T1);// 在T没有指定约束类型时可能是引用类型所以这里显式初始化
		private T2 m_Parent=default(T2);// 在T没有指定约束类型时可能是引用类型所以这里显式初始化
		private int m_Depth=0;// 根节点深度是0
		private int m_Posterity=0;// 根节点后代节点(子节点和子节点的后代节点)总个数是0
		/// <summary>
		/// Holds the child with the greatest height, or null for a leaf. Height follows this chain
		/// of links instead of scanning children.
		/// </summary>
		private T2 m_Highest=default(T2);// 在T没有指定约束类型时可能是引用类型所以这里显式初始化
		private List<T2> m_Children=null;
		/// <summary>由派生类创建持有指定值的节点</summary>
		protected abstract T2 Create(T1 value);
		/// <param name="value">树节点的值</param>
		public Tree(T1 value){
			m_Value=value;
			m_Parent=default(T2);
			m_Depth=0;
			m_Posterity=0;
			m_Highest=default(T2);
			m_Children=new List<T2>();
		}
		#region private methods
		/// <param name="depth">修正深度,用于递规设置所有子节点深度</param>
		private void ReviseDepth(int depth){
			// The value is assigned and then incremented, so children receive depth+1 and each
			// level down adds one.
			m_Depth=depth++;
			int count=m_Children.Count;
			for(int i=0;i<count;++i){
				T2 child=m_Children[i];
				child.ReviseDepth(depth);
			}
		}
		private void VaryParent(T2 parent){
			m_Parent=parent;
			// A detached node becomes a root at depth 0; otherwise the whole moved subtree is
			// renumbered from the parent's depth plus one.
			this.ReviseDepth((m_Parent==null)?0:m_Parent.Depth+1);
		}
		/// <summary>
		/// On add, related becomes the tallest child when none is recorded or when it is taller
		/// than the current one. On remove, or when related is null, the tallest child is found
		/// again by scanning the children. The parent is then told, with this node as related, only
		/// when related is or becomes this node's tallest child.
		/// </summary>
		private void VaryHeight(bool byadd,T2 related){
			bool match=false;
			if(byadd){
				if(this.m_Highest==null){
					this.m_Highest=related;
					match=true;
				}else if(related==this.m_Highest){
					match=true;
				}else if(related.Height()>this.m_Highest.Height()){
					this.m_Highest=related;
					match=true;
				}
			}else{
				if(related==null || related==this.m_Highest){
					this.m_Highest=default(T2);
					int height=0;
					int count=this.m_Children.Count;
					for(int i=0;i<count;++i){
						T2 child=this.m_Children[i];
						if(this.m_Highest==null){
							this.m_Highest=child;
							height=this.m_Highest.Height();
						}else if(height<child.Height()){
							this.m_Highest=child;
							height=this.m_Highest.Height();
						}
					}
					match=true;
				}
			}
			if(match && this.m_Parent!=null){
				this.m_Parent.VaryHeight(byadd,(T2)this);
			}
		}
		/// <summary>后代总数通知已经被改变</summary>
		/// <param name="amount">改变值</param>
		private void VaryPosterity(int amount){
			// Applied to this node and to every ancestor up to the root.
			this.m_Posterity+=amount;
			if(this.m_Parent!=null){
				this.m_Parent.VaryPosterity(amount);
			}
		}
		private void ShipLeafs(List<T2> list){
			if(this.m_Children.Count==0){
				// Leaves are appended in left-to-right order because the recursion visits children
				// in index order.
				list.Add((T2)this);
			}else{
				int count=this.m_Children.Count;
				for(int i=0;i<count;++i){
					T2 child=this.m_Children[i];
					child.ShipLeafs(list);
				}
			}
		}
		/// <summary>删除指定下标的子节点并更新后代个数与高度</summary>
		private T2 RemoveChild(int index){
			T2 child=m_Children[index];
			m_Children.RemoveAt(index);
			// The child is detached before the counts are updated, so it and its subtree become a
			// separate tree rooted at depth 0.
			child.VaryParent(default(T2));
			// For example, removing a child that has 4 descendants subtracts 5 from this node and
			// from each ancestor.
			VaryPosterity(-1-child.Posterity);// 此节点数量(1)+所有子节点的多个(Posterity)
			VaryHeight(false,child);
			return child;
		}
		/// <summary>在指定位置添加子节点并更新后代个数与高度</summary>
		protected T2 AddChild(int index,T2 child){
			// Insert shifts later children right, and index must lie in the range 0 to Degree. The
			// added count is 1 plus the child's own posterity, so a child with 2 descendants adds
			// 3 here and 3 at each ancestor.
			m_Children.Insert(index,child);
			child.VaryParent((T2)this);
			VaryPosterity(1+child.Posterity);// 此节点数量(1)+所有子节点的多个(Posterity)
			VaryHeight(true,child);
			return child;
		}
		#endregion
		#region public properties
		/// <summary>子节点数量</summary>
		public int Degree{
			get{return m_Children.Count;}
		}
		/// <summary>根节点深度为0,每向下一级深度加一</summary>
		public int Depth{
			get{return m_Depth;}
		}
		/// <summary>所有后代节点的总个数,一个单独节点后代总个数是0</summary>
		public int Posterity{
			get{return m_Posterity;}
		}
		/// <summary>节点的值</summary>
		public T1 Value{
			get{return m_Value;}
			set{m_Value=value;}
		}
		public T2 Parent{
			get{return m_Parent;}
		}
		#endregion
		#region public methods
		// 深度显示序----start
		public string Testing(string indent,string increment){
			if(indent==null){
				indent="";
			}
			if(increment==null){
				increment="";
			}
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			sb.Append(indent);
			// Prints one line per node in preorder, with each level indented by one more
			// increment.
			sb.Append(string.Format("depth={0},height={1},posterity={2},isroot={3},isleaf={4},value={5}"
				,Depth,Height(),Posterity,IsRoot(),IsLeaf(),(m_Value==null)?null:m_Value.ToString()));
			sb.Append("\r\n");
			int count=this.m_Children.Count;
			indent+=increment;
			for(int i=0;i<count;++i){
				sb.Append(m_Children[i].Testing(indent,increment));
			}
			return sb.ToString();
		}
		// 深度显示序----end
		/// <summary>树形容器的先序遍历</summary>
		/// <remarks>包含自身<br></br>遍历完后堆栈为空</remarks>
		public bool Preorder(ITraverser<T2> traverser,object tag){
			if(traverser==null){
				throw new ArgumentNullException();
			}
			Stack<T2> stack=new Stack<T2>();
			// Children are pushed last to first, so child 0 is popped and visited first. A false
			// from OnVisit stops the walk and is returned.
			stack.Push((T2)this);
			while(stack.Count>0){
				T2 tree=stack.Pop();
				if(!traverser.OnVisit(tree,tag)){
					return false;
				}
				int last=tree.Degree-1;
				for(int i=last;i>=0;--i){
					stack.Push(tree.Child(i));
				}
			}
			return true;
		}
		/// <summary>树形容器的后序遍历</summary>
		/// <remarks>包含自身<br></br>遍历完后堆栈为空</remarks>
		public bool Postorder(ITraverser<T2> traverser,object tag){
			if(traverser==null){
				throw new ArgumentNullException();
			}
			Stack<T2> stack=new Stack<T2>();
			stack.Push((T2)this);
			T2 temp=default(T2);// 在T没有指定约束类型时可能是引用类型所以这里显式初始化
			while(stack.Count>0){
				T2 tree=stack.Peek();
				// 没有找到或者为子节点空或者达到最后一个子节点都表示结束
				int degree=tree.Degree;
				// temp holds the node visited last. Children are pushed in index order, so the
				// first child lies lowest on the stack and finishes last. When temp equals tree's
				// first child, all the children are therefore done. As a result, siblings are
				// visited from last to first, each before its parent.
				if(degree>0 && temp!=tree.First()){
					int last=degree-1;
					for(int i=0;i<=last;++i){
						stack.Push(tree.Child(i));
					}
				}else{
					if(!traverser.OnVisit(tree,tag)){
						return false;
					}
					temp=tree;
					stack.Pop();// 并不仅仅是为了符合具体数据结构规则,同时也可以缩小堆栈规模
				}
			}
			return true;
		}
		/// <summary>得到所有叶节点,自身为叶节点时返回自身</summary>
		/// <remarks>递规指定节点的所有后代,返回有序的列表不存在空洞</remarks>
		public List<T2> GetLeafs(){
			List<T2> leafs=new List<T2>();
			ShipLeafs(leafs);
			return leafs;
		}
		#endregion
		#region for operating
		/// <summary>是否为根节点</summary>
		public bool IsRoot(){
			return(m_Parent==null);
		}
		/// <summary>找到第一个父节点这是后面第一个兄弟节点，如果父节点为空则返回空</summary>
		public T2 NextSibling(){
			if(this.m_Parent!=null){
				return m_Parent.Next((T2)this);
			}
			return default(T2);
		}
		/// <summary>找到最后一个父节点这是前一个兄弟节点，如果父节点为空则返回空</summary>
		public T2 PreviousSibling(){
			if(this.m_Parent!=null){
				return m_Parent.Previous((T2)this);
			}
			return default(T2);
		}
		/// <summary>找到最后一个父节点这是后面最后一个兄弟节点，如果父节点为空则返回空</summary>
		public T2 LastSibling(){
			if(this.m_Parent!=null){
				return m_Parent.Last();
			}
			return default(T2);
		}
		/// <summary>找到第一个父节点这是前面第一个兄弟节点，如果父节点为空则返回空</summary>
		public T2 FirstSibling(){
			if(this.m_Parent!=null){
				return m_Parent.First();
			}
			return default(T2);
		}
		/// <summary>根绝引用删除子节点</summary>
		public bool Remove(T2 child){
			int index=m_Children.IndexOf(child);
			if(index==-1){
				return false;
			}
			RemoveChild(index);
			return true;
		}
		/// <summary>根绝下标删除子节点</summary>
		public T2 RemoveAt(int index){
			// An out-of-range index returns default instead of throwing, unlike Child.
			return(index<0 || index>=m_Children.Count)?default(T2):RemoveChild(index);
		}
		/// <summary>添加一个子节点到尾部,将添加最简单形式的容器</summary>
		public T2 Add(T1 value){
			// Create builds the new node, so the derived class decides its concrete type.
			return AddChild(m_Children.Count,Create(value));
		}
		/// <summary>添加一个子节点到指定位置,将添加最简单形式的容器</summary>
		public T2 Add(int index,T1 value){
			if(index<0 || index>m_Children.Count){
				throw new ArgumentOutOfRangeException();
			}
			return AddChild(index,Create(value));
		}
		/// <summary>是否包含指定子节点</summary>
		public bool Contains(T2 child){
			return m_Children.Contains(child);
		}
		/// <summary>得到指定下标子节点树形容器,下标越界时抛出异常</summary>
		public T2 Child(int index){
			if(index<0 || index>=m_Children.Count){
				throw new ArgumentOutOfRangeException();
			}
			return m_Children[index];
		}
		/// <summary>得到子节点树形容器,若为空则返回空</summary>
		public T2 First(){
			return(m_Children.Count==0)?default(T2):m_Children[0];
		}
		/// <summary>得到子节点树形容器,若为空则返回空</summary>
		public T2 Last(){
			return(m_Children.Count==0)?default(T2):m_Children[m_Children.Count-1];
		}
		/// <summary>得到此树节点下,指定引用节点前一个节点快照,若前一个节点不存在则返回空</summary>
		public T2 Previous(T2 child){
			int index=m_Children.IndexOf(child);
			// index<=0 covers both a child that was not found (-1) and the first child, which has
			// no predecessor.
			return(index<=0)?default(T2):m_Children[index-1];
		}
		/// <summary>得到此树节点下,指定引用节点下一个节点快照,若下一个节点不存在则返回空</summary>
		public T2 Next(T2 child){
			int index=m_Children.IndexOf(child);
			return(index>-1 && index+1<m_Children.Count)?m_Children[index+1]:default(T2);
		}
		public bool IsLeaf(){
			return(m_Children.Count==0);
		}
		/// <summary>得到此树节点下，指定节点元素所在树节点下标位置，若不存在则返回-1</summary>
		public int IndexOf(T2 child){
			return m_Children.IndexOf(child);
		}
		/// <summary>清空所有子节点</summary>
		public void Clear(){
			int count=m_Children.Count;
			for(int i=0;i<count;++i){
				T2 child=m_Children[i];
				// Each child becomes a root at depth 0 but keeps its own subtree.
				child.VaryParent(default(T2));
			}
			m_Children.Clear();
			// Subtracting the whole posterity sets this node's count to zero and removes the same
			// amount from every ancestor.
			VaryPosterity(-this.m_Posterity);
			// With no children left, the null case of VaryHeight clears m_Highest and informs the
			// parent.
			VaryHeight(false,default(T2));
		}
		#endregion
		#region public method 总探索方法
		/// <summary>子树普通探测(SubtreeNormalFind/ProbeCommonly),使用值匹配方法查找第一个匹配节点</summary>
		/// <remarks>包含自身</remarks>
		public T2 Find(T1 value){
			Stack<T2> stack=new Stack<T2>();
			stack.Push((T2)this);
			while(stack.Count>0){
				T2 child=stack.Pop();
				// Two null values count as a match before Utility.Equate is consulted. The walk is
				// preorder, so the first hit is the one Preorder would visit first.
				if(child.Value==null && value==null){
					return child;
				}else if(Utility.Equate<T1>(child.Value,value)){
					return child;
				}
				// 栈最先访问最后一个元素
				for(int i=child.Degree-1;i>=0;--i){
					stack.Push(child.Child(i));
				}
			}
			return default(T2);
		}
		/// <summary>子树普通探测(SubtreeNormalFind/ProbeCommonly),使用值匹配方法查找所有匹配节点</summary>
		/// <remarks>包含自身</remarks>
		public List<T2> FindAll(T1 value){
			List<T2> result=new List<T2>();
			Stack<T2> stack=new Stack<T2>();
			stack.Push((T2)this);
			while(stack.Count>0){
				T2 child=stack.Pop();
				// Collects every node accepted by Utility.Equate, in preorder.
				if(Utility.Equate<T1>(child.Value,value)){
					result.Add(child);
				}
				// 栈最先访问最后一个元素
				for(int i=child.Degree-1;i>=0;--i){
					stack.Push(child.Child(i));
				}
			}
			return result;
		}
		/// <summary>子树普通探测(SubtreeNormalFind/ProbeCommonly)提供自定义终止探测的方法,将使用匹配方法匹配意图,该方法可以约束任何类型</summary>
		/// <remarks>包含自身</remarks>
		public T2 Find<T>(IMatcher<T2,T> macther,T pattern){
			if(macther==null){
				throw new ArgumentNullException();
			}
			Stack<T2> stack=new Stack<T2>();
			stack.Push((T2)this);
			while(stack.Count>0){
				T2 child=stack.Pop();
				// The matcher decides. The first node in preorder for which OnMacth returns true
				// is returned, or default if there is none.
				if(macther.OnMacth(child,pattern)){
					return child;
				}
				// 栈最先访问最后一个元素
				for(int i=child.Degree-1;i>=0;--i){
					stack.Push(child.Child(i));
				}
			}
			return default(T2);
		}
		/// <summary>子树普通探测(SubtreeNormalFind/ProbeCommonly)提供自定义终止探测的方法,将使用匹配方法匹配意图,该方法可以约束任何类型</summary>
		/// <remarks>包含自身</remarks>
		public List<T2> FindAll<T>(IMatcher<T2,T> macther,T pattern){
			if(macther==null){
				throw new ArgumentNullException();
			}
			List<T2> result=new List<T2>();
			Stack<T2> stack=new Stack<T2>();
			stack.Push((T2)this);
			while(stack.Count>0){
				T2 child=stack.Pop();
				if(macther.OnMacth(child,pattern)){
					result.Add(child);
				}
				// 栈最先访问最后一个元素
				for(int i=child.Degree-1;i>=0;--i){
					stack.Push(child.Child(i));
				}
			}
			return result;
		}
		#endregion
		public int Height(){
			if(this.m_Highest!=null){
				// The recursion follows the tallest-child links: a leaf has height 0, and a node
				// whose tallest child is a leaf has height 1. The cost is one call per level.
				return this.m_Highest.Height()+1;
			}
			return 0;
		}
	}
}
