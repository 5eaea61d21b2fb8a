/*
 * Keeps an in-memory table of country entries, sorted and keyed by country code, and guards it
 * with the reader/writer lock from TCoRwObject. Each public member that touches m_Items brackets
 * the access with BeginRead/EndRead or BeginWrite/EndWrite. The private helpers IndexOf and Locate
 * take no lock and are called only while their caller holds one. Lookups pass the code through
 * TrimString before searching. The getters hand out clones of the stored items, so changing a
 * returned item does not change the pool.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.Country
{
    /// <summary>
    /// 国家池。
    /// </summary>
    public class TWbCountryPool : TCoRwObject
    {
        /// <summary>
        /// 私有成员：用来保存数据的条目映射。
        /// </summary>
        private SortedList<string, TWbCountryItem> m_Items;

        /// <summary>
        /// 私有成员：用来保存超时链的顶点。
        /// </summary>
        private TCoChainVessel m_ChainVessel;

        /// <summary>
        /// 私有成员：保存池的最近更新时间的时间戳。
        /// </summary>
        private DateTime m_dtUpdateTime;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TWbCountryPool()
        {
            // SortedList keeps its keys ordered, so IndexOfKey can search by key and CountryCodes
            // comes out in key order.
            m_Items = new SortedList<string, TWbCountryItem>();
            m_ChainVessel = new TCoChainVessel();
            // UpdateTime reads as DateTime.MinValue until a caller assigns it.
            m_dtUpdateTime = DateTime.MinValue;
        }

        /// <summary>
        /// 公开属性：该池中存储的国家数量。
        /// </summary>
        public int CountryCount
        {
            get
            {
                // The read lock keeps the count from being read while a writer is changing the
                // list.
                BeginRead();
                int result = m_Items.Count;
                EndRead();

                return result;
            }
        }

        /// <summary>
        /// 公开属性：该池中已存储的所有国家的地区代码的串集。
        /// </summary>
        public string[] CountryCodes
        {
            get
            {
                StringCollection result = new StringCollection();

                BeginRead();
                // The array is sized and filled under one read lock, so it is a snapshot in the
                // list's sorted key order that later adds or removes do not change.
                string[] strCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    strCodes[i] = m_Items.Keys[i];
                EndRead();

                return strCodes;
            }
        }

        /// <summary>
        /// 公开属性：(get)池的最近更新时间。 
        ///          (set)设置池的最近更新时间的时间戳。
        /// </summary>
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        #region 公开方法：添加/修改、添加、修改、删除、获取

        /// <summary>
        /// 私有方法：获取某地区代码的地区在列表中的下标。
        /// </summary>
        /// <param name="strCountryCode">地区代码。</param>
        /// <returns>-1或地区项的下标值。</returns>
        private int IndexOf(string strCountryCode)
        {
            // IndexOfKey returns -1 for an absent key, and callers test for that value. No lock is
            // taken here; each caller already holds one.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strCountryCode));
        }

        /// <summary>
        /// 私有方法：在国家池中查找符合地区代码的地区项。
        /// </summary>
        /// <param name="strCountryCode">指定的地区代码。</param>
        /// <returns>TWbCountryItem类实例。</returns>
        private TWbCountryItem Locate(string strCountryCode)
        {
            int index = IndexOf(strCountryCode);
            if (index == -1)
                return null;

            // Returns the stored instance itself, not a copy, so callers that change it change the
            // pool entry directly; the modify paths rely on this.
            return m_Items.Values[index];
        }

        /// <summary>
        /// 公开方法：该地区代码的地区是否在地区池中存在。
        /// </summary>
        /// <param name="strCountryCode">地区代码。</param>
        /// <returns>true表示存在，false表示不存在。</returns>
        public Boolean IsExsitsCountry(string strCountryCode)
        {
            BeginRead();
            int index = IndexOf(strCountryCode);
            EndRead();

            // The lock is already released here, so the answer reflects the pool at the moment of
            // the check only.
            return index == -1 ? false : true;
        }

        /// <summary>
        /// 公开方法：添加或修改指定的国家项。
        /// </summary>
        /// <param name="strCountryCode">已存储的地区代码。</param>
        /// <param name="strCountryName">国家名称。</param>
        /// <param name="strEnglishName">国家英文名称。</param>
        /// <param name="strShortName">国家简称。</param>
        /// <param name="IsFail">失效</param>
        public void AddOrModifyCountry(string strCountryCode, string strCountryName, string strEnglishName,
            string strShortName, CoBooleanType IsFail)
        {
            // The lookup and the insert or update run under one write lock, so two callers adding
            // the same code cannot both find it missing.
            BeginWrite();

            TWbCountryItem item = Locate(strCountryCode);
            if (item == null)
            {
                item = new TWbCountryItem();
                item.CountryCode = strCountryCode;
                item.CountryName = strCountryName;
                item.EnglishName=strEnglishName;
                item.ShortName = strShortName;
                item.IsFail = IsFail;
                // Reached only when Locate found nothing under this lock, so Add does not meet an
                // existing key.
                m_Items.Add(item.CountryCode, item);
            }
            else
            {
                // Updates the stored item in place; the list key stays the one it was first stored
                // under.
                item.CountryCode = strCountryCode;
                item.CountryName = strCountryName;
                item.EnglishName = strEnglishName;
                item.ShortName = strShortName;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        /// <summary>
        /// 公开方法：添加指定的国家项。
        /// </summary>
        /// <param name="strCountryCode">新的地区代码。</param>
        /// <param name="strCountryName">国家名称。</param>
        /// <param name="strEnglishName">国家英文名称。</param>
        /// <param name="strShortName">国家简称。</param>
        /// <param name="IsFail">失效</param>
        public void AddCountry(string strCountryCode, string strCountryName, string strEnglishName,
            string strShortName, CoBooleanType IsFail)
        {
            BeginWrite();
            // If the code already exists, nothing is changed and nothing is reported.
            if (IndexOf(strCountryCode) == -1)
            {
                TWbCountryItem item = new TWbCountryItem();
                item.CountryCode = strCountryCode;
                item.CountryName = strCountryName;
                item.EnglishName = strEnglishName;
                item.ShortName = strShortName;
                item.IsFail = IsFail;
                m_Items.Add(item.CountryCode, item);
            }
            EndWrite();
        }

        /// <summary>
        /// 公开方法：修改指定的地区项。
        /// </summary>
        /// <param name="strCountryCode">已存储的地区代码。</param>
        /// <param name="strCountryName">国家名称。</param>
        /// <param name="strEnglishName">国家英文名称。</param>
        /// <param name="strShortName">国家简称。</param>
        /// <param name="IsFail">失效</param>
        public void ModifyCountry(string strCountryCode, string strCountryName, string strEnglishName,
            string strShortName, CoBooleanType IsFail)
        {
            BeginWrite();

            // A code that is not in the pool is ignored without error.
            TWbCountryItem item = Locate(strCountryCode);
            if (item != null)
            {
                item.CountryCode = strCountryCode;
                item.CountryName = strCountryName;
                item.EnglishName = strEnglishName;
                item.ShortName = strShortName;
                item.IsFail = IsFail;
            }

            EndWrite();
        }

        /// <summary>
        /// 公开方法：删除指定的地区代码的地区项。
        /// </summary>
        /// <param name="strCountryCode">已存储的地区代码。</param>
        public void RemoveCountry(string strCountryCode)
        {
            BeginWrite();

            // The index is found and removed under the same write lock, so it cannot go stale
            // between the two steps.
            int index = IndexOf(strCountryCode);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }

            EndWrite();
        }

        /// <summary>
        /// 公开方法：删除一组指定的地区代码的地区项。
        /// </summary>
        /// <param name="CountryCodes">已存储的地区代码。</param>
        public void RemoveCountry(string[] CountryCodes)
        {
            // Null or empty input returns before the lock is taken.
            if (CountryCodes == null)
                return;
            if (CountryCodes.Length == 0)
                return;

            BeginWrite();
            for (int i = 0; i < CountryCodes.Length; i++)
            {
                // Each code is looked up after the earlier removals, so absent or repeated codes
                // find -1 and are skipped; for example, ["CN","CN"] removes one entry.
                int index = IndexOf(CountryCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// 公开方法：获取一个指定地区代码的国家项的克隆。
        /// </summary>
        /// <param name="strCountryCode">已存储的地区代码。</param>
        /// <returns>TWbCountryItem类实例。</returns>
        public TWbCountryItem GetCounry(string strCountryCode)
        {
            BeginRead();

            // The clone is made inside the read lock so it cannot catch a half-done modify; a
            // missing code returns null.
            TWbCountryItem item = Locate(strCountryCode);
            if (item != null)
                item = (TWbCountryItem)item.Clone();

            EndRead();

            return item;
        }

        /// <summary>
        /// 公开方法：获取一个指定地区代码的国家名称。
        /// </summary>
        /// <param name="strCountryCode">已存储的地区代码。</param>
        /// <returns>国家名称。</returns>
        public string GetCountryName(string strCountryCode)
        {
            BeginRead();
            TWbCountryItem item = Locate(strCountryCode);
            // A missing code yields an empty string, not null.
            string result = item == null ? "" : item.CountryName;
            EndRead();
            return result;
        }

        /// <summary>
        /// 公开方法：获取指定一组地区代码的地区名称。
        /// </summary>
        /// <param name="CountryCodes">已存储的地区代码的数组。</param>
        /// <returns>Dictionary类实例。</returns>
        public Dictionary<string, string> GetCountryNames(string[] CountryCodes)
        {
            // Null or empty input gives an empty dictionary rather than null.
            if (CountryCodes == null || CountryCodes.Length == 0)
                return new Dictionary<string, string>();

            /* 生成一个编码集合。 */
            StringCollection codes = TCoStringSetAffair.PickStrings(
                CountryCodes, true, true, true, true);
            // If PickStrings leaves no usable codes, the lock is not taken.
            if (codes.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> dic = new Dictionary<string, string>();
            BeginRead();

            for (int i = 0; i < codes.Count; i++)
            {
                // PickStrings has trimmed the codes, so ContainsKey finds what IndexOf finds. Codes
                // absent from the pool are left out of the dictionary.
                if (m_Items.ContainsKey(codes[i]))
                    dic.Add(codes[i], m_Items[codes[i]].CountryName);
            }

            EndRead();

            return dic;
        }

        /// <summary>
        /// 公开方法：获取国家池中的所有国家的克隆。
        /// </summary>
        /// <param name="IsFail">失效</param>
        /// <returns>TWbCountryItem类实例数组。</returns>
        public TWbCountryItem[] GetCountries(CoBooleanType IsFail)
        {
            /* 如果 IsFail 为缺省值 Any 则返回所有地区 */
            if (IsFail == CoBooleanType.Unknown)
                return GetCountries();

            // CoBooleanType.Unknown above means no filter; any other value keeps only items whose
            // IsFail equals it exactly, cloned under the read lock.
            BeginRead();
            List<TWbCountryItem> result = new List<TWbCountryItem>();

            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    result.Add((TWbCountryItem)m_Items.Values[i].Clone());
            }

            EndRead();

            return result.ToArray();
        }

        /// <summary>
        /// 公开方法：获取国家池中的所有国家的克隆。
        /// </summary>
        /// <returns>TWbCountryItem类实例数组。</returns>
        public TWbCountryItem[] GetCountries()
        {
            BeginRead();

            // The array is sized and filled under the same read lock, so no writer can change
            // Count between the two steps.
            TWbCountryItem[] resultes = new TWbCountryItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                resultes[i] = (TWbCountryItem)m_Items.Values[i].Clone();

            EndRead();
            return resultes;
        }

        /// <summary>
        /// 公开方法：获取指定一组地区代码的地区项。
        /// </summary>
        /// <param name="CountryCodes">已存储的地区代码的数组。</param>
        /// <returns>TWbCountryItem类实例数组。</returns>
        public TWbCountryItem[] GetCountries(string[] CountryCodes)
        {
            // Null or empty input gives an empty array rather than null.
            if (CountryCodes == null || CountryCodes.Length == 0)
                return new TWbCountryItem[0];

            /* 生成一个编码集合 */
            StringCollection codes = TCoStringSetAffair.PickStrings(
                CountryCodes, true, true, true, true);
            if (codes.Count == 0)
                return new TWbCountryItem[0];

            List<TWbCountryItem> result = new List<TWbCountryItem>();
            BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                // Locate applies TrimString again. Codes that are not in the pool are skipped, so
                // the result follows the order of codes and may be shorter than the input.
                TWbCountryItem item = Locate(codes[i]);
                if (item != null)
                    result.Add((TWbCountryItem)item.Clone());
            }
            EndRead();

            return result.ToArray();
        }

        /// <summary>
        /// 公开方法：清空国家池。
        /// </summary>
        public void Clear()
        {
            // Clears all entries under the write lock; UpdateTime is left as it was.
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }

        #endregion
    }
}
