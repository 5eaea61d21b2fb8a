/*
 * Keeps an in-memory pool of user space comparison items in a SortedList keyed by trimmed user
 * code. TCoRwObject supplies the lock: each public read runs between BeginRead and EndRead, and
 * each change between BeginWrite and EndWrite. The private IndexOf and Locate take no lock, so
 * callers must already hold one. Getters return clones, so callers cannot change pooled items
 * outside the lock. UpdateTime is a plain property outside the lock, and no method here sets it.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.UserSpaceComparison
{
    public class TWbUserSpaceComparisonPool : TCoRwObject
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbUserSpaceComparisonPool()
        {
            // The SortedList orders keys with the default string comparer, so UserCodes returns
            // keys in that order.
            m_Items = new SortedList<string, TWbUserSpaceComparisonItem>();
            // Stays at DateTime.MinValue until a caller sets UpdateTime.
            m_dtUpdateTime = System.DateTime.MinValue;
        }
        #endregion

        #region 成员变量
        /// <summary>
        /// 用户空间比对集
        /// </summary>
        SortedList<string, TWbUserSpaceComparisonItem> m_Items;

        /// <summary>
        /// 用户空间比对条数
        /// </summary>
        public int UserSpaceComparisonCount
        {
            get
            {
                // The count is read under the read lock, but it can change as soon as the lock is
                // released.
                this.BeginRead();
                int retval = m_Items.Count;
                this.EndRead();
                return retval;
            }
        }

        /// <summary>
        /// 用户代码
        /// </summary>
        public string[] UserCodes
        {
            get
            {
                this.BeginRead();
                // Copies the keys into a new array, so the caller gets a snapshot that later
                // changes to the pool do not touch.
                string[] retval = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; ++i)
                    retval[i] = m_Items.Keys[i];
                this.EndRead();
                return retval;
            }
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        DateTime m_dtUpdateTime;
        /// <summary>
        /// Reads and writes here take no lock, unlike the item accessors.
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

        #region 内部函数
        /// <summary>
        /// 定位用户空间比对
        /// </summary>
        int IndexOf(string strUserCode)
        {
            // Trims before lookup, so " A01 " finds the key "A01". Returns -1 when the code is
            // absent.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strUserCode));
        }

        /// <summary>
        /// 定位用户空间比对
        /// </summary>
        TWbUserSpaceComparisonItem Locate(string strUserCode)
        {
            // Returns the pooled item itself, not a copy. Only callers holding the lock should
            // touch it.
            int index = IndexOf(strUserCode);
            if (index == -1) return null;
            else return m_Items.Values[index];
        }

        #endregion

        #region 外部方法
        /// <summary>
        /// 判断用户空间比对是否存在
        /// </summary>
        public bool IsExsitsUserSpaceComparison(string strUserCode)
        {
            this.BeginRead();
            int index = IndexOf(strUserCode);
            this.EndRead();

            // The lock is already released here, so a concurrent change can make the answer stale.
            return index != -1;
        }

        /// <summary>
        /// 增加或修改用户空间比对
        /// </summary>
        public void AddOrModifyUserSpaceComparison(string strUserCode, string strUserType, CoEnumerateInteger SpaceType, CoBooleanType IsFail)
        {
            this.BeginWrite();

            // Lookup uses the trimmed code, and the UserCode setter trims the key of a new item, so
            // later lookups find it.
            TWbUserSpaceComparisonItem tempItem = Locate(strUserCode);
            if (tempItem == null)
            {
                tempItem = new TWbUserSpaceComparisonItem();
                tempItem.UserCode = strUserCode;
                tempItem.UserType = strUserType;
                tempItem.SpaceType = SpaceType;
                tempItem.IsFail = IsFail;
                // The key is the trimmed code that Locate just missed, so SortedList.Add meets no
                // duplicate.
                m_Items.Add(tempItem.UserCode, tempItem);
            }
            else
            {
                // Rewrites the fields of the existing item. Its key in the list is not rewritten.
                tempItem.UserCode = strUserCode;
                tempItem.UserType = strUserType;
                tempItem.SpaceType = SpaceType;
                tempItem.IsFail = IsFail;
            }

            this.EndWrite();
        }

        /// <summary>
        /// 增加用户空间比对
        /// </summary>
        public void AddUserSpaceComparison(string strUserCode, string strUserType, CoEnumerateInteger SpaceType, CoBooleanType IsFail)
        {
            this.BeginWrite();

            // Add-only: an existing item is left unchanged, whereas AddOrModifyUserSpaceComparison
            // would overwrite it.
            if (IndexOf(strUserCode) == -1)
            {
                TWbUserSpaceComparisonItem tempItem = new TWbUserSpaceComparisonItem();
                tempItem.UserCode = strUserCode;
                tempItem.UserType = strUserType;
                tempItem.SpaceType = SpaceType;
                tempItem.IsFail = IsFail;
                m_Items.Add(tempItem.UserCode, tempItem);
            }

            this.EndWrite();
        }

        /// <summary>
        /// 修改用户空间比对
        /// </summary>
        public void ModifyUserSpaceComparison(string strUserCode, string strUserType, CoEnumerateInteger SpaceType, CoBooleanType IsFail)
        {
            this.BeginWrite();

            TWbUserSpaceComparisonItem tempItem = Locate(strUserCode);
            // An unknown code is ignored, and no item is created.
            if (tempItem != null)
            {
                tempItem.UserCode = strUserCode;
                tempItem.UserType = strUserType;
                tempItem.SpaceType = SpaceType;
                tempItem.IsFail = IsFail;
            }

            this.EndWrite();
        }

        /// <summary>
        /// 删除用户空间比对
        /// </summary>
        public void RemoveUserSpaceComparison(string strUserCode)
        {
            this.BeginWrite();

            int index = IndexOf(strUserCode);
            if (index != -1)
            {
                // Removes the item by its index while the write lock is held, so no reader sees a
                // shifted list midway.
                m_Items.RemoveAt(index);
            }

            this.EndWrite();
        }

        /// <summary>
        /// 删除用户空间比对
        /// </summary>
        public void RemoveUserSpaceComparison(string[] UserCodes)
        {
            // A null or empty array returns without taking the lock.
            if (UserCodes == null) return;
            if (UserCodes.Length == 0) return;

            this.BeginWrite();
            // A single write lock covers the whole batch, so readers see either none or all of the
            // removals. A repeated code finds -1 the second time and is skipped.
            for (int i = 0; i < UserCodes.Length; ++i)
            {
                int index = IndexOf(UserCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }
            this.EndWrite();
        }

        /// <summary>
        /// 获取用户空间比对
        /// </summary>
        public TWbUserSpaceComparisonItem GetUserSpaceComparison(string strUserCode)
        {
            this.BeginRead();
            TWbUserSpaceComparisonItem tempItem = Locate(strUserCode);
            // Returns a clone, or null when the code is absent.
            if (tempItem != null)
                tempItem = (TWbUserSpaceComparisonItem)tempItem.Clone();
            this.EndRead();

            return tempItem;
        }

        /// <summary>
        /// 获取空间类型
        /// </summary>
        public CoEnumerateInteger GetSpaceType(string strUserCode)
        {
            this.BeginRead();

            TWbUserSpaceComparisonItem Item = Locate(strUserCode);
            // An absent code yields Unknown, the same value as an item whose space type is
            // Unknown.
            CoEnumerateInteger SpaceType = Item == null ? CoEnumerateInteger.Unknown : Item.SpaceType;

            this.EndRead();

            return SpaceType;
        }
        /// <summary>
        /// 获取用户空间比对集
        /// </summary>
        public TWbUserSpaceComparisonItem[] GetUserSpaceComparisons()
        {
            // The result list is built outside the lock. Only the cloning of each item runs under
            // it.
            List<TWbUserSpaceComparisonItem> items = new List<TWbUserSpaceComparisonItem>();

            this.BeginRead();
            for (int i = 0; i < m_Items.Count; ++i)
                items.Add((TWbUserSpaceComparisonItem)m_Items.Values[i].Clone());
            this.EndRead();

            return items.ToArray();
        }

        /// <summary>
        /// 获取用户空间比对集
        /// </summary>
        public TWbUserSpaceComparisonItem[] GetUserSpaceComparisons(string[] UserCodes)
        {
            // Empty input gives an empty array, never null.
            if (UserCodes == null || UserCodes.Length == 0) return new TWbUserSpaceComparisonItem[] { };

            StringCollection strUserCodes = TCoStringSetAffair.PickStrings(
                UserCodes, true, true, true, true);
            // If PickStrings leaves no codes, the method returns an empty array without taking the
            // lock.
            if (strUserCodes.Count == 0) return new TWbUserSpaceComparisonItem[] { };

            List<TWbUserSpaceComparisonItem> items = new List<TWbUserSpaceComparisonItem>();

            this.BeginRead();
            for (int i = 0; i < strUserCodes.Count; ++i)
            {
                TWbUserSpaceComparisonItem tempItem = Locate(strUserCodes[i]);
                // Codes not in the pool are skipped, so the result can be shorter than the input
                // and follows the order of strUserCodes.
                if (tempItem != null)
                    items.Add((TWbUserSpaceComparisonItem)tempItem.Clone());
            }
            this.EndRead();

            return items.ToArray();
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Clearing under the write lock means no reader sees a half-emptied list. UpdateTime
            // is left unchanged.
            this.BeginWrite();
            m_Items.Clear();
            this.EndWrite();
        }
        #endregion
    }
}
