/*
 * Holds the lemma items of one sort code in a SortedList keyed by lemma code, so index positions
 * follow key order. Add, Remove, IsExists and the string indexer each pass the code through
 * TCoStringAffair.TrimString before using it as a key, so lookups match the key an item was stored
 * under. Add keeps the first item for a code and ignores later ones, and Clone builds its copy
 * through that same Add path.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.AppLexical
{
	/// <summary>
	/// 词条分类容器
	/// </summary>
	public sealed class TWbAppLemmaSort : ICloneable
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
		private SortedList<String, TWbAppLemmaItem> m_Items;

		#endregion

		#region 接口

		#region 构造/释放
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="strLemmaSort">词条分类码</param>
		public TWbAppLemmaSort(String strLemmaSort)
		{
			//保存参数
			m_strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

			//初始化成员
			m_Items = new SortedList<String, TWbAppLemmaItem>();
		}

		#region 接口 ICloneable
		/// <summary>
		/// 克隆对象
		/// </summary>
		/// <returns>克隆的新对象</returns>
		public Object Clone()
		{
			//声明变量
			TWbAppLemmaSort newLemmaSort;
			// Each source item is re-added through Add, so the copy holds new item objects and
			// does not share the source's items.
			TWbAppLemmaItem LemmaItem;
			Int32 nIndex;

			//创建对象
			newLemmaSort = new TWbAppLemmaSort(this.m_strLemmaSort);

			//复制内部成员
			for(nIndex = 0; nIndex < this.m_Items.Count; nIndex++)
			{
				// Values is indexed in sorted key order, so the copy is filled in that same order.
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
				// The array is a fresh copy in sorted key order, so changing it does not touch the
				// stored keys; for example, codes added as "B" then "A" come back as {"A", "B"}.
				strLemmaCodes = new String[m_Items.Count];
				m_Items.Keys.CopyTo(strLemmaCodes, 0);
				return strLemmaCodes;
			}
		}

		//按索引的词条项属性
		public TWbAppLemmaItem this[Int32 nIndex]
		{
			get
			{
				// Any out-of-range position, including every position on an empty container, gives
				// null instead of the exception SortedList would throw.
				if((nIndex < 0) || (nIndex >= m_Items.Count))
					return null;

				return m_Items.Values[nIndex];
			}
		}

		//按词条码的词条项属性
		public TWbAppLemmaItem this[String strLemmaCode]
		{
			// A code that is not present gives null, so callers must test for null.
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
			// A repeated code has already returned above, leaving the first item's state and text
			// as they were; an Unknown state is turned into Default, so Add never stores Unknown.
			if(LemmaState == Galnolor.CoDatabase.CoEnumerateInteger.Unknown)
				LemmaState = Galnolor.CoDatabase.CoEnumerateInteger.Default;

			//创建新对象
			TWbAppLemmaItem LemmaItem = new TWbAppLemmaItem();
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
