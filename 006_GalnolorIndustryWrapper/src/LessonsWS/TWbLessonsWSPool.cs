/*
 * Holds an in-memory set of lesson items keyed by lesson id in a SortedList, guarded by the
 * BeginRead/EndRead and BeginWrite/EndWrite pairs inherited from TCoRwObject. Writers add, modify,
 * remove or clear single entries, and Reset rebuilds the whole list from the records an
 * IBmTeacherLessons source returns. Readers hand out Clone() copies rather than stored items, and
 * most list-returning lookups sort those copies with TWbLessonsWSComparer, so key order and
 * returned order can differ. The private IndexOf and Locate helpers do no locking and rely on the
 * caller already holding a lock.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using Galnolor.EpsInterface.TeacherLessons;

namespace Galnolor.IndustryWrapper.LessonsWS
{
	/// <summary>
	/// 教研集合对象
	/// </summary>
	public class TWbLessonsWSPool : TCoRwObject
	{
		/// <summary>
		/// Keyed by lesson id; SortedList keeps keys in string order, which is the order LessonsIds
		/// reports and the order the filtering loops walk.
		/// </summary>
		private SortedList<String, TWbLessonsWSItem> m_Items;
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// Starts at DateTime.MinValue and changes only through the UpdateTime setter, which, like
		/// the getter, does not take the read or write lock.
		/// </summary>
		private DateTime m_dtUpdateTime;
		/// <summary>
		/// One comparer instance shared by the GetLessons overloads and GetLessonsNames(Boolean) to
		/// order cloned results.
		/// </summary>
		private TWbLessonsWSComparer m_Comparer;
		
		/// <summary>
		/// 教研集合对象
		/// </summary>
		public TWbLessonsWSPool()
		{
			m_Items = new SortedList<String, TWbLessonsWSItem>();
			m_ChainVessel = new TCoChainVessel();
			m_dtUpdateTime = DateTime.MinValue;
			m_Comparer = new TWbLessonsWSComparer();
		}
		/// <summary>
		/// 教研数量
		/// </summary>
		public Int32 LessonsCount
		{
			get
			{
				Int32 Num;
				try
				{
					BeginRead();
					Num = m_Items.Count;
				}
				finally
				{
					EndRead();
				}
				return Num;
			}
		}	
		/// <summary>
		/// 教研集合
		/// </summary>
		public String[] LessonsIds
		{
			get
			{
				//置临界区
				try
				{
					BeginRead();
					// The keys are copied into a new array while the read lock is held, so the
					// caller gets a snapshot in SortedList key order, e.g. keys added as "B2" then
					// "A1" come back as "A1", "B2".
					String[] Buffer = new String[m_Items.Count];
					for(Int32 i=0; i<m_Items.Count; i++)
						Buffer[i] = m_Items.Keys[i];
					return Buffer;
				}
				finally
				{
					EndRead();
				}
			}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UpdateTime
		{
			get{return m_dtUpdateTime;}
			set{m_dtUpdateTime = value;}
		}		 
		
		/// <summary>
		/// Passes the id through TCoStringAffair.TrimString before IndexOfKey and returns -1 when
		/// no key matches.
		/// </summary>
		private Int32 IndexOf(String strLessonsId)
		{
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strLessonsId));
		}
		/// <summary>
		/// Returns the stored instance, not a copy: public readers clone it before leaving the
		/// lock, while writers change it in place.
		/// </summary>
		private TWbLessonsWSItem Locate(String strLessonsId)
		{
			Int32 Position = IndexOf(strLessonsId);
			if(Position == -1) return null;
			return m_Items.Values[Position];
		}		
		/// <summary>
		/// 指定教研Id是否存在
		/// </summary>
		/// <param name="strLessonsId"></param>
		/// <returns></returns>
		public Boolean IsExsitsLessons(String strLessonsId)
		{
			try
			{
				BeginRead();
				Int32 Position = IndexOf(strLessonsId);
				return (Position != -1);
			}
			finally
			{
				EndRead();
			}
		}
		/// <summary>
		/// 添加或者修改教研
		/// </summary>
		public void AddOrModifyLessons(String strLessonsId, String strLessonsName, CoEnumerateInteger TermCode, String strUnitCode, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, Int32 nSortOrder, CoBooleanType IsFail)
		{
			try
			{
				// Locate and the insert run inside one BeginWrite/EndWrite span, so the existence
				// check and the Add see the same state of m_Items.
				BeginWrite();
				TWbLessonsWSItem Item = Locate(strLessonsId);
				if(Item == null)
				{
					Item = new TWbLessonsWSItem();
					Item.LessonsId = strLessonsId;
					Item.LessonsName = strLessonsName;
					Item.TermCode = TermCode;
					Item.UnitCode = strUnitCode;
					Item.LessonsTime = LessonsTime;
					Item.LessonsType = LessonsType;
					Item.SortOrder = nSortOrder;
					Item.IsFail = IsFail;
					m_Items.Add(Item.LessonsId, Item);
				}
				else
				{
					// An existing item is updated in place, so the key it is stored under in
					// m_Items stays the same even though LessonsId is reassigned.
					Item.LessonsId = strLessonsId;
					Item.LessonsName = strLessonsName;
					Item.TermCode = TermCode;
					Item.UnitCode = strUnitCode;
					Item.LessonsTime = LessonsTime;
					Item.LessonsType = LessonsType;
					Item.SortOrder = nSortOrder;
					Item.IsFail = IsFail;
				}
			}
			finally
			{
				EndWrite();
			}
		}
		/// <summary>
		/// 添加教研
		/// </summary>
		/// <param name="strLessonsId"></param>
		/// <param name="strLessonsName"></param>
		/// <param name="TermCode"></param>
		/// <param name="strUnitCode"></param>
		/// <param name="LessonsTime"></param>
		/// <param name="LessonsType"></param>
		/// <param name="nSortOrder"></param>
		/// <param name="IsFail"></param>
		public void AddLessons(String strLessonsId, String strLessonsName, CoEnumerateInteger TermCode, String strUnitCode, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, Int32 nSortOrder, CoBooleanType IsFail)
		{
			try
			{
				BeginWrite();
				// An id that is already present leaves the stored item unchanged and the call does
				// nothing, unlike AddOrModifyLessons, which overwrites it.
				if(IndexOf(strLessonsId) == -1)
				{
					TWbLessonsWSItem Item = new TWbLessonsWSItem();
					Item.LessonsId = strLessonsId;
					Item.LessonsName = strLessonsName;
					Item.TermCode = TermCode;
					Item.UnitCode = strUnitCode;
					Item.LessonsTime = LessonsTime;
					Item.LessonsType = LessonsType;
					Item.SortOrder = nSortOrder;
					Item.IsFail = IsFail;
					m_Items.Add(Item.LessonsId, Item);
				}
			}
			finally
			{
				EndWrite();
			}
		}
		/// <summary>
		/// 修改教研
		/// </summary>
		/// <param name="strLessonsId"></param>
		/// <param name="strLessonsName"></param>
		/// <param name="TermCode"></param>
		/// <param name="strUnitCode"></param>
		/// <param name="LessonsTime"></param>
		/// <param name="LessonsType"></param>
		/// <param name="nSortOrder"></param>
		/// <param name="IsFail"></param>
		public void ModifyLessons(String strLessonsId, String strLessonsName, CoEnumerateInteger TermCode, String strUnitCode, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, Int32 nSortOrder, CoBooleanType IsFail)
		{
			try
			{
				BeginWrite();
				TWbLessonsWSItem Item = Locate(strLessonsId);
				// Unknown ids are ignored; nothing is added.
				if(Item != null)
				{
					Item.LessonsId = strLessonsId;
					Item.LessonsName = strLessonsName;
					Item.TermCode = TermCode;
					Item.UnitCode = strUnitCode;
					Item.LessonsTime = LessonsTime;
					Item.LessonsType = LessonsType;
					Item.SortOrder = nSortOrder;
					Item.IsFail = IsFail;
				}
			}
			finally
			{
				EndWrite();
			}
		}
		/// <summary>
		/// 删除指定教研
		/// </summary>
		/// <param name="strLessonsId"></param>
		public void RemoveLessons(String strLessonsId)
		{
			try
			{
				BeginWrite();
				// A missing id is a no-op.
				Int32 Position = IndexOf(strLessonsId);
				if(Position != -1)
				{
					m_Items.RemoveAt(Position);
				}
			}
			finally
			{
				EndWrite();
			}
		}
		/// <summary>
		/// 删除指定教研集合
		/// </summary>
		/// <param name="LessonsIds"></param>
		public void RemoveLessons(String[] LessonsIds)
		{
			// Null or empty arrays return before the write lock is taken.
			if(LessonsIds == null) return;
			if(LessonsIds.Length == 0) return;				
			try
			{
				BeginWrite();
				for(Int32 i=0; i<LessonsIds.Length; i++)
				{
					// Each id is looked up afresh because RemoveAt shifts later indexes; a
					// duplicate id in the array simply finds -1 the second time.
					Int32 Position = IndexOf(LessonsIds[i]);
					if(Position != -1)
						m_Items.RemoveAt(Position);
				}
			}
			finally
			{
				EndWrite();
			}
		}
		
		/// <summary>
		/// 获取指定教研
		/// </summary>
		/// <param name="strLessonsId"></param>
		/// <returns></returns>
		public TWbLessonsWSItem GetLessons(String strLessonsId)
		{
			try
			{
				BeginRead();
				TWbLessonsWSItem Item = Locate(strLessonsId);
				// The caller gets a Clone() of the stored item, or null when the id is unknown.
				if(Item != null) Item = (TWbLessonsWSItem) Item.Clone();
				return Item;
			}
			finally
			{
				EndRead();
			}
		}
		/// <summary>
		/// 获取指定教研名称
		/// </summary>
		/// <param name="strLessonsId"></param>
		/// <returns>指定教研名称</returns>
		public String GetLessonsName(String strLessonsId)
		{
			try
			{
				BeginRead();
				TWbLessonsWSItem Item = Locate(strLessonsId);
				// Unknown ids yield an empty string rather than null.
				return (Item == null) ? "" : Item.LessonsName;
			}
			finally
			{
				EndRead();
			}
		}
		/// <summary>
		/// 获取指定教研集合的名称
		/// </summary>
		/// <param name="LessonsIds"></param>
		/// <returns>指定教研集合的名称</returns>
		public Dictionary<String, String> GetLessonsNames(String[] LessonsIds)
		{
			if(LessonsIds == null || LessonsIds.Length == 0) return new Dictionary<string,string>();	
			// The ids are filtered through PickStrings before the lock is taken; if nothing
			// survives, an empty dictionary comes back.
			StringCollection Ids = TCoStringSetAffair.PickStrings(LessonsIds, true, true, true, true);
			if(Ids.Count == 0) return new Dictionary<string,string>();
			Dictionary<String, String> Names = new Dictionary<string,string>();
			try
			{
				BeginRead();
				for(Int32 i=0; i<Ids.Count; i++)
				{
					// Ids not present in the pool are skipped, so the result can hold fewer
					// entries than were asked for.
					if(m_Items.ContainsKey(Ids[i]))
						Names.Add(Ids[i], m_Items[Ids[i]].LessonsName);
				}
			}
			finally
			{
				EndRead();
			}
			return Names;
		}
		
		/// <summary>
		/// 获取教研名称
		/// </summary>
		/// <param name="bHaveFail">是否包含不合格课程，如果包含则为true，否则为false。</param>
		/// <returns>教研名称</returns>
		public Dictionary<String, String> GetLessonsNames(Boolean bHaveFail)
		{
			Dictionary<String, String> Names = new Dictionary<string,string>();
			List<TWbLessonsWSItem> Lessons = new List<TWbLessonsWSItem>();
			try
			{
				BeginRead();
				for(Int32 i=0; i<m_Items.Count; i++)
				{
					TWbLessonsWSItem Item = (TWbLessonsWSItem) m_Items.Values[i].Clone();
					// When bHaveFail is false, only items whose IsFail is CoBooleanType.True are
					// dropped; any other IsFail value is kept.
					if(!bHaveFail)
					{
						if(Item.IsFail == CoBooleanType.True)
							continue;
					}
					Lessons.Add((TWbLessonsWSItem)m_Items.Values[i].Clone());					
				}
			}
			finally
			{
				EndRead();
			}
			//排序
			Lessons.Sort(m_Comparer);
			//转化得到需要的数据
			
			for(Int32 i=0; i<Lessons.Count; i++)
				Names.Add(Lessons[i].LessonsId, Lessons[i].LessonsName);
			// The dictionary is filled from the clones after they have been sorted outside the
			// lock, one entry per kept item.
			return Names;			
		}
		/// <summary>
		/// 获取指定条件的教研饿集合
		/// </summary>
		/// <param name="IsFail"></param>
		/// <returns></returns>
		public TWbLessonsWSItem[] GetLessons(CoBooleanType IsFail)
		{
			// CoBooleanType.Unknown acts as no filter and returns every item through GetLessons().
			if(IsFail == CoBooleanType.Unknown) return GetLessons();
			try
			{
				BeginRead();
				List<TWbLessonsWSItem> Lessons = new List<TWbLessonsWSItem>();
				for(Int32 i=0; i<m_Items.Count; i++)
				{
					// Only exact IsFail matches are cloned, and these are sorted before EndRead,
					// whereas GetLessons() sorts after releasing the lock.
					if(m_Items.Values[i].IsFail == IsFail)
						Lessons.Add((TWbLessonsWSItem) m_Items.Values[i].Clone());
				}
				//排序
				Lessons.Sort(m_Comparer);
				return Lessons.ToArray();
			}
			finally
			{
				EndRead();
			}
		}
		/// <summary>
		/// 获取教研集合
		/// </summary>
		/// <returns></returns>
		public TWbLessonsWSItem[] GetLessons()
		{
			List<TWbLessonsWSItem> lessonsList = new List<TWbLessonsWSItem>();
			try
			{
				BeginRead();
				for(Int32 i=0; i<m_Items.Count; i++)
					lessonsList.Add((TWbLessonsWSItem) m_Items.Values[i].Clone());
			}
			finally
			{
				EndRead();
			}
			// Sorting works on the clones, so it runs after EndRead without touching m_Items.
			lessonsList.Sort(m_Comparer);
			return lessonsList.ToArray();
		}
		/// <summary>
		/// 获取指定教研集合
		/// </summary>
		/// <param name="LessonsIds"></param>
		/// <returns></returns>
		public TWbLessonsWSItem[] GetLessons(String[] LessonsIds)
		{
			// Null or empty input, or input that PickStrings reduces to nothing, returns an empty
			// array without locking.
			if(LessonsIds == null || LessonsIds.Length == 0) return new TWbLessonsWSItem[0];	
			StringCollection Ids = TCoStringSetAffair.PickStrings(LessonsIds, true, true, true, true);
			if(Ids.Count == 0) return new TWbLessonsWSItem[0];
			List<TWbLessonsWSItem> lessonsList = new List<TWbLessonsWSItem>();
			try
			{
				BeginRead();
				for(Int32 i=0; i<Ids.Count; i++)
				{
					TWbLessonsWSItem item = Locate(Ids[i]);
					if(item != null)
						lessonsList.Add((TWbLessonsWSItem)item.Clone());
				}
			}
			finally
			{
				EndRead();
			}
			// These results are not sorted: they follow the order of Ids as returned by
			// PickStrings, with unknown ids skipped.
			return lessonsList.ToArray();
		}
		/// <summary>
		/// 清空教研
		/// </summary>
		public void Clear()
		{
			try
			{
				BeginWrite();
				m_Items.Clear();				
			}
			finally
			{
				EndWrite();
			}
		}
		/// <summary>
		/// 重置教研
		/// </summary>
		/// <returns></returns>
		public Boolean Reset(IBmTeacherLessons Lessons)
		{
			// A null source empties the pool and counts as success.
			if(Lessons == null)
			{
				//清空教研信息
				BeginWrite();
				m_Items.Clear();
				EndWrite();
				return true;
			}
			// All four arguments are passed as null; a null result returns false before anything
			// is cleared, so the current items stay in place.
			TBrTeacherLessonsSet lessonsSet = Lessons.ReadTeacherLessons(null, null, null, null);
			if(lessonsSet == null) return false;
			
			try
			{
				BeginWrite();
				// Clearing and refilling happen within one BeginWrite/EndWrite span.
				m_Items.Clear();
				for(Int32 i=0; i<lessonsSet.Count; i++)
				{
					TBrTeacherLessons item = lessonsSet[i];
					TWbLessonsWSItem lessInfo = new TWbLessonsWSItem();
					// Only id, name, time, type, sort order and fail flag are copied from each
					// record; TermCode and UnitCode are not set here. SortedList.Add throws on a
					// duplicate LessonsId, and the finally still calls EndWrite, leaving the pool
					// partly filled.
					lessInfo.LessonsId = item.LessonsId;
					lessInfo.LessonsName = item.LessonsName;
					lessInfo.LessonsTime = item.LessonsTime;
					lessInfo.LessonsType = item.LessonsType;
					lessInfo.SortOrder = item.SortOrder;
					lessInfo.IsFail = item.IsFail;
					m_Items.Add(item.LessonsId, lessInfo);
				}
			}
			finally
			{
				EndWrite();
			}
			return true;
		}		
	}
}
