/*
 * Keeps rank items in a SortedList keyed by code, written between BeginWrite and EndWrite and read
 * between BeginRead and EndRead. Every add or modify goes through Assign, which also stamps the
 * item's UpdateTime. Readers clone matching items into a local list and return it through Sorted,
 * which orders by SecNo and then by ordinal code. One lookup follows an item's Links to other
 * ranks in the same pool, all under one BeginRead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Teacher
{
	/// <summary>
	/// Rank 信息池：按 Rank 编码保存条目，每个条目记下自己的更新时间（TWbRankDo 按条目判断是否过期）。
	/// 读取时返回副本，按 SecNo 再按编码排序。所有公开方法在多线程下都是安全的。
	/// </summary>
	public class TWbRankPool : TCoRwObject
	{
		private SortedList<string, TWbRankItem> m_Items;

		public TWbRankPool()
		{
			m_Items = new SortedList<string, TWbRankItem>();
		}

		private int IndexOf(string strRankCode)
		{
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strRankCode));
		}

		private TWbRankItem Locate(string strRankCode)
		{
			int nIndex = IndexOf(strRankCode);
			return nIndex == -1 ? null : m_Items.Values[nIndex];
		}

		/// <summary>
		/// Orders by SecNo first and breaks ties by ordinal code. For example, SecNo 0 "Z" comes
		/// before SecNo 1 "A", and with an equal SecNo "Z" comes before "a" because 90 is less than
		/// 97.
		/// </summary>
		private static int CompareItems(TWbRankItem itemX, TWbRankItem itemY)
		{
			int nResult = itemX.SecNo.CompareTo(itemY.SecNo);
			return nResult != 0 ? nResult : string.CompareOrdinal(itemX.RankCode, itemY.RankCode);
		}

		private static TWbRankItem[] Sorted(List<TWbRankItem> items)
		{
			// Codes are unique pool keys, so two different ranks never compare equal; only a rank
			// listed twice can tie with itself.
			items.Sort(CompareItems);
			return items.ToArray();
		}

		private static void Assign(TWbRankItem item, string strRankName, CoEnumerateInteger RankFlag, CoEnumerateInteger RankType,
			CoEnumerateInteger RankCate, ArrayList Links, int nSecNo, CoBooleanType IsFail)
		{
			item.RankName = strRankName;
			item.RankFlag = RankFlag;
			item.RankType = RankType;
			item.RankCate = RankCate;
			// The caller's list itself is kept, not a copy. Null becomes an empty list so the link
			// lookup can enumerate Links without a null check.
			item.Links = Links == null ? new ArrayList() : Links;
			item.SecNo = nSecNo;
			item.IsFail = IsFail;
			// Stamped on every add or modify, even when no value changes.
			item.UpdateTime = DateTime.Now;
		}

		/// <summary>
		/// An unknown code adds a new item and a known one is overwritten. The key is read back
		/// from the item after its code is set.
		/// </summary>
		public void AddOrModifyRank(string strRankCode, string strRankName, CoEnumerateInteger RankFlag, CoEnumerateInteger RankType,
			CoEnumerateInteger RankCate, ArrayList Links, int nSecNo, CoBooleanType IsFail)
		{
			BeginWrite();
			TWbRankItem item = Locate(strRankCode);
			if (item == null)
			{
				item = new TWbRankItem();
				item.RankCode = strRankCode;
				m_Items.Add(item.RankCode, item);
			}
			Assign(item, strRankName, RankFlag, RankType, RankCate, Links, nSecNo, IsFail);
			EndWrite();
		}

		/// <summary>
		/// Same as AddOrModifyRank, except that an unknown code is ignored.
		/// </summary>
		public void ModifyRank(string strRankCode, string strRankName, CoEnumerateInteger RankFlag, CoEnumerateInteger RankType,
			CoEnumerateInteger RankCate, ArrayList Links, int nSecNo, CoBooleanType IsFail)
		{
			BeginWrite();
			TWbRankItem item = Locate(strRankCode);
			if (item != null)
				Assign(item, strRankName, RankFlag, RankType, RankCate, Links, nSecNo, IsFail);
			EndWrite();
		}

		public void RemoveRank(string strRankCode)
		{
			BeginWrite();
			int nIndex = IndexOf(strRankCode);
			if (nIndex != -1)
				m_Items.RemoveAt(nIndex);
			EndWrite();
		}

		/// <summary>
		/// Codes not in the pool and repeated codes are skipped; an empty array returns before
		/// BeginWrite.
		/// </summary>
		public void RemoveRank(string[] RankCodes)
		{
			if (RankCodes == null || RankCodes.Length == 0) return;

			BeginWrite();
			for (int i = 0; i < RankCodes.Length; i++)
			{
				int nIndex = IndexOf(RankCodes[i]);
				if (nIndex != -1) m_Items.RemoveAt(nIndex);
			}
			EndWrite();
		}

		/// <summary>
		/// Returns null when absent, otherwise a clone.
		/// </summary>
		public TWbRankItem GetRank(string strRankCode)
		{
			BeginRead();
			TWbRankItem item = Locate(strRankCode);
			if (item != null)
				item = (TWbRankItem)item.Clone();
			EndRead();
			return item;
		}

		public Dictionary<string, string> GetRankNames(string[] RankCodes)
		{
			Dictionary<string, string> names = new Dictionary<string, string>();
			if (RankCodes == null || RankCodes.Length == 0)
				return names;

			StringCollection patterns = TCoStringSetAffair.PickStrings(RankCodes, true, true, true, true);
			BeginRead();
			for (int i = 0; i < patterns.Count; i++)
			{
				TWbRankItem item = Locate(patterns[i]);
				// Skips a code already added, so a repeated code cannot make Dictionary.Add throw.
				if (item != null && !names.ContainsKey(item.RankCode))
					names.Add(item.RankCode, item.RankName);
			}
			EndRead();
			return names;
		}

		public TWbRankItem[] GetRanks()
		{
			List<TWbRankItem> items = new List<TWbRankItem>();
			BeginRead();
			for (int i = 0; i < m_Items.Count; i++)
				items.Add((TWbRankItem)m_Items.Values[i].Clone());
			EndRead();
			return Sorted(items);
		}

		public TWbRankItem[] GetRanks(string[] RankCodes)
		{
			List<TWbRankItem> items = new List<TWbRankItem>();
			// Returns an empty array without entering the read section.
			if (RankCodes == null || RankCodes.Length == 0)
				return items.ToArray();

			StringCollection patterns = TCoStringSetAffair.PickStrings(RankCodes, true, true, true, true);
			BeginRead();
			for (int i = 0; i < patterns.Count; i++)
			{
				TWbRankItem item = Locate(patterns[i]);
				if (item != null)
					items.Add((TWbRankItem)item.Clone());
			}
			EndRead();
			return Sorted(items);
		}

		public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag)
		{
			List<TWbRankItem> items = new List<TWbRankItem>();
			BeginRead();
			for (int i = 0; i < m_Items.Count; i++)
			{
				// Requires an exact RankFlag match; unlike the link type below, Unknown is not a
				// wildcard here.
				if (m_Items.Values[i].RankFlag == RankFlag)
					items.Add((TWbRankItem)m_Items.Values[i].Clone());
			}
			EndRead();
			return Sorted(items);
		}

		public TWbRankItem[] GetRanks(CoEnumerateInteger RankFlag, CoEnumerateInteger RankType, CoEnumerateInteger RankCate)
		{
			List<TWbRankItem> items = new List<TWbRankItem>();
			BeginRead();
			for (int i = 0; i < m_Items.Count; i++)
			{
				TWbRankItem item = m_Items.Values[i];
				// All three values must match exactly.
				if (item.RankFlag == RankFlag && item.RankType == RankType && item.RankCate == RankCate)
					items.Add((TWbRankItem)item.Clone());
			}
			EndRead();
			return Sorted(items);
		}

		/// <summary>
		/// The ranks that the given rank links to with the given link type. Each link is a list of
		/// { link type value as text, linked rank code }; an unknown link type takes every link.
		/// </summary>
		public TWbRankItem[] GetRanks(string strRankCode, CoEnumerateInteger linkType)
		{
			List<TWbRankItem> items = new List<TWbRankItem>();
			BeginRead();
			TWbRankItem source = Locate(strRankCode);
			if (source != null)
			{
				foreach (object link in source.Links)
				{
					// Entries that are not lists, or that have fewer than two elements, are
					// skipped.
					IList pair = link as IList;
					if (pair == null || pair.Count < 2)
						continue;
					// Compares text. An entry stored as the number 3 or as the string "3" matches
					// a type whose Value prints as "3", but "03" does not.
					if (linkType != CoEnumerateInteger.Unknown && Convert.ToString(pair[0]) != linkType.Value.ToString())
						continue;
					// The target is looked up in the same read section. Links to codes missing
					// from the pool are dropped, and a rank linked twice is returned twice.
					TWbRankItem target = Locate(Convert.ToString(pair[1]));
					if (target != null)
						items.Add((TWbRankItem)target.Clone());
				}
			}
			EndRead();
			return Sorted(items);
		}
	}
}
