/*
 * Keeps an in-memory, sorted table of student items keyed by student code, guarded by the
 * read/write locking inherited from TCoRwObject. Every write method holds the write lock around
 * both the lookup and the change, so a check and the insert or update that follows cannot be split
 * by another writer. Reads that return student items copy them with Clone while the read lock is
 * held, so callers never get a live pool entry. All lookups go through IndexOf, which trims the
 * given code and searches the student-code keys, even where the parameter is named after the
 * school-roll number. The file also holds a small data class for a school merge, whose four codes
 * are trimmed as they are set.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Student
{
  /// <summary>
  /// 学生池
  /// </summary>
  public class TWbStudentPool : TCoRwObject
  {
    /// <summary>
    /// Students keyed by the student code (the item trims it as it is stored).
    /// </summary>
    private SortedList<string, TWbStudentItem> m_Items;
    private TCoChainVessel m_ChainVessel;//链表容器实例
    /// <summary>
    /// Starts at DateTime.MinValue and changes only through the UpdateTime setter; no add, remove
    /// or clear in this class touches it.
    /// </summary>
    private DateTime m_dtUpdateTime;

    /// <summary>
    /// 初始化
    /// </summary>
    public TWbStudentPool()
    {
      // The list keeps its keys sorted with the default string comparer, which fixes the order of
      // StudentCodes and of every full scan below.
      m_Items = new SortedList<string, TWbStudentItem>();
      m_ChainVessel = new TCoChainVessel();
      m_dtUpdateTime = DateTime.MinValue;
    }
    #region 属性
    /// <summary>
    /// 获得学生数
    /// </summary>
    public int StudentCount
    {
      get
      {
        // The count is read under the read lock, so it reflects a state no writer is in the middle
        // of changing.
        BeginRead();
        int nResult = m_Items.Count;
        EndRead();
        return nResult;
      }
    }
    /// <summary>
    /// 获取全部学生编号集合
    /// </summary>
    public string[] StudentCodes
    {
      get
      {
        BeginRead();
        string[] results = new string[m_Items.Count];
        // Keys are copied in sorted order under one read lock, so the array is a snapshot; later
        // adds or removals do not show in it.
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
      // The setter takes no lock, and the pool itself never calls it.
      set { m_dtUpdateTime = value; }
      get { return m_dtUpdateTime; }
    }
    #endregion

    #region 在写锁定下调用的私有方法
    /// <summary>
    /// Returns the position in m_Items, or -1 if the code is absent. Every caller holds either the
    /// read or the write lock when calling it.
    /// </summary>
    private int IndexOf(string strSchoolRollCode)
    {
      // The lookup key is trimmed, as the stored student code is.
      return m_Items.IndexOfKey(TCoStringAffair.TrimString(strSchoolRollCode));
    }

    /// <summary>
    /// Returns the stored item itself, not a copy. Write methods change it in place, and read
    /// methods clone it before it leaves the lock.
    /// </summary>
    private TWbStudentItem Locate(string strSchoolRollCode)
    {
      int nIndex = IndexOf(strSchoolRollCode);
      if(nIndex == -1) return null;
      return m_Items.Values[nIndex];
    }
    #endregion

    #region 与池内容直接相关的操作
    /// <summary>
    /// 检查指定的学生是否已经被保存
    /// </summary>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <returns>true表示已存在，false表示不存在</returns>
    public bool IsExsitsStudent(string strSchoolRollCode)
    {
      BeginRead();
      // Only the lookup runs under the lock, so the answer can be out of date as soon as the lock
      // is released.
      int nIndex = IndexOf(strSchoolRollCode);
      EndRead();
      return nIndex != -1;
    }
    /// <summary>
    /// 向池中添加学生
    /// </summary>
    /// <param name="strStudentCode">学生编号</param>
    /// <param name="strStudentName">用户姓名</param>
    /// <param name="strSchoolCode">所属学校编号</param>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <param name="nStudentNum">学号</param>
    /// <param name="strSecondary">身份证号</param>
    /// <param name="strClassCode">行政班编号</param>
    /// <param name="StudentSource">生源</param>
    /// <param name="SchoolRollState">学籍状态</param>
    /// <param name="IsFail">是否注销</param>
    public void AddOrModifyStudent(string strStudentCode, string strStudentName, string strSchoolCode, string strSchoolRollCode, Int32 nStudentNum, string strSecondary, string strClassCode, CoEnumerateInteger StudentSource, CoEnumerateInteger SchoolRollState, CoBooleanType IsFail)
    {
      BeginWrite();
      // The lookup and the insert happen under one write lock, so concurrent adds of the same student
      // code cannot both insert.
      TWbStudentItem item = Locate(strStudentCode);
      // When the code is already present, the else branch overwrites every field, StudentCode
      // included, while the list key stays as it was stored.
      if(item == null)
      {
        item = new TWbStudentItem();
        item.StudentCode = strStudentCode;
        item.StudentName = strStudentName;
        item.SchoolCode = strSchoolCode;
        item.SchoolRollCode = strSchoolRollCode;
        item.StudentNum = nStudentNum;
        item.Secondary = strSecondary;
        item.ClassCode = strClassCode;
        item.StudentSource = StudentSource;
        item.SchoolRollState = SchoolRollState;
        item.IsFail = IsFail;
        // Keyed by the student code.
        m_Items.Add(item.StudentCode, item);
      }
      else
      {
        // The stored item is changed in place, so clones handed out earlier keep the old values.
        item.StudentCode = strStudentCode;
        item.StudentName = strStudentName;
        item.SchoolCode = strSchoolCode;
        item.SchoolRollCode = strSchoolRollCode;
        item.StudentNum = nStudentNum;
        item.Secondary = strSecondary;
        item.ClassCode = strClassCode;
        item.StudentSource = StudentSource;
        item.SchoolRollState = SchoolRollState;
        item.IsFail = IsFail;
      }
      EndWrite();
    }
    /// <summary>
    /// 向池中添加学生，已存在时忽略
    /// </summary>
    /// <param name="strStudentCode">学生编号</param>
    /// <param name="strStudentName">用户姓名</param>
    /// <param name="strSchoolCode">所属学校编号</param>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <param name="nStudentNum">学号</param>
    /// <param name="strSecondary">身份证号</param>
    /// <param name="strClassCode">行政班编号</param>
    /// <param name="StudentSource">生源</param>
    /// <param name="SchoolRollState">学籍状态</param>
    /// <param name="IsFail">是否注销</param>
    public void AddStudent(string strStudentCode, string strStudentName, string strSchoolCode, string strSchoolRollCode, Int32 nStudentNum, string strSecondary, string strClassCode, CoEnumerateInteger StudentSource, CoEnumerateInteger SchoolRollState, CoBooleanType IsFail)
    {
      BeginWrite();
      // Add-only: if the code is already a key, the stored item is left untouched, so the first
      // data added wins. For example, adding "S1" twice with different names keeps the first name.
      if(IndexOf(strStudentCode) == -1)
      {
        TWbStudentItem item = new TWbStudentItem();
        item.StudentCode = strStudentCode;
        item.StudentName = strStudentName;
        item.SchoolCode = strSchoolCode;
        item.SchoolRollCode = strSchoolRollCode;
        item.StudentNum = nStudentNum;
        item.Secondary = strSecondary;
        item.ClassCode = strClassCode;
        item.StudentSource = StudentSource;
        item.SchoolRollState = SchoolRollState;
        item.IsFail = IsFail;
        m_Items.Add(item.StudentCode, item);
      }
      EndWrite();
    }
    /// <summary>
    /// 修改池内容，不存在时忽略
    /// </summary>
    /// <param name="strStudentCode">学生编号</param>
    /// <param name="strStudentName">用户姓名</param>
    /// <param name="strSchoolCode">所属学校编号</param>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <param name="nStudentNum">学号</param>
    /// <param name="strSecondary">身份证号</param>
    /// <param name="strClassCode">行政班编号</param>
    /// <param name="StudentSource">生源</param>
    /// <param name="SchoolRollState">学籍状态</param>
    /// <param name="IsFail">是否注销</param>
    public void ModifyStudent(string strStudentCode, string strStudentName, string strSchoolCode, string strSchoolRollCode, Int32 nStudentNum, string strSecondary, string strClassCode, CoEnumerateInteger StudentSource, CoEnumerateInteger SchoolRollState, CoBooleanType IsFail)
    {
      BeginWrite();
      TWbStudentItem item = Locate(strStudentCode);
      // Update-only: an absent code adds nothing and raises no error.
      if(item != null)
      {
        item.StudentCode = strStudentCode;
        item.StudentName = strStudentName;
        item.SchoolCode = strSchoolCode;
        item.SchoolRollCode = strSchoolRollCode;
        item.StudentNum = nStudentNum;
        item.Secondary = strSecondary;
        item.ClassCode = strClassCode;
        item.StudentSource = StudentSource;
        item.SchoolRollState = SchoolRollState;
        item.IsFail = IsFail;
      }
      EndWrite();
    }
    /// <summary>
    /// 将学生从池中移除
    /// </summary>
    /// <param name="strSchoolRollCode">学籍号</param>
    public void RemoveStudent(string strSchoolRollCode)
    {
      BeginWrite();
      int nIndex = IndexOf(strSchoolRollCode);
      // Removing a code that is not in the pool does nothing.
      if(nIndex != -1)
      {
        m_Items.RemoveAt(nIndex);
      }
      EndWrite();
    }
    /// <summary>
    /// 将学生从池中移除
    /// </summary>
    /// <param name="SchoolRollCodes">学籍号</param>
    public void RemoveStudent(string[] SchoolRollCodes)
    {
      // A null or empty array returns before the write lock is taken.
      if(SchoolRollCodes == null) return;
      if(SchoolRollCodes.Length == 0) return;

      BeginWrite();
      // All codes are removed under a single write lock. A code listed twice is removed once,
      // because the second lookup returns -1 and is skipped.
      for(int pos = 0; pos < SchoolRollCodes.Length; pos++)
      {
        int nIndex = IndexOf(SchoolRollCodes[pos]);
        if(nIndex != -1) m_Items.RemoveAt(nIndex);
      }
      EndWrite();
    }
    /// <summary>
    /// 从池检索指定的学生
    /// </summary>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <returns>返回示例，null值表示目标不存在</returns>
    public TWbStudentItem GetStudent(string strSchoolRollCode)
    {
      BeginRead();
      TWbStudentItem item = Locate(strSchoolRollCode);
      // The clone is made before the read lock is released, so the copy matches one consistent
      // state of the item.
      if(item != null) item = (TWbStudentItem)item.Clone();
      EndRead();
      return item;
    }
    /// <summary>
    /// 从池检索指定的学生名称
    /// </summary>
    /// <param name="strSchoolRollCode">学籍号</param>
    /// <returns>返回学生名称，""表示目标不存在</returns>
    public string GetStudentName(string strSchoolRollCode)
    {
      BeginRead();
      TWbStudentItem item = Locate(strSchoolRollCode);
      // An absent code gives an empty string rather than null.
      string strResult = item == null ? "" : item.StudentName;
      EndRead();
      return strResult;
    }
    /// <summary>
    /// 从池检索指定的学生名称
    /// </summary>
    /// <param name="SchoolRollCodes">学籍号</param>
    /// <returns>key是学籍号，value是学生姓名，未找到的key将被忽略</returns>
    public Dictionary<string, string> GetStudentNames(string[] SchoolRollCodes)
    {
      // A null or empty array gives an empty dictionary without taking any lock.
      if(SchoolRollCodes == null || SchoolRollCodes.Length == 0) return new Dictionary<string, string>();
      StringCollection codes = TCoStringSetAffair.PickStrings(SchoolRollCodes, true, true, true, true);
      // If PickStrings leaves no codes, an empty dictionary is returned before the lock is taken.
      if(codes.Count == 0) return new Dictionary<string, string>();

      Dictionary<string, string> result = new Dictionary<string, string>();
      BeginRead();
      // Only codes found in the pool become entries, each keyed by the picked code as PickStrings
      // returned it.
      for(int i = 0; i < codes.Count; i++)
      {
        // PickStrings has trimmed the codes, so ContainsKey finds what Locate finds.
        if(m_Items.ContainsKey(codes[i])) result.Add(codes[i], m_Items[codes[i]].StudentName);
      }
      EndRead();
      return result;
    }
    /// <summary>
    /// 从池获取全部的学生
    /// </summary>
    /// <param name="IsFail">isfail(-1-全部,0-正常，1-注销)</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudents(CoBooleanType IsFail)
    {
      // The value -1 means all students. It is handled before BeginRead, so GetStudents() takes
      // its own read lock instead of nesting inside this one.
      if((int)IsFail == -1) return this.GetStudents();
      BeginRead();
      List<TWbStudentItem> results = new List<TWbStudentItem>();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        // Any other value must equal IsFail exactly; for example, 0 returns only items whose
        // IsFail is 0.
        if(m_Items.Values[pos].IsFail == IsFail)
          results.Add((TWbStudentItem)m_Items.Values[pos].Clone());
      }
      EndRead();
      return results.ToArray();
    }
    /// <summary>
    /// 从池获取全部的学生
    /// </summary>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudents()
    {
      BeginRead();
      // The array is sized under the same read lock that fills it, so its length and contents
      // always agree.
      TWbStudentItem[] results = new TWbStudentItem[m_Items.Count];
      for(int pos = 0; pos < m_Items.Count; pos++)
        results[pos] = (TWbStudentItem)m_Items.Values[pos].Clone();
      EndRead();
      return results;
    }
    /// <summary>
    /// 从池获取指定的学生集合，不存在的将被忽略
    /// </summary>
    /// <param name="SchoolRollCodes">学籍号</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudents(string[] SchoolRollCodes)
    {
      if(SchoolRollCodes == null || SchoolRollCodes.Length == 0) return new TWbStudentItem[0];
      StringCollection codes = TCoStringSetAffair.PickStrings(SchoolRollCodes, true, true, true, true);
      // If PickStrings leaves no codes, an empty array is returned without taking the lock.
      if(codes.Count == 0) return new TWbStudentItem[0];

      List<TWbStudentItem> results = new List<TWbStudentItem>();
      BeginRead();
      // Results follow the order of the picked codes, not key order, and codes not in the pool are
      // skipped.
      for(int pos = 0; pos < codes.Count; pos++)
      {
        TWbStudentItem item = Locate(codes[pos]);
        if(item != null) results.Add((TWbStudentItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }

    /// <summary>
    /// 从池获取指定学校的学生集合
    /// </summary>
    /// <param name="strSchoolCode">学校编号</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudents(string strSchoolCode)
    {
      List<TWbStudentItem> results = new List<TWbStudentItem>();
      BeginRead();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        TWbStudentItem item = m_Items.Values[pos];
        // Every item is scanned and the school code is compared as given with ==. It is not
        // trimmed, and the comparison is case-sensitive, so " A01" does not match "A01".
        if(item.SchoolCode == strSchoolCode) results.Add((TWbStudentItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }
    /// <summary>
    /// 从池获取指定学校和注销的学生集合
    /// </summary>
    /// <param name="strSchoolCode">学校编号</param>
    /// <param name="IsFail">isfail(0-正常，1-注销)</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudents(string strSchoolCode, CoBooleanType IsFail)
    {
      List<TWbStudentItem> results = new List<TWbStudentItem>();
      BeginRead();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        TWbStudentItem item = m_Items.Values[pos];
        // Both school code and IsFail must match. Here -1 has no "all" meaning as it does in
        // GetStudents(CoBooleanType); it only matches items whose IsFail is -1.
        if(item.SchoolCode == strSchoolCode && item.IsFail == IsFail) results.Add((TWbStudentItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }
    /// <summary>
    /// 从池获取指定班级的学生集合
    /// </summary>
    /// <param name="strClassCode">班级编号</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudentsByClass(string strClassCode)
    {
      List<TWbStudentItem> results = new List<TWbStudentItem>();
      BeginRead();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        TWbStudentItem item = m_Items.Values[pos];
        // A full scan comparing the class code as given, untrimmed and case-sensitive.
        if(item.ClassCode == strClassCode) results.Add((TWbStudentItem)item.Clone());
      }
      EndRead();
      return results.ToArray();
    }

    /// <summary>
    /// 从池获取指定班级和注销的学生集合
    /// </summary>
    /// <param name="strClassCode">班级编号</param>
    /// <param name="IsFail">isfail(0-正常，1-注销)</param>
    /// <returns>返回示例，0个元素表示目标不存在</returns>
    public TWbStudentItem[] GetStudentsByClass(string strClassCode, CoBooleanType IsFail)
    {
      List<TWbStudentItem> results = new List<TWbStudentItem>();
      BeginRead();
      for(int pos = 0; pos < m_Items.Count; pos++)
      {
        TWbStudentItem item = m_Items.Values[pos];
        // Both class code and IsFail must match; IsFail is compared exactly, with no special case
        // for -1.
        if(item.ClassCode == strClassCode && item.IsFail == IsFail) results.Add((TWbStudentItem)item.Clone());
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

  /// <summary>
  /// 学校撤并学生信息数据项类
  /// </summary>
  public class TSchoolDismantleMergerInfo
  {
    /// <summary>
    /// 学校撤并学生信息数据项
    /// </summary>
    public TSchoolDismantleMergerInfo()
    {
      // All four codes start as empty strings, so the getters never return null before a setter
      // runs.
      m_strTurnOutSchoolCode = string.Empty;
      m_strTurnInSchoolCode = string.Empty;
      m_strTurnOutClassCode = string.Empty;
      m_strTurnInClassCode = string.Empty;
      
    }
    private string m_strTurnOutSchoolCode;//转出学校编号
    private string m_strTurnInSchoolCode;//转入学校编号
    private string m_strTurnOutClassCode;//转出班级编号
    private string m_strTurnInClassCode;//转入班级编号


    /// <summary>
    /// 转出学校编号
    /// </summary>
    public string TurnOutSchoolCode
    {
      get
      {
        return m_strTurnOutSchoolCode;
      }
      set
      {
        // Each of the four setters trims its value; a null value throws NullReferenceException
        // from Trim and leaves the field as it was.
        m_strTurnOutSchoolCode = value.Trim();
      }
    }
    /// <summary>
    /// 转入学校编号
    /// </summary>
    public string TurnInSchoolCode
    {
      get
      {
        return m_strTurnInSchoolCode;
      }
      set
      {
        m_strTurnInSchoolCode = value.Trim();
      }
    }
    /// <summary>
    /// 转出班级编号
    /// </summary>
    public string TurnOutClassCode
    {
      get
      {
        return m_strTurnOutClassCode;
      }
      set
      {
        m_strTurnOutClassCode = value.Trim();
      }
    }
    /// <summary>
    /// 转入班级编号
    /// </summary>
    public string TurnInClassCode
    {
      get
      {
        return m_strTurnInClassCode;
      }
      set
      {
        m_strTurnInClassCode = value.Trim();
      }
    }
  }
}
