/*
 * Keeps one sort code's lemma items in a SortedList keyed by lemma code, which makes the integer
 * indexer a position in key order. Every code that enters Add, Remove, IsExists or the string
 * indexer goes through TCoStringAffair.TrimString first, so all of them work on the same form of
 * key. Duplicate codes are dropped by Add, the first one staying, and Clone relies on that Add to
 * fill its copy.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Lexical
{
	/// <summary>
	/// 词条分类容器
	/// </summary>
	public sealed class TWbLemmaSort : ICloneable
	{
		#region 成员

		/// <summary>
		/// 词条分类码
		/// </summary>
		private String m_strLemmaSort;

		/// <summary>
		/// 词条项列表
		/// </summary>
		/// <remarks>
		/// 排序列表，比Hashtable、List占用的内存空间更少
		/// </remarks>
		private SortedList<String, TWbLemmaItem> m_Items;

		#endregion

		#region 接口

		#region 构造/释放
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strLemmaSort">词条分类码</param>
		public TWbLemmaSort(String strLemmaSort)
		{
			//保存参数
			m_strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

			//初始化成员
			m_Items = new SortedList<String, TWbLemmaItem>();
		}

		#region 接口 ICloneable
		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对象</returns>
		public Object Clone()
		{
			//声明变量
			TWbLemmaSort newLemmaSort;
			// Items are copied by calling Add with their code, state and text, so the new
			// container gets its own item objects.
			TWbLemmaItem LemmaItem;
			Int32 nIndex;

			//创建对象
			newLemmaSort = new TWbLemmaSort(this.m_strLemmaSort);

			//复制内部成员
			for(nIndex = 0; nIndex < this.m_Items.Count; nIndex++)
			{
				// Walking Values by position visits items in sorted key order.
				LemmaItem = this.m_Items.Values[nIndex];
				newLemmaSort.Add(LemmaItem.LemmaCode, LemmaItem.LemmaState, LemmaItem.LemmaText);
			}

			return (Object)newLemmaSort;
		}
		#endregion

		#endregion

		#region 属性

		//词条分类码
		public String LemmaSort
		{
			get
			{
				return m_strLemmaSort;
			}
		}

		//词条项数
		public Int32 Count
		{
			get
			{
				return m_Items.Count;
			}
		}

		//词条码
		public String[] LemmaCodes
		{
			get
			{
				String[] strLemmaCodes;
				// A new array is returned each time; for example, items added as "B" then "A" give
				// {"A", "B"}, and edits to the array leave the list unchanged.
				strLemmaCodes = new String[m_Items.Count];
				m_Items.Keys.CopyTo(strLemmaCodes, 0);
				return strLemmaCodes;
			}
		}

		//按索引的词条项属性
		public TWbLemmaItem this[Int32 nIndex]
		{
			get
			{
				// Negative or too-large positions return null instead of throwing; on an empty
				// container every position does.
				if((nIndex < 0) || (nIndex >= m_Items.Count))
					return null;

				return m_Items.Values[nIndex];
			}
		}

		//按词条码的词条项属性
		public TWbLemmaItem this[String strLemmaCode]
		{
			// A missing code returns null rather than throwing, so check the result.
			get
			{
				//预处理
				strLemmaCode = TCoStringAffair.TrimString(strLemmaCode);

				//检索并返回
				if(m_Items.ContainsKey(strLemmaCode))
					return m_Items[strLemmaCode];
				else
					return null;
			}
		}

		#endregion

		#region 方法
		//词条码存在性
		public Boolean IsExists(String strLemmaCode)
		{
			// This uses the same TrimString step as Add, so a code that was added is found here.
			return m_Items.ContainsKey(TCoStringAffair.TrimString(strLemmaCode));
		}

		//添加词条项
		[Obsolete]
		public void Add(String strLemmaCode, String strLemmaText)
		{
			//执行操作
			Add(strLemmaCode, Galnolor.CoDatabase.CoEnumerateInteger.Default, strLemmaText);
		}

		//添加词条项
		public void Add(String strLemmaCode, Galnolor.CoDatabase.CoEnumerateInteger LemmaState, 
			String strLemmaText)
		{
			//预处理
			strLemmaCode = TCoStringAffair.TrimString(strLemmaCode);

			//检查参数
			if(m_Items.ContainsKey(strLemmaCode))
				return;
			// A code already present returned above without change; Unknown is replaced by Default
			// so that Add never stores it.
			if(LemmaState == Galnolor.CoDatabase.CoEnumerateInteger.Unknown)
				LemmaState = Galnolor.CoDatabase.CoEnumerateInteger.Default;

			//创建新对象
			TWbLemmaItem LemmaItem = new TWbLemmaItem();
			// The stored code is the processed one, so the item's LemmaCode equals its key.
			LemmaItem.LemmaCode = strLemmaCode;
			LemmaItem.LemmaState = LemmaState;
			LemmaItem.LemmaText = strLemmaText;

			//添加对象
			m_Items.Add(strLemmaCode, LemmaItem);
		}

		//移除词条项
		public void Remove(String strLemmaCode)
		{
			//移除对象
			m_Items.Remove(TCoStringAffair.TrimString(strLemmaCode));
		}

		//清空词条项
		public void Clear()
		{
			//清空列表
			m_Items.Clear();
		}

		#endregion

		#endregion
	}
}
