/*
 * Keeps an in-memory set of category records keyed by trimmed code, together with a parent-child
 * chain built from them, and answers tree, indent, path-name and lookup queries. Writes go through
 * m_Items under BeginWrite/EndWrite; most structural writes then call ResetChainVessel so that the
 * hierarchy queries, which read m_ChainVessel, see the same records. Reads run between BeginRead
 * and EndRead, and record lookups hand back Clone results rather than the stored objects. Reset
 * loads the whole set from an IBmCategoryInfo source and rebuilds the chain once at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.CategoryInfo;

namespace Galnolor.BasicWrapper.Category
{
	public class TWbCategoryPool : TCoRwObject
	{
		/// <summary>
		/// Primary store. The key order gives CategoryCodes its order, and lookups by code use
		/// IndexOfKey on this list.
		/// </summary>
		private SortedList<string, TWbCategoryItem> m_Items;

		/// <summary>
		/// Hierarchy built from m_Items by ResetChainVessel. It is replaced wholesale on each
		/// rebuild, never patched in place.
		/// </summary>
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue and is only changed through UpdateTime. It is read and
		/// written without the lock.
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// 初始化 TWbCategoryPool 类的新实例。
		/// </summary>
		public TWbCategoryPool()
		{
			m_Items = new SortedList<string, TWbCategoryItem>();

			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;
		}

		public int CategoryCount
		{
			get
			{
				BeginRead();
				int nResult = m_Items.Count;
				EndRead();

				return nResult;
			}
		}
		/// <summary>
		/// Copies the keys inside the read section, so the array stays fixed even if the pool
		/// changes later.
		/// </summary>
		public string[] CategoryCodes
		{
			get
			{
				BeginRead();

				string[] strResult = new string[m_Items.Count];
				for(int i=0; i<m_Items.Count; i++)
					strResult[i] = m_Items.Keys[i];

				EndRead();

				return strResult;
			}
		}
		public DateTime UpdateTime
		{
			get
			{
				return m_dtUpdateTime;
			}
			set
			{
				m_dtUpdateTime = value;
			}
		}

		/// <summary>
		/// Trims the code before the lookup and returns -1 when it is absent. Every code-based
		/// lookup in the pool goes through this trimming.
		/// </summary>
		private int IndexOf(string strCategoryCode)
		{
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strCategoryCode));
		}
		private TWbCategoryItem Locate(string strCategoryCode)
		{
			int nIndex = IndexOf(strCategoryCode);
			if(nIndex == -1) return null;

			return m_Items.Values[nIndex];
		}

		/// <summary>
		/// Recursively adds each child of chainItem under the node keyed by the parent's code, then
		/// descends into the node that AddInfo returns. When bHaveFail is false, a failed child is
		/// skipped together with its whole subtree.
		/// </summary>
		private void FillTree(TCoChainItem chainItem, TCoTree tree, bool bHaveFail)
		{
			TWbCategoryItem item = (TWbCategoryItem)chainItem.ItemValue;

			for(int i=0; i<chainItem.Count; i++)
			{
				TCoChainItem ci = (TCoChainItem)chainItem[i];
				TWbCategoryItem categoryItem = (TWbCategoryItem)ci.ItemValue;

				if(!bHaveFail && categoryItem.IsFail == CoBooleanType.True)
					continue;

				TCoTree treeTemp = tree.AddInfo(item.CategoryCode, new TCoNodeInfo(categoryItem.CategoryCode, categoryItem.CategoryName));

				FillTree(ci, treeTemp, bHaveFail);
			}
		}
		/// <summary>
		/// Appends codes depth-first in pre-order, so a parent's code comes before its descendants'
		/// codes. A failed item drops its subtree unless bHaveFail is true.
		/// </summary>
		private void FillCategoryCodes(TCoChainItem chainItem, ArrayList CategoryCodes, bool bHaveFail)
		{
			for(int i=0; i<chainItem.Count; i++)
			{
				TCoChainItem ci = (TCoChainItem)chainItem[i];
				TWbCategoryItem categoryItem = (TWbCategoryItem)ci.ItemValue;

				if(!bHaveFail && categoryItem.IsFail == CoBooleanType.True)
					continue;

				CategoryCodes.Add(categoryItem.CategoryCode);

				FillCategoryCodes(ci, CategoryCodes, bHaveFail);
			}
		}
		/// <summary>
		/// Gives each child level nLevel and its children nLevel+1. For example, a root at 0 gives
		/// children at 1 and grandchildren at 2.
		/// </summary>
		private void FillIndent(TCoChainItem chainItem, int nLevel, TCoIndentVessel indent, bool bHaveFail)
		{
			for(int i=0; i<chainItem.Count; i++)
			{
				TCoChainItem ci = (TCoChainItem)chainItem[i];
				TWbCategoryItem categoryItem = (TWbCategoryItem)ci.ItemValue;

				if(!bHaveFail && categoryItem.IsFail == CoBooleanType.True)
					continue;

				indent.Add(new TCoIndentItem(nLevel, new string[] { categoryItem.CategoryCode, categoryItem.CategoryName }));

				FillIndent(ci, nLevel+1, indent, bHaveFail);
			}
		}
		/// <summary>
		/// Must run under the write lock. It rebuilds the chain from m_Items, feeding items in
		/// SortOrder order, with code breaking ties.
		/// </summary>
		private void ResetChainVessel()
		{
			TWbCategoryItem item = new TWbCategoryItem();

			SortedList<string, TWbCategoryItem> sortedItems = new SortedList<string, TWbCategoryItem>();
			m_ChainVessel = new TCoChainVessel();

			for(int i=0; i<m_Items.Count; i++)
			{
				item = m_Items.Values[i];
				// Pads SortOrder to ten digits so that string order matches numeric order.
				// SortOrder 5 with code "B" gives "0000000005_B", which sorts before
				// "0000000012_A". Appending the code keeps equal SortOrders distinct.
				sortedItems.Add(item.SortOrder.ToString().PadLeft(10, '0') + "_" + item.CategoryCode, item);
			}

			for(int i=0; i<sortedItems.Count; i++)
			{
				item = sortedItems.Values[i];
				m_ChainVessel.Add(new TCoChainItem(item.CategoryCode, item.ParentCategoryCode, item));
			}
		}

		public bool IsExsitsCategory(string strCategoryCode)
		{
			BeginRead();

			int nIndex = IndexOf(strCategoryCode);

			EndRead();

			return (nIndex != -1);
		}

		/// <summary>
		/// This rebuild takes the write lock, like the other methods that rebuild the chain.
		/// </summary>
		public void ResetLinkedList()
		{
			BeginWrite();
			ResetChainVessel();
			EndWrite();
		}

		public void AddOrModifyCategory(string strCategoryCode, string strCategoryName, CoEnumerateInteger SubCode, string strRootCategoryCode, string strParentCategoryCode, string strCategoryDescribe, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			// Lookup trims the code, and the CategoryCode setter trims the key stored below, so a new
			// item is found again under its trimmed code.
			TWbCategoryItem item = Locate(strCategoryCode);

			// A new item is only added to m_Items here; this method does not call
			// ResetChainVessel. Callers that need the hierarchy updated call ResetLinkedList
			// afterwards.
			if(item == null)
			{
				item = new TWbCategoryItem();

				item.CategoryCode = strCategoryCode;
				item.CategoryName = strCategoryName;
				item.SubCode = SubCode;
				item.RootCategoryCode = strRootCategoryCode;
				item.ParentCategoryCode = strParentCategoryCode;
				item.CategoryDescribe = strCategoryDescribe;
				item.SortOrder = nSortOrder;
				item.IsFail = IsFail;

				m_Items.Add(item.CategoryCode, item);
			}
			else
			{
				item.CategoryCode = strCategoryCode;
				item.CategoryName = strCategoryName;
				item.SubCode = SubCode;
				item.RootCategoryCode = strRootCategoryCode;
				item.ParentCategoryCode = strParentCategoryCode;
				item.CategoryDescribe = strCategoryDescribe;
				item.SortOrder = nSortOrder;
				item.IsFail = IsFail;
			}

			EndWrite();
		}
		public void AddCategory(string strCategoryCode, string strCategoryName, CoEnumerateInteger SubCode, string strRootCategoryCode, string strParentCategoryCode, string strCategoryDescribe, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			// If the code already exists, nothing changes and no error is raised; use
			// ModifyCategory or AddOrModifyCategory to update.
			if(IndexOf(strCategoryCode) == -1)
			{
				TWbCategoryItem item = new TWbCategoryItem();

				item.CategoryCode = strCategoryCode;
				item.CategoryName = strCategoryName;
				item.SubCode = SubCode;
				item.RootCategoryCode = strRootCategoryCode;
				item.ParentCategoryCode = strParentCategoryCode;
				item.CategoryDescribe = strCategoryDescribe;
				item.SortOrder = nSortOrder;
				item.IsFail = IsFail;

				m_Items.Add(item.CategoryCode, item);

				ResetChainVessel();
			}

			EndWrite();
		}
		public void ModifyCategory(string strCategoryCode, string strCategoryName, CoEnumerateInteger SubCode, string strRootCategoryCode, string strParentCategoryCode, string strCategoryDescribe, int nSortOrder, CoBooleanType IsFail)
		{
			BeginWrite();

			TWbCategoryItem item = Locate(strCategoryCode);
			if(item != null)
			{
				// Saves the parent code before the setters run, so the change check below compares
				// the old value with the new one.
				string strOld = item.ParentCategoryCode;

				item.CategoryCode = strCategoryCode;
				item.CategoryName = strCategoryName;
				item.SubCode = SubCode;
				item.RootCategoryCode = strRootCategoryCode;
				item.ParentCategoryCode = strParentCategoryCode;
				item.CategoryDescribe = strCategoryDescribe;
				item.SortOrder = nSortOrder;
				item.IsFail = IsFail;

				// The chain is rebuilt only when the parent changes, so a new SortOrder alone does
				// not reorder siblings. The setter turns a null parent into "", so Equals never meets
				// null.
				if(!item.ParentCategoryCode.Equals(strOld))
					ResetChainVessel();
			}

			EndWrite();
		}
		public void RemoveCategory(string strCategoryCode)
		{
			BeginWrite();

			int nIndex = IndexOf(strCategoryCode);
			if(nIndex != -1)
			{
				m_Items.RemoveAt(nIndex);

				ResetChainVessel();
			}

			EndWrite();
		}
		/// <summary>
		/// Removes every code found and skips unknown ones. The chain is rebuilt once after the
		/// loop rather than once per removal.
		/// </summary>
		public void RemoveCategory(string[] CategoryCodes)
		{
			if(CategoryCodes == null) return;
			if(CategoryCodes.Length == 0) return;

			BeginWrite();

			for(int i=0; i<CategoryCodes.Length; i++)
			{
				int nIndex = IndexOf(CategoryCodes[i]);
				if(nIndex != -1)
					m_Items.RemoveAt(nIndex);
			}

			ResetChainVessel();

			EndWrite();
		}

		/// <summary>
		/// The result has a root node built from strRootId and strRootName. Each stair item of the
		/// chain whose SubCode matches becomes a child of that root, and FillTree adds its
		/// descendants beneath it.
		/// </summary>
		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, string strRootId, string strRootName, bool bHaveFail)
		{
			strRootId = TCoStringAffair.TrimString(strRootId);
			strRootName = TCoStringAffair.TrimString(strRootName);

			TCoTree tree = new TCoTree(new TCoNodeInfo(strRootId, strRootName));

			BeginRead();

			for(int i=0; i<m_ChainVessel.StairCount; i++)
			{
				TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
				TWbCategoryItem item = (TWbCategoryItem)chainItem.ItemValue;

				if(!bHaveFail && item.IsFail == CoBooleanType.True)
					continue;

				if(item.SubCode == SubCode)
				{
					TCoTree treeTemp = tree.AddInfo(new TCoNodeInfo(item.CategoryCode, item.CategoryName));
					FillTree(chainItem, treeTemp, bHaveFail);
				}
			}

			EndRead();
			return tree;
		}
		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			return GetCategoryTree(SubCode, "", "", bHaveFail);
		}
		/// <summary>
		/// Builds the tree with the given category as root. An unknown code yields an empty TCoTree
		/// rather than null.
		/// </summary>
		public TCoTree GetCategoryTreeByCategoryCode(string strKey, bool bHaveFail)
		{
			strKey = TCoStringAffair.TrimString(strKey);
			TCoTree tree = null;

			BeginRead();

			TCoChainItem chainItem = (TCoChainItem)m_ChainVessel[strKey];
			if(chainItem == null)
				tree = new TCoTree();
			else
			{
				TWbCategoryItem item = (TWbCategoryItem)chainItem.ItemValue;

				tree = new TCoTree(new TCoNodeInfo(item.CategoryCode, item.CategoryName));
				FillTree(chainItem, tree, bHaveFail);
			}

			EndRead();
			return tree;
		}

		/// <summary>
		/// Returns a clone, or null when the code is absent.
		/// </summary>
		public TWbCategoryItem GetCategory(string strCategoryCode)
		{
			BeginRead();

			TWbCategoryItem item = Locate(strCategoryCode);
			if(item != null)
				item = (TWbCategoryItem)item.Clone();

			EndRead();

			return item;
		}
		/// <summary>
		/// An unknown code gives "" rather than null.
		/// </summary>
		public string GetCategoryName(string strCategoryCode)
		{
			BeginRead();

			TWbCategoryItem item = Locate(strCategoryCode);
			string strResult = (item == null ? "" : item.CategoryName);

			EndRead();

			return strResult;
		}
		public Dictionary<string, string> GetCategoryNames(string[] CategoryCodes)
		{
			if(CategoryCodes == null || CategoryCodes.Length == 0)
				return new Dictionary<string, string>();

			// The requested codes are first filtered by PickStrings. The surviving strings are
			// then checked directly against m_Items keys, and codes that are not found are left
			// out of the dictionary.
			StringCollection codes = TCoStringSetAffair.PickStrings(CategoryCodes, true, true, true, true);
			if(codes.Count == 0) return new Dictionary<string, string>();

			Dictionary<string, string> names = new Dictionary<string, string>();

			BeginRead();

			for(int i=0; i<codes.Count; i++)
			{
				if(m_Items.ContainsKey(codes[i]))
					names.Add(codes[i], m_Items[codes[i]].CategoryName);
			}

			EndRead();
			return names;
		}
		public Dictionary<string, string> GetCategoryNames(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			// Unknown always gives an empty result. Any other SubCode value returns only the
			// entries of that SubCode.
			if(SubCode == CoEnumerateInteger.Unknown)
				return new Dictionary<string, string>();

			Dictionary<string, string> names = new Dictionary<string, string>();
			BeginRead();

			for(int i=0; i<m_Items.Count; i++)
			{
				TWbCategoryItem item = (TWbCategoryItem)m_Items.Values[i].Clone();

				if(!bHaveFail && item.IsFail == CoBooleanType.True)
					continue;

				if(item.SubCode != SubCode)
					continue;

				names.Add(item.CategoryCode, item.CategoryName);
			}

			EndRead();
			return names;
		}

		/// <summary>
		/// CoBooleanType.Unknown means no filter and returns every item. Otherwise only items whose
		/// IsFail equals the argument are returned.
		/// </summary>
		public TWbCategoryItem[] GetCategorys(CoBooleanType IsFail)
		{
			if(IsFail == CoBooleanType.Unknown)
				return GetCategorys();

			BeginRead();

			List<TWbCategoryItem> list = new List<TWbCategoryItem>();

			for(int i=0; i<m_Items.Count; i++)
			{
				if(m_Items.Values[i].IsFail == IsFail)
					list.Add((TWbCategoryItem)m_Items.Values[i].Clone());
			}

			EndRead();

			return list.ToArray();
		}
		public TWbCategoryItem[] GetCategorys()
		{
			BeginRead();

			TWbCategoryItem[] items = new TWbCategoryItem[m_Items.Count];

			for(int i=0; i<m_Items.Count; i++)
				items[i] = (TWbCategoryItem)m_Items.Values[i].Clone();

			EndRead();
			return items;
		}
		/// <summary>
		/// Results follow the order of the picked codes, and codes that are not found are skipped.
		/// </summary>
		public TWbCategoryItem[] GetCategorys(string[] CategoryCodes)
		{
			if(CategoryCodes == null || CategoryCodes.Length == 0)
				return new TWbCategoryItem[0];

			StringCollection codes = TCoStringSetAffair.PickStrings(CategoryCodes, true, true, true, true);
			if(codes.Count == 0) return new TWbCategoryItem[0];

			List<TWbCategoryItem> list = new List<TWbCategoryItem>();

			BeginRead();

			for(int i=0; i<codes.Count; i++)
			{
				TWbCategoryItem item = Locate(codes[i]);
				if(item != null)
					list.Add((TWbCategoryItem)item.Clone());
			}

			EndRead();
			return list.ToArray();
		}

		/// <summary>
		/// Empties m_Items only; m_ChainVessel is left as it was.
		/// </summary>
		public void Clear()
		{
			BeginWrite();

			m_Items.Clear();

			EndWrite();
		}

		/// <summary>
		/// Walks from the item up through Parent links, prepending each ancestor's name and the
		/// connector. For example, "Fruit" under "Food" with connector "/" gives "Food/Fruit". An
		/// unknown code gives "".
		/// </summary>
		public string GetCategoryName(string strCategoryCode, string strConnector)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode);

			if(strConnector == null) strConnector = "";

			StringBuilder sb = new StringBuilder();

			BeginRead();

			TCoChainItem chainItem = (TCoChainItem)m_ChainVessel[strCategoryCode];
			if(chainItem != null)
			{
				sb.Append(((TWbCategoryItem)chainItem.ItemValue).CategoryName);

				while(chainItem.Parent != null)
				{
					sb.Insert(0, ((TWbCategoryItem)chainItem.Parent.ItemValue).CategoryName + strConnector);

					chainItem = chainItem.Parent;
				}
			}

			EndRead();
			return sb.ToString();
		}
		/// <summary>
		/// Each matching stair item goes in at level 0 and its descendants at deeper levels.
		/// strIndent is stored on the vessel for its own use.
		/// </summary>
		public TCoIndentVessel GetCategoryIndent(CoEnumerateInteger SubCode, string strIndent, bool bHaveFail)
		{
			TCoIndentVessel indent = new TCoIndentVessel();

			indent.Indent = strIndent;
			BeginRead();

			for(int i=0; i<m_ChainVessel.StairCount; i++)
			{
				TCoChainItem chainItem = m_ChainVessel.GetStairItem(i);
				TWbCategoryItem item = (TWbCategoryItem)chainItem.ItemValue;

				if(!bHaveFail && item.IsFail == CoBooleanType.True)
					continue;

				if(item.SubCode == SubCode)
				{
					indent.Add(new TCoIndentItem(0, new string[] { item.CategoryCode, item.CategoryName }));
					FillIndent(chainItem, 1, indent, bHaveFail);
				}
			}

			EndRead();
			return indent;
		}

		/// <summary>
		/// The list starts with the requested code itself, followed by its descendants in
		/// pre-order. An unknown code gives an empty list, not null.
		/// </summary>
		public ArrayList GetCategoryCodes(string strCategoryCode, bool bHaveFail)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode);

			ArrayList list = null;

			BeginRead();

			TCoChainItem chainItem = (TCoChainItem)m_ChainVessel[strCategoryCode];
			if(chainItem == null)
				list = new ArrayList();
			else
			{
				TWbCategoryItem item = (TWbCategoryItem)chainItem.ItemValue;

				list = new ArrayList();
				list.Add(item.CategoryCode);

				FillCategoryCodes(chainItem, list, bHaveFail);
			}

			EndRead();

			return list;
		}

		/// <summary>
		/// A null source clears the pool and reports true. A null set from ReadCategoryInfo returns
		/// false before any lock is taken, leaving the current contents untouched.
		/// </summary>
		public bool Reset(IBmCategoryInfo category)
		{
			if(category == null)
			{
				BeginWrite();

				m_Items.Clear();

				EndWrite();

				return true;
			}

			TBrCategoryInfoSet set = category.ReadCategoryInfo(null, null, null, null);
			if(set == null) return false;

			BeginWrite();

			// Clears and refills under a single write section, so readers never see a half-loaded
			// pool.
			m_Items.Clear();

			for(int i=0; i<set.Count; i++)
			{
				TBrCategoryInfo ci = set[i];

				TWbCategoryItem item = new TWbCategoryItem();
				item.CategoryCode = ci.CategoryCode;
				item.CategoryName = ci.CategoryName;
				item.SubCode = ci.SubCode;
				item.RootCategoryCode = ci.RootCategoryCode;
				item.ParentCategoryCode = ci.ParentCategoryCode;
				item.CategoryDescribe = ci.CategoryDescribe;
				item.SortOrder = ci.SortOrder;
				item.IsFail = ci.IsFail;

				m_Items.Add(ci.CategoryCode, item);
			}

			// Rebuilds the chain once after the whole set has been loaded, rather than once per
			// item.
			ResetChainVessel();
			EndWrite();

			return true;
		}
	}
}
