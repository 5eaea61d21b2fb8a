/*
 * Keeps an in-memory table of teacher status items, guarded by the read/write locking inherited
 * from TCoRwObject. Items are keyed by the decimal text of each integer status code. Every public
 * method converts the int code to that string key through IndexOf, so callers only ever pass
 * integers. Write methods hold the write lock across the lookup and the change. Reads that return
 * items hand out clones taken under the read lock. Because the keys are strings, the sorted order
 * is textual, not numeric.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Teacher
{
  /// <summary>
  /// 教师状态池
  /// </summary>
  public class TWbTeacherStatusPool : TCoRwObject
  {
    /// <summary>
    /// The key is the status code's ToString() text, so order is textual. For example, codes 2, 9
    /// and 10 are held as "10", "2", "9".
    /// </summary>
    private SortedList<string, TWbTeacherStatusItem> m_Items;
    private TCoChainVessel m_ChainVessel;//链表容器实例
    private DateTime m_dtUpdateTime;
    /// <summary>
    /// 初始化
    /// </summary>
    public TWbTeacherStatusPool()
    {
      m_Items = new SortedList<string, TWbTeacherStatusItem>();
      m_ChainVessel = new TCoChainVessel();
      // Starts at the time of construction and changes only through the UpdateTime setter; no
      // method that changes the contents updates it.
      m_dtUpdateTime = DateTime.Now;
    }
    #region 属性
    /// <summary>
    /// 获得教师状态数
    /// </summary>
    public int TeacherStatusCount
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
    /// 获取全部教师状态编号集合
    /// </summary>
    public string[] TeacherStatusCodes
    {
      get
      {
        BeginRead();
        string[] results = new string[m_Items.Count];
        // Returns the string keys, not the int codes, in textual order, so "10" comes before "9".
        for(int pos = 0; pos < m_Items.Count; pos++)
          results[pos] = m_Items.Keys[pos];
        EndRead();
        return results;
      }
    }
    /// <summary>
    /// 强制更新时间
    /// </summary>
    public DateTime UpdateTime
    {
      set { m_dtUpdateTime = value; }
      get { return m_dtUpdateTime; }
    }
    #endregion

    #region 在写锁定下调用的私有方法
    private int IndexOf(int nStatusCode)
    {
      // The lookup key must be built the same way as the key stored on add
      // (item.StatusCode.ToString()), or lookups would miss.
      return m_Items.IndexOfKey(nStatusCode.ToString());
    }

    private TWbTeacherStatusItem Locate(int nStatusCode)
    {
      // Returns the stored item itself. Modify methods change it in place, and read methods clone
      // it before it leaves the lock.
      int nIndex = IndexOf(nStatusCode);
      if(nIndex == -1) return null;
      return m_Items.Values[nIndex];
    }
    #endregion

    #region 与池内容直接相关的操作
    /// <summary>
    /// 检查指定的教师状态是否已经被保存
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <returns>true表示已存在，false表示不存在</returns>
    public bool IsExsitsTeacherStatus(int nStatusCode)
    {
      BeginRead();
      // Only the lookup runs under the lock, so the answer can be out of date once the lock is
      // released.
      int nIndex = IndexOf(nStatusCode);
      EndRead();
      return nIndex != -1;
    }
    /// <summary>
    /// 向池中添加教师状态
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <param name="strTeacherStatusName">教师状态名称</param>
    /// <param name="State">状态</param>
    public void AddOrModifyTeacherStatus(int nStatusCode, string strTeacherStatusName, CoEnumerateInteger State)
    {
      BeginWrite();
      TWbTeacherStatusItem item = Locate(nStatusCode);
      if(item == null)
      {
        item = new TWbTeacherStatusItem();
        item.StatusCode = nStatusCode;
        item.StatusName = strTeacherStatusName;
        item.State = State;
        // The key comes from item.StatusCode.ToString(), which matches what IndexOf builds from
        // the int.
        m_Items.Add(item.StatusCode.ToString(), item);
      }
      else
      {
        // The update leaves StatusCode alone, so the stored key stays in step with the item's
        // code.
        item.StatusName = strTeacherStatusName;
        item.State = State;
      }
      EndWrite();
    }
    /// <summary>
    /// 向池中添加教师状态，已存在时忽略
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <param name="strTeacherStatusName">教师状态名称</param>
    /// <param name="State">状态</param>
    public void AddTeacherStatus(int nStatusCode, string strTeacherStatusName, CoEnumerateInteger State)
    {
      BeginWrite();
      // Add-only: an existing status keeps its first name and state.
      if(IndexOf(nStatusCode) == -1)
      {
        TWbTeacherStatusItem item = new TWbTeacherStatusItem();
        item.StatusCode = nStatusCode;
        item.StatusName = strTeacherStatusName;
        item.State = State;
        m_Items.Add(item.StatusCode.ToString(), item);
      }
      EndWrite();
    }
    /// <summary>
    /// 修改池内容，不存在时忽略
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <param name="strTeacherStatusName">教师状态名称</param>
    /// <param name="State">状态</param>
    public void ModifyTeacherStatus(int nStatusCode, string strTeacherStatusName, CoEnumerateInteger State)
    {
      BeginWrite();
      TWbTeacherStatusItem item = Locate(nStatusCode);
      // Update-only: an absent code adds nothing.
      if(item != null)
      {
        item.StatusName = strTeacherStatusName;
        item.State = State;
      }
      EndWrite();
    }
    /// <summary>
    /// 将教师状态从池中移除
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    public void RemoveTeacherStatus(int nStatusCode)
    {
      BeginWrite();
      int nIndex = IndexOf(nStatusCode);
      // Removing a code that is not in the pool does nothing.
      if(nIndex != -1)
      {
        m_Items.RemoveAt(nIndex);
      }
      EndWrite();
    }
    /// <summary>
    /// 将教师状态从池中移除
    /// </summary>
    /// <param name="TeacherStatusCodes">教师状态编号</param>
    public void RemoveTeacherStatus(int[] TeacherStatusCodes)
    {
      // A null or empty array returns before the write lock is taken.
      if(TeacherStatusCodes == null) return;
      if(TeacherStatusCodes.Length == 0) return;

      BeginWrite();
      for(int pos = 0; pos < TeacherStatusCodes.Length; pos++)
      {
        // A code listed twice is removed once; the second lookup returns -1 and is skipped.
        int nIndex = IndexOf(TeacherStatusCodes[pos]);
        if(nIndex != -1) m_Items.RemoveAt(nIndex);
      }
      EndWrite();
    }
    /// <summary>
    /// 从池检索指定的教师状态
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <returns>返回示例，null值表示目标不存在</returns>
    public TWbTeacherStatusItem GetTeacherStatus(int nStatusCode)
    {
      BeginRead();
      TWbTeacherStatusItem item = Locate(nStatusCode);
      // The clone is made under the read lock, so later pool changes do not reach the caller's
      // copy.
      if(item != null) item = (TWbTeacherStatusItem)item.Clone();
      EndRead();
      return item;
    }
    /// <summary>
    /// 从池检索指定的教师状态名称
    /// </summary>
    /// <param name="nStatusCode">教师状态编号</param>
    /// <returns>返回教师状态名称，""表示目标不存在</returns>
    public string GetTeacherStatusName(int nStatusCode)
    {
      BeginRead();
      TWbTeacherStatusItem item = Locate(nStatusCode);
      // An absent code gives an empty string rather than null.
      string strResult = item == null ? "" : item.StatusName;
      EndRead();
      return strResult;
    }

    /// <summary>
    /// 从池获取指定的教师状态名称列表，找不到的键值将被忽略
    /// </summary>
    /// <param name="statusCodes">教师状态编号</param>
    /// <returns>返回key为状态编号，value为状态名，找不到的键值将被忽略</returns>
    public Dictionary<Int32, string> GetTeacherStatusNames(Int32[] statusCodes)
    {
      // A null or empty array gives an empty dictionary without taking any lock.
      if(statusCodes == null || statusCodes.Length == 0) return new Dictionary<Int32, string>();
      Dictionary<Int32, string> result = new Dictionary<Int32, string>();
      BeginRead();
      for(Int32 i = 0; i < statusCodes.Length; i++)
      {
        TWbTeacherStatusItem item = Locate(statusCodes[i]);
        // A code repeated in the input simply sets the same entry again.
        if(item != null) result[statusCodes[i]] = item.StatusName;
      }
      EndRead();
      return result;
    }

    /// <summary>
    /// 从池获取全部的教师状态
    /// </summary>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbTeacherStatusItem[] GetTeacherStatuss()
    {
      BeginRead();
      TWbTeacherStatusItem[] results = new TWbTeacherStatusItem[m_Items.Count];
      for(int pos = 0; pos < m_Items.Count; pos++)
        results[pos] = (TWbTeacherStatusItem)m_Items.Values[pos].Clone();
      EndRead();
      return results;
    }
    /// <summary>
    /// 从池获取指定的教师状态集合，不存在的将被忽略
    /// </summary>
    /// <param name="TeacherStatusCodes">教师状态编号</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbTeacherStatusItem[] GetTeacherStatuss(int[] TeacherStatusCodes)
    {
      // A null or empty array gives an empty result without locking.
      if(TeacherStatusCodes == null) return new TWbTeacherStatusItem[] { };
      if(TeacherStatusCodes.Length == 0) return new TWbTeacherStatusItem[] { };

      List<TWbTeacherStatusItem> results = new List<TWbTeacherStatusItem>();
      BeginRead();
      for(int pos = 0; pos < TeacherStatusCodes.Length; pos++)
      {
        // Each occurrence that is found adds its own clone in input order. For example, {3, 3, 7}
        // with only 3 stored returns two copies of item 3.
        TWbTeacherStatusItem item = Locate(TeacherStatusCodes[pos]);
        if(item != null) results.Add((TWbTeacherStatusItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }
    /// <summary>
    /// 从池获取指定状态的教师状态集合
    /// </summary>
    /// <param name="State">状态</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbTeacherStatusItem[] GetTeacherStatuss(CoEnumerateInteger State)
    {
      List<TWbTeacherStatusItem> results = new List<TWbTeacherStatusItem>();
      BeginRead();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        TWbTeacherStatusItem item = m_Items.Values[pos];
        // Every item is scanned, and only those whose State equals the given value are cloned into
        // the result.
        if(item.State == State) results.Add((TWbTeacherStatusItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }
    /// <summary>
    /// 清空池
    /// </summary>
    public void Clear()
    {
      BeginWrite();
      // Clearing the items leaves UpdateTime unchanged.
      m_Items.Clear();
      EndWrite();
    }
    #endregion
  }
}
