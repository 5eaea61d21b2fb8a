/*
 * Keeps an in-memory table of city records keyed by integer serial ID in a SortedList. Every read
 * is bracketed by the inherited BeginRead/EndRead pair, and every change by BeginWrite/EndWrite.
 * Writers add, overwrite or remove records one key at a time or in a batch. Readers get counts,
 * sorted ID lists, names, or TWbCityItem objects produced by Clone rather than the stored
 * instances. The private IndexOf and Locate helpers take no lock themselves, and are only called
 * from code that already holds one.
 */
using System;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;
using System.Collections.Generic;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 本地内存数据池，保存城市信息有上下级关系
    /// </summary>
    public class TWbCityPool : TCoRwObject
    {
        /// <summary>
        /// Keyed by SerialID. SortedList keeps its keys in ascending order, which is the order that
        /// SerialIDs and GetCitys() return, and its IndexOfKey does a binary search.
        /// </summary>
        private SortedList<int, TWbCityItem> m_Items;
        private TCoChainVessel m_ChainVessel;
        private DateTime m_dtUpdateTime;

        #region 构造函数
        public TWbCityPool()
        {
            m_Items = new SortedList<int, TWbCityItem>();
            m_ChainVessel = new TCoChainVessel();
            // UpdateTime reads DateTime.MinValue until a caller assigns it; no method of the pool
            // sets it.
            m_dtUpdateTime = DateTime.MinValue;
        }
        #endregion

        #region 属性

        /// <summary>
        /// 数据池中城市总数
        /// </summary>
        public int CityCount
        {
            get
            {
                this.BeginRead();
                int lResult = m_Items.Count;
                this.EndRead();
                return lResult;
            }
        }

        /// <summary>
        /// 获取数据池中城市序列号（自动编号）
        /// </summary>
        public int[] SerialIDs
        {
            get
            {
                this.BeginRead();
                // The array is sized and filled under one read lock, so the count cannot change
                // between allocation and copy. IDs come out ascending: keys added as 30, 10, 20
                // are returned as 10, 20, 30.
                int[] result = new int[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    result[i] = m_Items.Keys[i];
                this.EndRead();
                return result;
            }
        }

        /// <summary>
        /// 最后更新时间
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

        #endregion

        #region 私有方法

        /// <summary>
        /// 根据城市序列号检索城市，如果未找到返回-1
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <returns></returns>
        private int IndexOf(int nSerialID)
        {
            // IndexOfKey returns -1 when the key is absent, so callers test for that value instead
            // of catching an exception.
            return m_Items.IndexOfKey(nSerialID);
        }

        /// <summary>
        /// 检索城市，如果未找到返回null
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <returns></returns>
        private TWbCityItem Locate(int nSerialID)
        {
            int lResult = IndexOf(nSerialID);
            if (lResult == -1)
                return null;
            // Values[index] is the stored instance itself. Public readers clone it before leaving
            // the lock, while the write methods change it in place.
            return m_Items.Values[lResult];
        }

        #endregion

        #region 内部池操作方法

        /// <summary>
        /// 判断城市是否存在
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <returns></returns>
        public bool IsExsitsCity(int nSerialID)
        {
            this.BeginRead();
            int lResult = IndexOf(nSerialID);
            this.EndRead();
            return lResult != -1;
        }

        /// <summary>
        /// 添加或修改一个城市
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <param name="strCityID"></param>
        /// <param name="strCityName"></param>
        /// <param name="strCityUpID"></param>
        /// <param name="nCityUpIDNumber"></param>
        /// <param name="strCityPath"></param>
        /// <param name="strCityType"></param>
        /// <param name="nCityTypeNumber"></param>
        /// <param name="strShortName"></param>
        /// <param name="strSpell"></param>
        /// <param name="strAreaID"></param>
        /// <param name="strPostCode"></param>
        /// <param name="IsFail"></param>
        public void AddOrModifyCity(int nSerialID, string strCityID, string strCityName, string strCityUpID, int nCityUpIDNumber, string strCityPath, string strCityType, int nCityTypeNumber, string strShortName, string strSpell, string strAreaID, string strPostCode, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // The lookup and the Add below happen under one write lock, so no other writer can
            // insert the same key in between and make SortedList.Add throw on a duplicate.
            TWbCityItem oItem = Locate(nSerialID);
            if (oItem == null)
            {
                oItem = new TWbCityItem();
                oItem.SerialID = nSerialID;
                oItem.CityID = strCityID;
                oItem.CityName = strCityName;
                oItem.CityUpID = strCityUpID;
                oItem.CityUpIDNumber = nCityUpIDNumber;
                oItem.CityPath = strCityPath;
                oItem.CityType = strCityType;
                oItem.CityTypeNumber = nCityTypeNumber;
                oItem.ShortName = strShortName;
                oItem.Spell = strSpell;
                oItem.AreaID = strAreaID;
                oItem.PostCode = strPostCode;
                oItem.IsFail = IsFail;
                m_Items.Add(oItem.SerialID, oItem);
            }
            else
            {
                // Reassigning SerialID keeps the list key and the item's SerialID equal, because
                // the record was found by that same key.
                oItem.SerialID = nSerialID;
                oItem.CityID = strCityID;
                oItem.CityName = strCityName;
                oItem.CityUpID = strCityUpID;
                oItem.CityUpIDNumber = nCityUpIDNumber;
                oItem.CityPath = strCityPath;
                oItem.CityType = strCityType;
                oItem.CityTypeNumber = nCityTypeNumber;
                oItem.ShortName = strShortName;
                oItem.Spell = strSpell;
                oItem.AreaID = strAreaID;
                oItem.PostCode = strPostCode;
                oItem.IsFail = IsFail;
            }
            this.EndWrite();
        }

        /// <summary>
        /// 添加一个城市
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <param name="strCityID"></param>
        /// <param name="strCityName"></param>
        /// <param name="strCityUpID"></param>
        /// <param name="nCityUpIDNumber"></param>
        /// <param name="strCityPath"></param>
        /// <param name="strCityType"></param>
        /// <param name="nCityTypeNumber"></param>
        /// <param name="strShortName"></param>
        /// <param name="strSpell"></param>
        /// <param name="strAreaID"></param>
        /// <param name="strPostCode"></param>
        /// <param name="IsFail"></param>
        public void AddCity(int nSerialID, string strCityID, string strCityName, string strCityUpID, int nCityUpIDNumber, string strCityPath, string strCityType, int nCityTypeNumber, string strShortName, string strSpell,string strAreaID, string strPostCode,CoBooleanType IsFail)
        {
            this.BeginWrite();
            // An existing serial ID makes the call a silent no-op: the stored record is kept
            // unchanged and the new values are dropped.
            if (IndexOf(nSerialID) == -1)
            {
                TWbCityItem oItem = new TWbCityItem();
                oItem.SerialID = nSerialID;
                oItem.CityID = strCityID; 
                oItem.CityName = strCityName; 
                oItem.CityUpID = strCityUpID; 
                oItem.CityUpIDNumber = nCityUpIDNumber; 
                oItem.CityPath = strCityPath; 
                oItem.CityType = strCityType; 
                oItem.CityTypeNumber = nCityTypeNumber; 
                oItem.ShortName = strShortName; 
                oItem.Spell = strSpell;
                oItem.AreaID = strAreaID;
                oItem.PostCode = strPostCode; 
                oItem.IsFail = IsFail;
                m_Items.Add(oItem.SerialID, oItem);
            }
            this.EndWrite();
        }

        /// <summary>
        /// 修改城市
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <param name="strCityID"></param>
        /// <param name="strCityName"></param>
        /// <param name="strCityUpID"></param>
        /// <param name="nCityUpIDNumber"></param>
        /// <param name="strCityPath"></param>
        /// <param name="strCityType"></param>
        /// <param name="nCityTypeNumber"></param>
        /// <param name="strShortName"></param>
        /// <param name="strSpell"></param>
        /// <param name="strAreaID"></param>
        /// <param name="strPostCode"></param>
        /// <param name="IsFail"></param>
        public void ModifyCity(int nSerialID, string strCityID, string strCityName, string strCityUpID, int nCityUpIDNumber, string strCityPath, string strCityType, int nCityTypeNumber, string strShortName, string strSpell,string strAreaID, string strPostCode, CoBooleanType IsFail)
        {
            this.BeginWrite();
            TWbCityItem oItem = Locate(nSerialID);
            // A serial ID that is not in the pool is ignored; unlike AddOrModifyCity, no record is
            // created.
            if (oItem != null)
            {
                oItem.SerialID = nSerialID;
                oItem.CityID = strCityID; 
                oItem.CityName = strCityName;
                oItem.CityUpID = strCityUpID; 
                oItem.CityUpIDNumber = nCityUpIDNumber; 
                oItem.CityPath = strCityPath;
                oItem.CityType = strCityType;
                oItem.CityTypeNumber = nCityTypeNumber; 
                oItem.ShortName = strShortName;
                oItem.Spell = strSpell;
                oItem.AreaID = strAreaID;
                oItem.PostCode = strPostCode; 
                oItem.IsFail = IsFail;
            }
            this.EndWrite();
        }

        /// <summary>
        /// 移除城市信息
        /// </summary>
        /// <param name="nSerialID"></param>
        public void RemoveCity(int nSerialID)
        {
            this.BeginWrite();
            int lResult = IndexOf(nSerialID);
            if (lResult != -1)
            {
                // RemoveAt uses the index found under the same write lock, so it points at the
                // matched entry.
                m_Items.RemoveAt(lResult);
            }
            this.EndWrite();
        }

        /// <summary>
        /// 移除城市信息
        /// </summary>
        /// <param name="keys"></param>
        public void RemoveCity(int[] keys)
        {
            // Null or empty input returns before the write lock is taken.
            if (keys == null) return;
            if (keys.Length == 0) return;
            this.BeginWrite();
            for (int i = 0; i < keys.Length; i++)
            {
                // The index is looked up again for every key because each RemoveAt shifts later
                // entries down. A repeated key finds -1 the second time and is skipped, so keys
                // {5, 5} remove one record.
                int j = IndexOf(keys[i]);
                if (j != -1)
                    m_Items.RemoveAt(j);
            }
            this.EndWrite();
        }

        /// <summary>
        /// 根据城市序列号获取城市信息 
        /// </summary>
        /// <param name="nSerialID">城市序列号</param>
        /// <returns></returns>
        public TWbCityItem GetCity(int nSerialID)
        {
            this.BeginRead();
            TWbCityItem oResult = Locate(nSerialID);
            if (oResult != null)
                oResult = (TWbCityItem)oResult.Clone();
            this.EndRead();
            return oResult;
        }

        /// <summary>
        /// 根据序列号获取城市名称
        /// </summary>
        /// <param name="nSerialID"></param>
        /// <returns></returns>
        public string GetCityName(int nSerialID)
        {
            this.BeginRead();
            TWbCityItem oItem = Locate(nSerialID);
            // A missing ID yields an empty string, which callers cannot tell apart from a city
            // whose stored name is empty.
            string strResult = (oItem == null) ? "" : oItem.CityName;
            this.EndRead();
            return strResult;
        }

        /// <summary>
        /// Null or empty keys return a fresh empty dictionary without taking the read lock.
        /// </summary>
        public Dictionary<int, string> GetCityNames(int[] keys)
        {
            // Only known IDs are added. A duplicate ID in keys gives a single entry.
            if (keys == null || keys.Length <= 0) return new Dictionary<int, string>();
            Dictionary<int, string> oResult = new Dictionary<int, string>();
            this.BeginRead();
            for (int i = 0; i < keys.Length; i++)
            {
                // ContainsKey guards the SortedList indexer, which would throw
                // KeyNotFoundException for an unknown ID.
                if (m_Items.ContainsKey(keys[i]))
                    oResult[keys[i]] = m_Items[keys[i]].CityName;
            }
            this.EndRead();
            return oResult;
        }

        /// <summary>
        /// 获取指定城市有效性
        /// </summary>
        /// <param name="IsFail"></param>
        /// <returns></returns>
        public TWbCityItem[] GetCitys(CoBooleanType IsFail)
        {
            // CoBooleanType.Unknown means no filter and returns every city through GetCitys(). Any
            // other value keeps only the records whose IsFail equals it exactly.
            if (IsFail == CoBooleanType.Unknown)
                return GetCitys();
            this.BeginRead();
            List<TWbCityItem> oResult = new List<TWbCityItem>();
            for (int i = 0; i < m_Items.Count; i++)
                if (m_Items.Values[i].IsFail == IsFail)
                    oResult.Add((TWbCityItem)m_Items.Values[i].Clone());
            this.EndRead();
            return oResult.ToArray();
        }

        public TWbCityItem[] GetCitys()
        {
            this.BeginRead();
            // Sized from Count under the read lock, so every slot is filled; an empty pool returns
            // a zero-length array.
            TWbCityItem[] oResult = new TWbCityItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                oResult[i] = (TWbCityItem)m_Items.Values[i].Clone();
            this.EndRead();
            return oResult;
        }

        /// <summary>
        /// 获取指定的城市
        /// </summary>
        /// <param name="keys">条件</param>
        /// <returns></returns>
        public TWbCityItem[] GetCitys(int[] keys)
        {
            if (keys == null || keys.Length <= 0) return new TWbCityItem[0];
            List<TWbCityItem> lst = new List<TWbCityItem>();
            this.BeginRead();
            // Results follow the order of keys, not serial order, and unknown keys are skipped.
            // Unlike GetCityNames, a repeated key adds another clone: keys {7, 3, 7} with all of
            // them present return three items in that order.
            for (int i = 0; i < keys.Length; i++)
            {
                TWbCityItem o = this.Locate(keys[i]);
                if (o != null)
                    lst.Add((TWbCityItem)o.Clone());
            }
            this.EndRead();
            return lst.ToArray();
        }

        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void Clear()
        {
            this.BeginWrite();
            // Only the records are removed; UpdateTime keeps its value.
            m_Items.Clear();
            this.EndWrite();
        }
        #endregion
    }
}
