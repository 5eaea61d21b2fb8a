/*
 * Keeps an in-memory set of holiday items keyed by holiday code in a SortedList, so every
 * enumeration comes back in ascending code order. Every read of the list sits inside the base
 * class's BeginRead/EndRead pair and every change inside BeginWrite/EndWrite, so callers never
 * lock on their own. Lookups go through IndexOf and Locate, which run only while a caller already
 * holds one of those sections. Items leave the pool only as clones or single copied values, so
 * callers never hold a live stored item.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.Holidays
{
    /// <summary>
    /// 集体的实例对象池, 在这个池里面所有的实例对象按照实例代码从小到大排列
    /// </summary>
    public class TWbHolidaysPool : TCoRwObject
    {
        /// <summary>
        /// 其内部对象
        /// </summary>
        private SortedList<string, TWbHolidaysItem> m_Items;

        /// <summary>
        /// 其内部连表
        /// </summary>
        private TCoChainVessel m_ChainVessel;

        /// <summary>
        /// 更新时间
        /// </summary>
        private DateTime m_dtUpdateTime;

        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbHolidaysPool()
            : base()
        {
            // The list is keyed by the code as stored on the item, and all lookups compare against
            // that key.
            m_Items = new SortedList<string, TWbHolidaysItem>();
            m_ChainVessel = new TCoChainVessel();
            // MinValue marks a pool that has no recorded update yet; nothing in this class sets it
            // later except the UpdateTime setter.
            m_dtUpdateTime = DateTime.MinValue;
        }

        #region 属性成分
        /// <summary>
        /// 得到实例对象的个数
        /// </summary>
        public int HolidaysCount
        {
            get
            {
                // The count is read inside the read section so it cannot be taken while a writer
                // is halfway through a change.
                BeginRead();
                int iResult = m_Items.Count;
                EndRead();
                return iResult;
            }
        }

        /// <summary>
        /// 得到实例对象的代码
        /// </summary>
        public string[] HolidaysCodes
        {
            get
            {
                BeginRead();
                // The array is sized and filled in one read section, so its length always matches
                // the number of keys copied.
                string[] strResults = new string[m_Items.Count];
                for (int iCursor = 0; iCursor < m_Items.Count; iCursor++)
                    strResults[iCursor] = m_Items.Keys[iCursor];
                EndRead();

                return strResults;
            }
        }

        /// <summary>
        /// 最后一次更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            // Unlike the other members, this getter and setter run outside the read and write
            // sections.
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }
        #endregion

        #region 内部功能函数

        /// <summary>
        /// 定位符. 定位成功返回实例代码索引号,不成功则返回-1
        /// </summary>
        private int IndexOf(string strHolidaysCode)
        {
            // The code is passed through TCoStringAffair.TrimString before lookup, so a lookup
            // matches the stored key only when both went through the same normalisation; the
            // result is the position in the sorted list, or -1.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strHolidaysCode));
        }

        /// <summary>
        /// 定位实例对象,它是对IndexOf(string strHolidaysCode)的包装.定位失败将返回null值
        /// </summary>
        private TWbHolidaysItem Locate(string strHolidaysCode)
        {
            int Index = IndexOf(strHolidaysCode);

            if (Index == -1)
                return null;
            else
                return m_Items.Values[Index];
        }
        #endregion 

        #region 公共的功能函数

        /// <summary>
        /// 是否存在某实例对象
        /// </summary>
        public bool IsExsitsHolidays(string strHolidaysCode)
        {
            BeginRead();
            // Only the index is needed, so no item is touched or copied.
            int Index = IndexOf(strHolidaysCode);
            EndRead();

            return (Index != -1);
        }

        /// <summary>
        ///  基于实例代码增加或修改实例对象
        /// </summary>
        public void AddOrModifyHolidays(string strHolidaysCode, string strHolidaysName, DateTime dteStartDate,
            DateTime dteEndDate, CoEnumerateInteger HolidaysType, CoBooleanType IsFail)
        {
            BeginWrite();
            // Lookup and insert happen in the same write section, so two callers adding the same
            // code cannot both miss it and insert twice.
            TWbHolidaysItem Holidays = Locate(strHolidaysCode);
            if (Holidays == null)
            {
                Holidays = new TWbHolidaysItem();
                Holidays.HolidaysCode = strHolidaysCode;
                Holidays.HolidaysName = strHolidaysName;
                Holidays.StartDate = dteStartDate;
                Holidays.EndDate = dteEndDate;
                Holidays.HolidaysType = HolidaysType;
                Holidays.IsFail = IsFail;
                // The key is the code as the setter trimmed it, and the sorted list keeps keys in
                // ascending order.
                m_Items.Add(Holidays.HolidaysCode, Holidays);
            }
            else
            {
                // On an existing item the code is assigned again, but its key in m_Items is not
                // changed, so the item stays at the position it was first inserted under.
                Holidays.HolidaysCode = strHolidaysCode;
                Holidays.HolidaysName = strHolidaysName;
                Holidays.StartDate = dteStartDate;
                Holidays.EndDate = dteEndDate;
                Holidays.HolidaysType = HolidaysType;
                Holidays.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 增加一个实例.
        /// </summary>
        public void AddHolidays(string strHolidaysCode, string strHolidaysName, DateTime dteStartDate,
            DateTime dteEndDate, CoEnumerateInteger HolidaysType, CoBooleanType IsFail)
        {
            BeginWrite();
            // If the code is already present the call does nothing at all: no exception and no
            // update of the existing item.
            if (IndexOf(strHolidaysCode) == -1)
            {
                TWbHolidaysItem Holidays = new TWbHolidaysItem();
                Holidays.HolidaysCode = strHolidaysCode;
                Holidays.HolidaysName = strHolidaysName;
                Holidays.StartDate = dteStartDate;
                Holidays.EndDate = dteEndDate;
                Holidays.HolidaysType = HolidaysType;
                Holidays.IsFail = IsFail;
                m_Items.Add(Holidays.HolidaysCode, Holidays);
            }
            EndWrite();
        }

        /// <summary>
        /// 修改实例对象内容
        /// </summary>
        public void ModifyHolidays(string strHolidaysCode, string strHolidaysName, DateTime dteStartDate,
            DateTime dteEndDate, CoEnumerateInteger HolidaysType, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbHolidaysItem Holidays = Locate(strHolidaysCode);
            // A missing code is ignored silently, so this never adds an item.
            if (Holidays != null)
            {
                Holidays.HolidaysCode = strHolidaysCode;
                Holidays.HolidaysName = strHolidaysName;
                Holidays.StartDate = dteStartDate;
                Holidays.EndDate = dteEndDate;
                Holidays.HolidaysType = HolidaysType;
                Holidays.IsFail = IsFail;
            }

            EndWrite();
        }

        /// <summary>
        /// 移除一个实例对象
        /// </summary>
        public void RemoveHolidays(string strHolidaysCode)
        {
            BeginWrite();

            int Index = IndexOf(strHolidaysCode);
            if (Index != -1 )
            {
                // RemoveAt uses the index just found inside the same write section, so it cannot
                // point at a different item.
                m_Items.RemoveAt(Index);
            }

            EndWrite();
        }

        /// <summary>
        /// 成批量地移除实例对象
        /// </summary>
        public void RemoveHolidays(string[] HolidaysCodes)
        {
            // Null and empty input return before the write section is entered.
            if (HolidaysCodes == null)
                return;

            if (HolidaysCodes.Length == 0)
                return;

            BeginWrite();

            for (int Index = 0; Index < HolidaysCodes.Length; Index++)
            {
                // The index is looked up again for each code, so earlier removals that shift
                // positions do not matter, and a code listed twice is removed once and then found
                // missing (-1).
                int EntityIndex = IndexOf(HolidaysCodes[Index]);
                if (EntityIndex != -1  )
                    m_Items.RemoveAt(EntityIndex);
            }

            EndWrite();
        }
        /// <summary>
        /// 得到某个实例对象
        /// </summary>
        public TWbHolidaysItem GetHolidays(string strHolidaysCode)
        {
            BeginRead();
            TWbHolidaysItem Holidays = Locate(strHolidaysCode);
            if (Holidays != null)
                Holidays = (TWbHolidaysItem)Holidays.Clone();
            EndRead();

            return Holidays;
        }
        /// <summary>
        /// 得到某个Holidays名称 2010/3/11 11:38
        /// </summary>
        public string GetHolidaysName(string strHolidaysCode)
        {
            BeginRead();
            TWbHolidaysItem entity = Locate(strHolidaysCode);
            // A missing code yields an empty string rather than null, so callers cannot tell a
            // missing item from one with an empty name.
            string HolidaysName = entity == null ? "" : entity.HolidaysName;
            EndRead();

            return HolidaysName;
        }

        /// <summary>
        /// 获取多个实例对象的名称 2010/3/11 13:31
        /// </summary>
        public Dictionary<string, string> GetHolidaysNames(string[] HolidaysCodes)
        {
            if (HolidaysCodes == null || HolidaysCodes.Length == 0)
                return new Dictionary<string, string>();
            // The codes are filtered through PickStrings before any lock is taken, and an empty
            // result returns an empty dictionary.
            StringCollection HolidaysCodeSet = TCoStringSetAffair.PickStrings(HolidaysCodes, true, true, true, true);
            if (HolidaysCodeSet.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> Holidayses = new Dictionary<string, string>();
            BeginRead();
            for (int iCursor = 0; iCursor < HolidaysCodeSet.Count; iCursor++)
            {
                // The picked string is used directly with ContainsKey and the indexer instead of
                // going through IndexOf and its trimming.
                if (m_Items.ContainsKey(HolidaysCodeSet[iCursor]))
                    Holidayses.Add(HolidaysCodeSet[iCursor], m_Items[HolidaysCodeSet[iCursor]].HolidaysName);
            }
            EndRead();
            return Holidayses;
        }

        /// <summary>
        /// 得到实例对象集合
        /// </summary>
        public TWbHolidaysItem[] GetHolidayses(CoBooleanType IsFail)
        {
            // Unknown means "do not filter on IsFail", so the call falls through to the unfiltered
            // overload.
            if (IsFail == CoBooleanType.Unknown)
                return GetHolidayses();
            BeginRead();
            List<TWbHolidaysItem> ArrayList = new List<TWbHolidaysItem>();
            for (int Index = 0; Index < m_Items.Count; Index++)
            {
                if (m_Items.Values[Index].IsFail == IsFail)
                    ArrayList.Add((TWbHolidaysItem)m_Items.Values[Index].Clone());
            }
            EndRead();
            return ArrayList.ToArray();
        }
        /// <summary>
        /// 得到实例对象集合
        /// </summary>
        public TWbHolidaysItem[] GetHolidayses(CoEnumerateInteger HolidaysType, CoBooleanType IsFail)
        {
            // With IsFail Unknown only the type filter applies, by delegating to the
            // single-argument overload.
            if (IsFail == CoBooleanType.Unknown)
                return GetHolidayses(HolidaysType);
            BeginRead();
            List<TWbHolidaysItem> ArrayList = new List<TWbHolidaysItem>();
            for (int Index = 0; Index < m_Items.Count; Index++)
            {
                // Both the type and the IsFail value must match; either one differing excludes the
                // item.
                if (m_Items.Values[Index].HolidaysType == HolidaysType
                    && m_Items.Values[Index].IsFail == IsFail)
                    ArrayList.Add((TWbHolidaysItem)m_Items.Values[Index].Clone());
            }
            EndRead();
            return ArrayList.ToArray();
        }
        /// <summary>
        /// 得到实例对象集合
        /// </summary>
        public TWbHolidaysItem[] GetHolidayses(CoEnumerateInteger HolidaysType)
        {

            BeginRead();
            List<TWbHolidaysItem> ArrayList = new List<TWbHolidaysItem>();
            for (int Index = 0; Index < m_Items.Count; Index++)
            {
                if (m_Items.Values[Index].HolidaysType == HolidaysType)
                    ArrayList.Add((TWbHolidaysItem)m_Items.Values[Index].Clone());
            }
            EndRead();
            return ArrayList.ToArray();
        }
        /// <summary>
        /// 得到实例对象集合
        /// </summary>
        public TWbHolidaysItem[] GetHolidayses()
        {
            BeginRead();
            // The array is sized inside the read section, so its length equals the count of items
            // cloned into it.
            TWbHolidaysItem[] ArrayList = new TWbHolidaysItem[m_Items.Count];

            for (int Index = 0; Index < m_Items.Count; Index++)
                ArrayList[Index] = (TWbHolidaysItem)m_Items.Values[Index].Clone();

            EndRead();

            return ArrayList;
        }
        /// <summary>
        /// 得到实例对象集合
        /// </summary>
        public TWbHolidaysItem[] GetHolidayses(string[] HolidaysCodes)
        {
            if (HolidaysCodes == null || HolidaysCodes.Length == 0)
                return new TWbHolidaysItem[0];
            // As in GetHolidaysNames, an empty picked set returns an empty array without taking
            // the read lock.
            StringCollection HolidaysCodeSet = TCoStringSetAffair.PickStrings(HolidaysCodes, true, true, true, true);
            if (HolidaysCodeSet.Count == 0)
                return new TWbHolidaysItem[0];
            List<TWbHolidaysItem> Holidayses = new List<TWbHolidaysItem>();
            BeginRead();
            for (int iCursor = 0; iCursor < HolidaysCodeSet.Count; iCursor++)
            {
                // The result follows the order of the picked set, not key order, and codes not
                // found are skipped. For example, if the set yields "C", "B", "A" and the pool
                // holds only A and C, the result is clones of C then A.
                TWbHolidaysItem Holidays = Locate(HolidaysCodeSet[iCursor]);
                if (Holidays != null)
                    Holidayses.Add((TWbHolidaysItem)Holidays.Clone());
            }
            EndRead();
            return Holidayses.ToArray();
        }

        /// <summary>
        /// 清除所有的实例代码
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            // Only the items are cleared; UpdateTime keeps its last value.
            m_Items.Clear();
            EndWrite();
        }
        #endregion 
    }
}
