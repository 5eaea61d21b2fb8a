/*
 * Serves school term data fetched from a remote web service, caching it in one static
 * TWbSchoolTermPool shared by every instance. The overrides are hooks for the generic
 * TWbWsdatumHandler base: they name the service methods, decide when the cache is stale, list the
 * fields to fetch and merge fetched records into the pool. The public getters call RefreshPool
 * first and then read from the pool, while BatchFailure calls the service directly. Bad arguments
 * are reported by setting ExceptionInfo and returning null, false or an empty result rather than
 * throwing; only Reset throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.SchoolTerm;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.SchoolTerm
{
 ///	<summary>
 ///	学年学期包装类
 ///	</summary>
 public class TWbSchoolTerm : TWbWsdatumHandler <string, BrSchoolTermField, TBrSchoolTermOrder, TBrSchoolTermFields, TBrSchoolTermOrders, TBrSchoolTerm, TBrSchoolTermSet>
 {

  #region statics

  /// <summary>
  /// Static, so a refresh made through any instance, including the one Reset builds, updates the
  /// data that all instances read.
  /// </summary>
  private static TWbSchoolTermPool m_Pool;
  /// <summary>
  /// Carries the refresh time from PrepareRefresh to UpdatePoolContent on the same instance; null
  /// when no update is pending.
  /// </summary>
  private DateTime? m_dtPendingUpdateTime;

  static TWbSchoolTerm()
  {
   m_Pool = new TWbSchoolTermPool();
  }

  #endregion


  public TWbSchoolTerm(string webserviceurl, string webserviceclass, int validity)
   : base(webserviceurl, webserviceclass, validity)
  { }

  protected override string GetWsmethodName(WbWsmethodType method)
  {
   switch(method)
   {
    case WbWsmethodType.Create:			return "CreateSchoolTerm";
    case WbWsmethodType.Update:			return "UpdateSchoolTerm";
    case WbWsmethodType.Read:				return "ReadSchoolTerm";
    case WbWsmethodType.ReadByCode: return "ReadSchoolTermByCode";
    case WbWsmethodType.Delete:			return "DeleteSchoolTerm";
   }
   // Method types without a mapping give an empty name.
   return "";
  }

  protected override TBrSchoolTerm BuildInstance(string strKey)
  {
   TBrSchoolTerm item = new TBrSchoolTerm();
   item.SchoolTermId	= strKey;
   return item;
  }

  protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
  {
   // The pool is stale once Validity minutes have passed since its last update. With Validity 10
   // and an update at 09:00, a refresh at 09:10 or later gives true and one at 09:09 gives false.
   return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(this.Validity);
  }

  protected override TBrSchoolTerm PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrSchoolTermFields fields)
  {
   fields = new TBrSchoolTermFields(new BrSchoolTermField[] {
						BrSchoolTermField.SchoolTermId,
						BrSchoolTermField.SchoolTermName,
            BrSchoolTermField.SchoolTermType,
						BrSchoolTermField.SchoolYearId,
            BrSchoolTermField.WorkStartDate,
            BrSchoolTermField.WorkEndDate,
						BrSchoolTermField.StartDate,
						BrSchoolTermField.EndDate,
						BrSchoolTermField.IsFail,
            BrSchoolTermField.IsDelete
   });

   TBrSchoolTerm editedtime = new TBrSchoolTerm();
   // The request template carries only FromEditTime, set to the pool's last update time.
   editedtime.FromEditTime = m_Pool.UpdateTime;
   // The pool time is moved forward only once the fetch has returned, so a failed fetch is made
   // again at the next refresh.
   m_dtPendingUpdateTime = dtRefreshTime;
   return editedtime;
  }

  protected override void UpdatePoolContent(TBrSchoolTermSet infos, TBrSchoolTermFields fields, object interfix)
  {
   // The pending time is committed before any early return, so even an empty result moves the
   // pool's update time forward.
   if (m_dtPendingUpdateTime.HasValue)
   {
    m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
    m_dtPendingUpdateTime = null;
   }
   // Nothing is merged when no records came back or when the requested fields omit SchoolTermId,
   // because records are matched to pool entries by that id.
   if(infos.Count == 0 || fields != null && !fields.Contains(BrSchoolTermField.SchoolTermId))
    return;

   // A null field list means every column was fetched.
   bool bSchoolTermKey	  = fields == null ||	fields.Contains(BrSchoolTermField.SchoolTermId);
   bool bSchoolTermName	  = fields == null ||	fields.Contains(BrSchoolTermField.SchoolTermName);
   bool bType		  = fields == null ||	fields.Contains(BrSchoolTermField.SchoolTermType);
   bool bSchoolYearCode	      = fields == null ||	fields.Contains(BrSchoolTermField.SchoolYearId);
   bool bIsFail		  = fields == null ||	fields.Contains(BrSchoolTermField.IsFail);
   bool bWorkStartDate	    = fields == null ||	fields.Contains(BrSchoolTermField.WorkStartDate);
   bool bWorkEndDate	   = fields == null ||	fields.Contains(BrSchoolTermField.WorkEndDate);
   bool bStartDate		    = fields == null ||	fields.Contains(BrSchoolTermField.StartDate);
   bool bEndDate	    = fields == null ||	fields.Contains(BrSchoolTermField.EndDate);

   if(!(bSchoolTermKey || bSchoolTermName || bType || bSchoolYearCode || bIsFail || bWorkStartDate || bWorkEndDate || bStartDate || bEndDate))
    return;

   // A record can replace a pool entry outright only when all nine columns came back; IsDelete is
   // not part of this check.
   bool bfullCols = bSchoolTermKey && bSchoolTermName && bType && bSchoolYearCode && bIsFail && bWorkStartDate && bWorkEndDate && bStartDate && bEndDate;
   for(int i = 0; i < infos.Count; i++)
   {
    TBrSchoolTerm item = infos[i];
    // Records flagged as deleted are removed, whatever columns came back.
    if(item.IsDelete == CoBooleanType.True)
    {
     m_Pool.RemoveSchoolTerm(item.SchoolTermId);
     continue;
    }

    if(bfullCols)
    {
     // A known False is passed to AddOrModifySchoolTerm. Unknown goes to ModifySchoolTerm instead.
     if(item.IsDelete != CoBooleanType.Unknown)
      m_Pool.AddOrModifySchoolTerm(item.SchoolTermId, item.SchoolTermName, item.SchoolYearId, item.WorkStartDate, item.WorkEndDate, item.StartDate, item.EndDate, item.SchoolTermType, item.IsFail);
     else
      m_Pool.ModifySchoolTerm(item.SchoolTermId, item.SchoolTermName, item.SchoolYearId, item.WorkStartDate, item.WorkEndDate, item.StartDate, item.EndDate, item.SchoolTermType, item.IsFail);
    }
    else
    {
     // Partial records are laid over the current pool entry. With fields {SchoolTermId,
     // SchoolTermName}, only the name changes, and the dates, year and IsFail keep their pooled
     // values. Records with no pool entry are skipped.
     TWbSchoolTermItem wbItem = m_Pool.GetSchoolTerm(item.SchoolTermId);
     if(wbItem != null)
     {
      if(bSchoolTermKey)
       wbItem.SchoolTermCode = item.SchoolTermId;					
      if(bSchoolTermName)
       wbItem.SchoolTermName= item.SchoolTermName;					
      if(bSchoolYearCode)
       wbItem.SchoolYearCode = item.SchoolYearId;
      if(bIsFail)
       wbItem.IsFail = item.IsFail;
      if(bWorkStartDate)
       wbItem.WorkStartDate = item.WorkStartDate;
      if(bWorkEndDate)
       wbItem.WorkEndDate = item.WorkEndDate;
      if(bStartDate)
       wbItem.StartDate = item.StartDate;
      if(bEndDate)
       wbItem.EndDate = item.EndDate;
      if(bType)
       wbItem.SchoolTermType	= item.SchoolTermType;
      m_Pool.ModifySchoolTerm(wbItem.SchoolTermCode, wbItem.SchoolTermName, wbItem.SchoolYearCode, wbItem.WorkStartDate, wbItem.WorkEndDate, wbItem.StartDate, wbItem.EndDate, wbItem.SchoolTermType, wbItem.IsFail);
     }
    }
   }
  }

  protected override void RemovePoolContent(string[] keys)
  {
   m_Pool.RemoveSchoolTerm(keys);
  }

  protected override string[] RegulateKeys(string[] source)
  {
   return this.RegulateCodes(source);
  }

  protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
  {
   return m_Pool.GetSchoolTermNames(keys);
  }
  protected TWbSchoolTermItem[] GetPoolEntityBriefs(string[] keys)
  {
   if(keys == null)
    return m_Pool.GetSchoolTerms();
   return m_Pool.GetSchoolTerms(keys);
  }

  /// <summary>
  /// 重设
  /// </summary>
  /// <param name="strWebServiceUrl">指定WebService服务的URL地址</param>
  /// <param name="strWebServiceClass">指定WebService服务所属的类名称</param>
  /// <param name="nValidity">指定远程访问的时效性（单位：分钟）</param>
  public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
  {
   // A temporary wrapper forces a refresh, and because the pool is static the fetched data stays
   // for all instances. A failed refresh is rethrown as the stored ExceptionInfo.
   TWbSchoolTerm wrapper = new TWbSchoolTerm(strWebServiceUrl, strWebServiceClass, nValidity);
   if(!wrapper.RefreshPool(null))
    throw wrapper.ExceptionInfo;
  }

  /// <summary>
  /// 用学年学期代码集合获取多个学年学期的名称
  /// </summary>
  /// <param name="keys">学年学期代码集合</param>
  /// <returns>键为学年学期代码，值为学年学期名称</returns>
  public Dictionary<string, string> GetSchoolTermNames(string[] keys)
  {
   if(keys == null)
   {
    this.ExceptionInfo = new ArgumentNullException();
    return null;
   }

      
   // 规范化关键词的值
   string[] sourceKeys = this.RegulateKeys(keys);
   // Keys that regulate to nothing return an empty dictionary without refreshing.
   if(sourceKeys.Length == 0)
    return new Dictionary<string, string>();

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   return this.GetPoolEntityNames(sourceKeys);
  }

  /// <summary>
  /// 用学年代码获取该学年下的所有学年学期的名称
  /// </summary>
  /// <param name="strSchoolYearCode">学年代码</param>
  /// <returns>键为学年学期代码，值为学年学期名称</returns>
  public Dictionary<string, string> GetSchoolTermNames(string strSchoolYearCode)
  {
   strSchoolYearCode = TCoStringAffair.TrimString(strSchoolYearCode);
   if(strSchoolYearCode.Length == 0)
   {
    this.ExceptionInfo = new ArgumentException();
    return null;
   }

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   return m_Pool.GetSchoolTermNames(strSchoolYearCode);
  }

  /// <summary>
  /// 用学年学期代码获取学年学期的名称
  /// </summary>
  /// <param name="strKey">学年学期代码</param>
  /// <returns>为学年学期的名称</returns>
  public string GetSchoolTermName(string strKey)
  {
   strKey = TCoStringAffair.TrimString(strKey);
   if(strKey.Length == 0)
   {
    this.ExceptionInfo = new ArgumentException();
    return null;
   }

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   Dictionary<string, string> item = this.GetPoolEntityNames(new string[] { strKey });
   // An unknown code gives null.
   return item.ContainsKey(strKey) ? item[strKey] : null;
  }

  /// <summary>
  /// 获取所有学年学期项目
  /// </summary>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem[] GetSchoolTermItems()
  {
   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   return this.GetPoolEntityBriefs(null);
  }

  /// <summary>
  /// 用学年学期代码集合获取多个学年学期项目
  /// </summary>
  /// <param name="keys">学年学期代码集合</param>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem[] GetSchoolTermItems(string[] keys)
  {
   if(keys == null)
   {
    this.ExceptionInfo = new ArgumentNullException();
    return null;
   }

   // 规范化关键词的值
   string[] sourceKeys = this.RegulateKeys(keys);
   if(sourceKeys.Length == 0)
    return new TWbSchoolTermItem[0];

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   return this.GetPoolEntityBriefs(sourceKeys);
  }

  /// <summary>
  /// 用学年学期代码获取学年学期项目
  /// </summary>
  /// <param name="strKey">学年学期代码</param>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem GetSchoolTermItem(string strKey)
  {
   // 规范化关键词的值
   strKey = TCoStringAffair.TrimString(strKey);
   if(strKey.Length == 0)
   {
    this.ExceptionInfo = new ArgumentException();
    return null;
   }

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   // 从资源池中读取数据
   TWbSchoolTermItem[] items = this.GetPoolEntityBriefs(new string[] { strKey });
   // Only one key is asked for, so the first element is the match, or null when the code is
   // unknown.
   return items.Length == 0 ? null : items[0];
  }

  /// <summary>
  /// 失效学年学期
  /// </summary>
  /// <param name="keys">学年学期代码集合</param>
  /// <returns>操成功为true</returns>
  public bool BatchFailure(string[] keys)
  {
   if(keys == null || keys.Length == 0)
   {
    this.ExceptionInfo = new ArgumentException();
    return false;
   }

   bool bSuccess = false;
   ArrayList aryKeys = new ArrayList();
   for(int i = 0; i < keys.Length; i++)
   {
    // Trimming writes back into the caller's array, so the passed keys are changed in place.
    keys[i] = TCoStringAffair.TrimString(keys[i]);
    if(keys[i].Length > 0)
     aryKeys.Add(keys[i]);
   }

   // If every key was blank there is nothing to send, and the call counts as success without
   // contacting the service.
   if(aryKeys.Count == 0)
    return true;

   try
   {
    // The trimmed codes are sent as one JSON-encoded list; a thrown exception is stored and false
    // is returned. The pool is not changed here.
    bSuccess = (bool) TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchFailureSchoolTerm", new object[1] { JSON.JsonEncode(aryKeys) });
   }
   catch(Exception e)
   {
    this.ExceptionInfo = e; 
   }

   return bSuccess;
  }

  /// <summary>
  /// 获取所有学年学期项目
  /// </summary>
  /// <param name="bHaveFail">是否包含已失效</param>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem[] GetSchoolTermItems(bool bHaveFail)
  {
   // 确保资源池已按最新刷新
   this.RefreshPool(null);
   // When failed terms are excluded, only IsFail False is kept, so entries whose IsFail is Unknown
   // are left out too.
   if(!bHaveFail)
    return m_Pool.GetSchoolTerms(CoBooleanType.False);

   // 从资源池中读取数据
   return this.GetPoolEntityBriefs(null);
  }

  /// <summary>
  /// 获取所有学年学期项目
  /// </summary>
  /// <param name="strSchoolYear">学年</param>
  /// <param name="bHaveFail">是否包含已失效</param>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem[] GetSchoolTermItems(string strSchoolYear, bool bHaveFail)
  {
   strSchoolYear = TCoStringAffair.TrimString(strSchoolYear);
   if(strSchoolYear.Length == 0)
   {
    this.ExceptionInfo = new ArgumentException();
    return new TWbSchoolTermItem[0];
   }

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   List<TWbSchoolTermItem> list = new List<TWbSchoolTermItem>();
   TWbSchoolTermItem[] schoolTerms = m_Pool.GetSchoolTerms();
   for(int i = 0; i < schoolTerms.Length; i++)
   {
    TWbSchoolTermItem item = schoolTerms[i];
    // The year is compared exactly with the trimmed argument; the pooled codes themselves are not
    // trimmed here.
    if(item.SchoolYearCode != strSchoolYear)
     continue;

    // As in GetSchoolTermItems(bool), anything other than False counts as failed when failed terms
    // are excluded.
    if(!bHaveFail && item.IsFail != CoBooleanType.False)
     continue;

    list.Add((TWbSchoolTermItem)item.Clone());
   }
   return list.ToArray();
  }
	
  /// <summary>
  /// 根据时间获取学年学期
  /// </summary>
  /// <param name="dtDate">日期</param>
  /// <returns>返回获取的学年学期项目</returns>
  public TWbSchoolTermItem GetSchoolTerItemByDate(DateTime dtDate)
  {
   // MinValue is treated as no date and returns null before any refresh.
   if(dtDate == DateTime.MinValue)
    return null;

   // 确保资源池已按最新刷新
   this.RefreshPool(null);

   TWbSchoolTermItem[] schoolTerms = this.GetPoolEntityBriefs(null);
   for(int i = 0; i <  schoolTerms.Length; i++)
   {
    TWbSchoolTermItem item = schoolTerms[i];
    // Both bounds are inclusive and compare full date-times. A term working from Sep 1 to Jan 20
    // 00:00 matches Jan 20 00:00 but not Jan 20 15:00. The first match in pool order wins.
    if(item.IsFail == CoBooleanType.False && item.WorkStartDate <= dtDate && item.WorkEndDate >= dtDate)
     return item;
   }
   return null;
	 }

  /// <summary>
  /// 根据时间获取学年
  /// </summary>
  /// <param name="dtDate">日期</param>
		/// <returns>学年代码</returns>
		public string GetSchoolYearByDate(DateTime dtDate)
		{
    if(dtDate == DateTime.MinValue)
     return "";

    // 确保资源池已按最新刷新
    this.RefreshPool(null);
    // GetSchoolTerItemByDate refreshes again on its own; no active term for the date gives an
    // empty string.
    TWbSchoolTermItem SchoolTerm = this.GetSchoolTerItemByDate(dtDate);
    if(SchoolTerm == null)
     return "";

    return SchoolTerm.SchoolYearCode;
		}
 }
}
