/*
 * Keeps an in-memory set of media school records keyed by school id in a SortedList, with add,
 * upsert, modify, remove, lookup and bulk query operations. Every public member that touches the
 * list brackets its work with BeginRead/EndRead or BeginWrite/EndWrite from the base class: reads
 * use the read pair and changes use the write pair. The private helpers IndexOf and Locate take no
 * pair themselves, so they are only called between one. Query methods hand back Clone() results
 * rather than the pooled instances, while UpdateTime is a plain timestamp outside any pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Collections.Specialized;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;

using Galnolor.CoCommon;
using Galnolor.EpsInterface;

using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.MediaSchool
{
	/// <summary>
	/// Media School Pool (媒体学校池)
	/// </summary>
	public class TWbMediaSchoolPool : TCoRwObject
	{
		/// <summary>
		/// Items keyed by school id; SortedList keeps keys ordered, so index-based walks over Keys
		/// or Values run in key order and IndexOfKey is a binary search.
		/// </summary>
		private SortedList<string, TWbMediaSchoolItem> m_Items;


		private TCoChainVessel m_ChainVessel;

		/// <summary>
		/// Starts at DateTime.MinValue until a caller sets UpdateTime; the pool never changes it
		/// itself.
		/// </summary>
		private DateTime m_dtUpdateTime;

		public TWbMediaSchoolPool()
		{
			m_Items = new SortedList<string, TWbMediaSchoolItem>();
			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;

		}

		public int MediaSchoolCount
		{
			get
			{
				BeginRead();
				int nResult = m_Items.Count;
				EndRead();
				return nResult;
			}
		}

		public string[] SchoolsIds
		{
			get
			{
				BeginRead();
				// Keys are copied inside the read pair, so the returned array belongs to the
				// caller and is in sorted key order.
				string[] strSchoolsIds = new string[m_Items.Count]; 
				for (int i = 0; i < m_Items.Count; i++)
					strSchoolsIds[i] = m_Items.Keys[i];
				EndRead();
				return strSchoolsIds;
			}
		}
		/// <summary>
		/// Read and written without BeginRead or BeginWrite, unlike the members that touch the
		/// list.
		/// </summary>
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
		/// find index of schools id in the inner pool
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <returns>slot index</returns>
		private int IndexOf(string strSchoolsId)
		{
			// The id goes through TCoStringAffair.TrimString before the key lookup; no locking
			// happens here, so callers must already hold a read or write pair.
			strSchoolsId = TCoStringAffair.TrimString(strSchoolsId);

			return m_Items.IndexOfKey(strSchoolsId);
		}

		private TWbMediaSchoolItem Locate(string strSchoolsId)
		{
			int index = IndexOf(strSchoolsId);

			if (index == -1)
				return null;

			// Returns the stored instance itself, not a clone; public callers either clone it or
			// change it inside a write pair.
			return m_Items.Values[index];
		}

		/// <summary>
		/// 是否存在媒体学校
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <returns></returns>
		public bool IsExsitsMediaSchool(string strSchoolsId)
		{
			BeginRead();
			int index = IndexOf(strSchoolsId);
			EndRead();
			return (index != -1);
		}

		/// <summary>
		/// 添加或者更新媒体学校池
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <param name="strDmain">资料位置链接域名</param>
		/// <param name="strIp">资料位置链接服务器地址</param>
		/// <param name="IsFail">媒体学校状态</param>  
		public void AddOrModifyMediaSchool(string strSchoolsId,
			string strDmain, string strIp, CoBooleanType IsFail)
		{
			// Upsert: a missing id gets a new item added, and an existing one has all four fields
			// overwritten in place.
			BeginWrite();
			TWbMediaSchoolItem item = Locate(strSchoolsId);
			if (item == null)
			{
				item = new TWbMediaSchoolItem();
				item.SchoolsId = strSchoolsId;
				item.Dmain = strDmain;
				item.Ip = strIp;
				item.IsFail = IsFail;
				// The key is item.SchoolsId, which is the id exactly as passed in.
				m_Items.Add(item.SchoolsId, item);
			}
			else
			{
				item.SchoolsId = strSchoolsId;
				item.Dmain = strDmain;
				item.Ip = strIp;
				item.IsFail = IsFail;
			}
			EndWrite();
		}

		/// <summary>
		/// 添加媒体学校池
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <param name="strDmain">资料位置链接域名</param>
		/// <param name="strIp">资料位置链接服务器地址</param>
		/// <param name="IsFail">媒体学校状态</param>  
		public void AddMediaSchool(string strSchoolsId,
			string strDmain, string strIp, CoBooleanType IsFail)
		{
			int i;

			BeginWrite();
			i = IndexOf(strSchoolsId);
			// An existing id leaves the stored item untouched and the new values are dropped,
			// unlike AddOrModifyMediaSchool.
			if (i == -1)
			{
				TWbMediaSchoolItem item = new TWbMediaSchoolItem();
				item.SchoolsId = strSchoolsId;
				item.Dmain = strDmain;
				item.Ip = strIp;
				item.IsFail = IsFail;
				m_Items.Add(item.SchoolsId, item);
			}
			EndWrite();
		}

		/// <summary>
		/// 修改媒体学校池
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <param name="strDmain">资料位置链接域名</param>
		/// <param name="strIp">资料位置链接服务器地址</param>
		/// <param name="IsFail">媒体学校状态</param>  
		public void ModifyMediaSchool(string strSchoolsId,
			string strDmain, string strIp, CoBooleanType IsFail)
		{
			BeginWrite();
			TWbMediaSchoolItem item = Locate(strSchoolsId);
			// An unknown id is ignored; nothing is added.
			if (item != null)
			{
				item.SchoolsId = strSchoolsId;
				item.Dmain = strDmain;
				item.Ip = strIp;
				item.IsFail = IsFail;
			}
			EndWrite();
		}

		/// <summary>
		/// 删除媒体学校池
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		public void RemoveMediaSchool(string strSchoolsId)
		{
			int index;

			BeginWrite();
			index = IndexOf(strSchoolsId);
			if (index != -1)
			{
				// RemoveAt by the found index avoids a second key search.
				m_Items.RemoveAt(index);
			}
			EndWrite();
		}
		public void RemoveMediaSchool(string[] SchoolsIds)
		{
			int i, index;

			// Null or empty input returns before taking the write pair.
			if (SchoolsIds == null)
				return;
			if (SchoolsIds.Length == 0)
				return;

			BeginWrite();
			for (i = 0; i < SchoolsIds.Length; i++)
			{
				// Ids not present are skipped, including a repeat of one already removed earlier
				// in the loop; for example {"A","A"} removes A once.
				index = IndexOf(SchoolsIds[i]);
				if (index != -1)
					m_Items.RemoveAt(index);
			}
			EndWrite();
		}

		/// <summary>
		/// 获取媒体学校池
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <returns>媒体学校</returns>  
		public TWbMediaSchoolItem GetMediaSchool(string strSchoolsId)
		{
			BeginRead();
			TWbMediaSchoolItem item = Locate(strSchoolsId);
			if (item != null)
				item = (TWbMediaSchoolItem)item.Clone();
			EndRead();
			return item;
		}

		/// <summary>
		/// 获取媒体学校域名
		/// </summary>
		/// <param name="strSchoolsId">媒体学校唯一索引号</param>
		/// <returns>媒体学校校内域名</returns>  
		public string GetDmain(string strSchoolsId)
		{
			BeginRead();
			TWbMediaSchoolItem item = Locate(strSchoolsId);
			// Unknown ids yield an empty string rather than null.
			string strResult = (item == null) ? "" : item.Dmain;
			EndRead();
			return strResult;
		}

		/// <summary>
		/// 获取媒体学校池
		/// </summary>
		/// <param name="IsFail">可选</param>
		/// <returns>媒体学校组</returns>  
		public TWbMediaSchoolItem[] GetMediaSchools(CoBooleanType IsFail)
		{
			// CoBooleanType.Unknown means no filter, so every school is returned.
			if (IsFail == CoBooleanType.Unknown)
				return (GetMediaSchools());

			BeginRead();
			List<TWbMediaSchoolItem> imageItems = new List<TWbMediaSchoolItem>();

			for (int i = 0; i < m_Items.Count; i++)
			{
				// Exact match on IsFail, so items whose IsFail is Unknown are only returned by the
				// unfiltered overload.
				if (m_Items.Values[i].IsFail == IsFail)
					imageItems.Add((TWbMediaSchoolItem)m_Items.Values[i].Clone());
			}
			EndRead();

			return imageItems.ToArray();
		}

		public TWbMediaSchoolItem[] GetMediaSchools()
		{
			BeginRead();
			// The array is sized from Count inside the read pair, so it matches the entries
			// walked; the result follows sorted key order.
			TWbMediaSchoolItem[] imageItems = new TWbMediaSchoolItem[m_Items.Count];

			for (int i = 0; i < m_Items.Count; i++)
				imageItems[i] = (TWbMediaSchoolItem)m_Items.Values[i].Clone();
			EndRead();

			return imageItems;

		}

		/// <summary>
		/// 获取媒体学校池
		/// </summary>
		/// <param name="SchoolsIds">媒体学校唯一索引号组</param>
		/// <returns>媒体学校组</returns>  
		public TWbMediaSchoolItem[] GetMediaSchools(string[] SchoolsIds)
		{
			if (SchoolsIds == null || SchoolsIds.Length == 0)
				return new TWbMediaSchoolItem[0];

			// The picked collection, not the raw array, drives the lookups; if it ends up empty,
			// an empty array is returned without taking the read pair.
			StringCollection elements = TCoStringSetAffair.PickStrings(SchoolsIds, true, true, true, true);

			if (elements.Count == 0)
				return new TWbMediaSchoolItem[0];

			List<TWbMediaSchoolItem> items = new List<TWbMediaSchoolItem>();

			BeginRead();
			for (int i = 0; i < elements.Count; i++)
			{
				// Unknown ids are skipped, so the result may be shorter than the input and follows
				// the picked order, not key order.
				TWbMediaSchoolItem item = Locate(elements[i]);
				if (item != null)
					items.Add((TWbMediaSchoolItem)item.Clone());
			}
			EndRead();

			return items.ToArray();
		}
		public void Clear()
		{
			BeginWrite();
			// Drops every entry; UpdateTime is left as it is.
			m_Items.Clear();
			EndWrite();
		}
	}
}
