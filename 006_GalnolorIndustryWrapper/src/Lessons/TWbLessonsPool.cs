/*
 * Keeps an in-memory pool of TWbLessonsItem objects in a SortedList keyed by trimmed lesson id, so
 * lookups use a binary search over the keys and Keys come back in key order. Every access to the
 * list runs between the BeginRead/EndRead or BeginWrite/EndWrite pairs inherited from TCoRwObject.
 * The private IndexOf and Locate helpers take no pair themselves and are only called inside one.
 * Item readers hand out Clone results rather than pooled objects. Reset replaces the whole pool
 * with what an IBmTeacherLessons source returns.
 */
namespace Galnolor.IndustryWrapper.Lessons
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoCommon.ForStructure;
    using Galnolor.CoCommon.ForThread;
    using Galnolor.CoDatabase;
    using Galnolor.EpsInterface;
    using Galnolor.EpsInterface.TeacherLessons;

	public class TWbLessonsPool : TCoRwObject
    {
        /// <summary>
        /// Each key appears once at most, because SortedList.Add throws on a duplicate;
        /// AddOrModifyLessons and AddLessons look the id up before adding.
        /// </summary>
        private SortedList<string, TWbLessonsItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        /// <summary>
        /// Starts at DateTime.MinValue and changes only through the UpdateTime setter, which takes
        /// no pair; no other method here touches it.
        /// </summary>
        private DateTime m_dtUpdateTime;

        private TWbLessonsComparer m_Comparer;

        public TWbLessonsPool()
        {
            m_Items = new SortedList<string, TWbLessonsItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;

            m_Comparer = new TWbLessonsComparer();
         }

        public int LessonsCount 
        {
            get 
            {
                BeginRead();
                int nCount = m_Items.Count;
                EndRead();
                return nCount;
            }
        }

        /// <summary>
        /// Copies the keys into a new array under the read pair, so the caller gets a snapshot in
        /// SortedList key order that later adds and removals don't change.
        /// </summary>
        public string[] LessonsIds 
        {
            get 
            {
                StringCollection KeyCollection = new StringCollection();
                BeginRead();
                string[] aryResult = new string[m_Items.Count];
                for (int nItemIndex = 0; nItemIndex < m_Items.Count; nItemIndex++)
                    aryResult[nItemIndex] = m_Items.Keys[nItemIndex];
                EndRead();
                return aryResult;
            }
        }

        public DateTime UpdateTime 
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// Returns -1 for an id not in the pool; the index is only valid until the next write, so
        /// it must be used inside the same pair that found it.
        /// </summary>
        private int IndexOf(string strLessonsId)
        {
            // Lookups trim the id, as the LessonsId setter does for the ids the add methods store.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strLessonsId));
        }

        private TWbLessonsItem Locate(string strLessonsId)
        {
            int nIndex = IndexOf(strLessonsId);
            if (nIndex == -1)
                return null;

            return m_Items.Values[nIndex];
        }

		public bool IsExsitsLessons(string strLessonsId)
        {
            BeginRead();
            int nIndex = IndexOf(strLessonsId);
            EndRead();
            return nIndex != -1;
        }

        /// <summary>
        /// Creates and adds the item when the id is new, otherwise overwrites every field of the
        /// existing pooled object in place; the SortedList key itself is not changed on the modify
        /// path.
        /// </summary>
        public void AddOrModifyLessons(string strLessonsId, string strLessonsName, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, int nSortOrder ,CoBooleanType IsFail, DateTime ClassBeginDate, DateTime ClassEndDate)
        {
            BeginWrite();
            TWbLessonsItem lessons = Locate(strLessonsId);
            if (lessons == null)
            {
                lessons = new TWbLessonsItem();
                lessons.LessonsId = strLessonsId;
                lessons.LessonsName = strLessonsName;
                lessons.LessonsTime = LessonsTime;
                lessons.LessonsType = LessonsType;
                lessons.SortOrder = nSortOrder;
                lessons.IsFail = IsFail;
                lessons.ClassBeginDate = ClassBeginDate;
                lessons.ClassEndDate = ClassEndDate;
                m_Items.Add(lessons.LessonsId, lessons);
            }
            else
            {
                lessons.LessonsId = strLessonsId;
                lessons.LessonsName = strLessonsName;
                lessons.LessonsTime = LessonsTime;
                lessons.LessonsType = LessonsType;
                lessons.SortOrder = nSortOrder;
                lessons.IsFail = IsFail;
                lessons.ClassBeginDate = ClassBeginDate;
                lessons.ClassEndDate = ClassEndDate;
            }
            EndWrite();
        }

		/// <summary>
		/// Does nothing when the id is already pooled and leaves that item's fields as they were,
		/// unlike AddOrModifyLessons, which overwrites them.
		/// </summary>
		public void AddLessons(string strLessonsId, string strLessonsName, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, int nSortOrder, CoBooleanType IsFail, DateTime ClassBeginDate, DateTime ClassEndDate)
        {
            BeginWrite();
            if (IndexOf(strLessonsId) == -1)
            {
                TWbLessonsItem lessons = new TWbLessonsItem();
                lessons.LessonsId = strLessonsId;
                lessons.LessonsName = strLessonsName;
                lessons.LessonsTime = LessonsTime;
                lessons.LessonsType = LessonsType;
                lessons.SortOrder = nSortOrder;
                lessons.IsFail = IsFail;
                lessons.ClassBeginDate = ClassBeginDate;
                lessons.ClassEndDate = ClassEndDate;
                m_Items.Add(lessons.LessonsId, lessons);
            }
            EndWrite();
        }

		/// <summary>
		/// Ids that are not pooled are ignored rather than added.
		/// </summary>
		public void ModifyLessons(string strLessonsId, string strLessonsName, CoEnumerateInteger LessonsTime, CoEnumerateInteger LessonsType, int nSortOrder, CoBooleanType IsFail, DateTime ClassBeginDate, DateTime ClassEndDate)
        {
            BeginWrite();
            TWbLessonsItem lessons = Locate(strLessonsId);
            if (lessons != null)
            {
                lessons.LessonsId = strLessonsId;
                lessons.LessonsName = strLessonsName;
                lessons.LessonsTime = LessonsTime;
                lessons.LessonsType = LessonsType;
                lessons.SortOrder = nSortOrder;
                lessons.IsFail = IsFail;
                lessons.ClassBeginDate = ClassBeginDate;
                lessons.ClassEndDate = ClassEndDate;
            }
            EndWrite();
        }

		/// <summary>
		/// Removing an unknown id changes nothing.
		/// </summary>
		public void RemoveLessons(string strLessonsId)
        {
            BeginWrite();
            int nIndex = IndexOf(strLessonsId);
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }
            EndWrite();
        }

        /// <summary>
        /// 移除课程。
        /// </summary>
        /// <param name="LessonsIds">被移除课程的标识集合。</param>
        public void RemoveLessons(string[] LessonsIds)
        {
            // A null or empty array returns before the write pair is taken.
            if (LessonsIds == null)
                return;
            if (LessonsIds.Length == 0)
                return;

            BeginWrite();
             
                // IndexOf runs again for each id because RemoveAt shifts the positions of all
                // later entries; an id repeated in LessonsIds finds -1 the second time and is
                // skipped.
                for (int i = 0; i < LessonsIds.Length; i++)
                {
                    int nIndex = IndexOf(LessonsIds[i]);
                    if (nIndex != -1)
                        m_Items.RemoveAt(nIndex);
                }
            
            EndWrite();
        }

		/// <summary>
		/// Returns a Clone of the pooled item, or null for an unknown id.
		/// </summary>
		public TWbLessonsItem GetLessons(string strLessonsId)
        {
            BeginRead();
            TWbLessonsItem lessons = Locate(strLessonsId);
            if (lessons != null)
                lessons = (TWbLessonsItem)lessons.Clone();
            EndRead();
            return lessons;
        }

		public string GetLessonsName(string strLessonsId)
        {
            BeginRead();
            TWbLessonsItem lessons = Locate(strLessonsId);
            // An unknown id yields an empty string rather than null.
            string strName = lessons == null ? "" : lessons.LessonsName;
            EndRead();
            return strName;
        }

		public Dictionary<string, string> GetLessonsNames(string[] LessonsIds)
        {
            if (LessonsIds == null || LessonsIds.Length == 0)
                return new Dictionary<string, string>();

            // The ids pass through TCoStringSetAffair.PickStrings, and its results are used
            // directly as lookup and dictionary keys; if none remain, an empty dictionary is
            // returned without taking the read pair.
            StringCollection KeyCollection = TCoStringSetAffair.PickStrings(LessonsIds, true, true, true, true);
            if (KeyCollection.Count == 0)
                return new Dictionary<string, string>();

             Dictionary<string, string> resultCollection = new  Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < KeyCollection.Count; i++)
                if (m_Items.ContainsKey(KeyCollection[i]))
                    resultCollection.Add(KeyCollection[i], m_Items[KeyCollection[i]].LessonsName);
            EndRead();
            return resultCollection;
        }

        /// <summary>
        /// With bHaveFail false, items whose IsFail is CoBooleanType.True are dropped; with true,
        /// every item is kept. The clones are sorted by m_Comparer after EndRead and added to the
        /// dictionary in that sorted order, keyed by LessonsId.
        /// </summary>
        public Dictionary<string, string> GetLessonsNames(bool bHaveFail )
        {
            Dictionary<string,string> resultCollection = new Dictionary<string, string>();            
             BeginRead();
            List < TWbLessonsItem > lesseonsList = new List<TWbLessonsItem>();
            for(int nIndex = 0; nIndex < m_Items.Count; nIndex++)
            {
                TWbLessonsItem item = (TWbLessonsItem)m_Items.Values[nIndex].Clone();
                if( !bHaveFail && item.IsFail == CoBooleanType.True)
                    continue;
                lesseonsList.Add ( (TWbLessonsItem)m_Items.Values[nIndex].Clone());
            }

            EndRead();

            lesseonsList.Sort(m_Comparer);

            for(int nIndex = 0; nIndex < lesseonsList.Count; nIndex++)
                resultCollection.Add(lesseonsList[nIndex].LessonsId, lesseonsList[nIndex].LessonsName);

            return resultCollection;
          
        }

        /// <summary>
        /// A value whose integer form is -1 skips the filter and returns the result of
        /// GetLessons(); any other value keeps only items whose IsFail equals it exactly.
        /// </summary>
        public TWbLessonsItem[] GetLessons(CoBooleanType IsFail )
        {
            if ((int)IsFail == -1)
                return GetLessons();

            BeginRead();
            List < TWbLessonsItem > lesseonsList = new List<TWbLessonsItem>();
            for(int nIndex = 0; nIndex < m_Items.Count; nIndex++)
            {
                if (m_Items.Values[nIndex].IsFail == IsFail)
                    lesseonsList.Add((TWbLessonsItem)m_Items.Values[nIndex].Clone());
            }

            EndRead();

            lesseonsList.Sort(m_Comparer);

            return lesseonsList.ToArray();
        }

		/// <summary>
		/// Returns every pooled item as a clone, sorted by m_Comparer rather than by key; sorting
		/// happens after EndRead, and an empty pool gives an empty array.
		/// </summary>
		public TWbLessonsItem[] GetLessons()
        {
            List<TWbLessonsItem> itemlist = new List<TWbLessonsItem>();
            BeginRead();
            for (int nIndex = 0; nIndex < m_Items.Count; nIndex++)
                itemlist.Add((TWbLessonsItem)m_Items.Values[nIndex].Clone());
            EndRead();

            itemlist.Sort(m_Comparer);

            return itemlist.ToArray();
        }

        /// <summary>
        /// 获取指定课程们的详细信息。如果指定课程们中存在未实际在资料池记录的课程的标识，则返回的集合中将不包括与该标识对应的对象。
        /// 故而返回值中的实际数量可能会小于请求值。
        /// </summary>
        /// <param name="LessonsIds">课程标识的字符串数组；当该数组为空或包含内容实际为空时，返回空数组。</param>
        public TWbLessonsItem[] GetLessons(string[] LessonsIds)
        {
            if (LessonsIds == null || LessonsIds.Length == 0)
                return new TWbLessonsItem[0];

            StringCollection KeyCollection = TCoStringSetAffair.PickStrings(LessonsIds, true, true, true, true);
            if (KeyCollection.Count == 0)
                return new TWbLessonsItem[0];

            List<TWbLessonsItem> itemsList = new List<TWbLessonsItem>();
            BeginRead();
            // Unlike the other list readers, this result is not sorted: items come back in the
            // order of the picked ids, and unknown ids are skipped.
            for (int i = 0; i < KeyCollection.Count; i++)
            {
                TWbLessonsItem info = Locate(KeyCollection[i]);
                if (info != null)
                    itemsList.Add((TWbLessonsItem)info.Clone());
            }
            EndRead();

            return itemsList.ToArray();
        }

		public void Clear()
        {
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }

        /// <summary>
        /// A null source empties the pool and reports success. Otherwise ReadTeacherLessons is
        /// called before the write pair is taken; if it returns null, the method returns false and
        /// the pool is left as it was. Only a non-null set replaces the contents: the pool is
        /// cleared and refilled from each TBrTeacherLessons in set order.
        /// </summary>
        public bool Reset(IBmTeacherLessons Lessons)
        {
            if (Lessons == null)
            {
                BeginWrite();
                m_Items.Clear();
                EndWrite();
                return true;
            }
            TBrTeacherLessonsSet LessonsSet = Lessons.ReadTeacherLessons(null, null, null, null);
            if (LessonsSet == null)
                return false;

            BeginWrite();
            try
            {
                m_Items.Clear();
                for (int nIndex = 0; nIndex < LessonsSet.Count; nIndex++)
                {
                    TBrTeacherLessons lessons = LessonsSet[nIndex];
                    TWbLessonsItem item = new TWbLessonsItem();
                    item.LessonsId = lessons.LessonsId;
                    item.LessonsName = lessons.LessonsName;
                    item.LessonsTime = lessons.LessonsTime;
                    item.LessonsType = lessons.LessonsType;
                    item.SortOrder = lessons.SortOrder;
                    item.IsFail = lessons.IsFail;
                    item.ClassBeginDate = lessons.ClassBeginDate;
                    item.ClassEndDate = lessons.ClassEndDate;
                    // A duplicate id in the returned set makes Add throw after the pool has already
                    // been cleared; the finally below still releases the write lock.
                    m_Items.Add(TCoStringAffair.TrimString(lessons.LessonsId), item);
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
