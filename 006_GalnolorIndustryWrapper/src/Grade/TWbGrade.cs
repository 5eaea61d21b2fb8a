/*
 * Serves grade records from a process-wide snapshot pool that is refreshed from a web service
 * through the TWbWsdatumHandler base. Hooks for the base supply the service method names, decide
 * when the pool is stale (InspectRefresh), build the incremental query (PrepareRefresh) and merge
 * fetched records into the pool (UpdatePoolContent). PrepareRefresh stores the refresh time in
 * m_RefreshTime, which UpdatePoolContent then commits to the pool and clears. The public lookups
 * call RefreshPool before reading the pool and report bad input through ExceptionInfo with a null
 * or empty result instead of throwing. GetGradeNumber derives a grade number from an enrolment
 * date, with the school year starting in August.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Grade;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Grade
{
    public class TWbGrade : TWbWsdatumHandler<string, BrGradeField, TBrGradeOrder, TBrGradeFields, TBrGradeOrders, TBrGrade, TBrGradeSet>
    {
        #region 内部成员变量
        /// <summary>
        /// Static and created once in the static constructor, so every TWbGrade instance, whatever
        /// its URL or validity, reads and refreshes the same pool.
        /// </summary>
        private static TWbGradePool m_Pool;
        /// <summary>
        /// Per-instance hand-off from PrepareRefresh to UpdatePoolContent; MinValue means no
        /// refresh is pending.
        /// </summary>
        private DateTime m_RefreshTime = DateTime.MinValue;
        #endregion

        #region 公有方法成员
        static TWbGrade()
        {
            m_Pool = new TWbGradePool();
        }
        public TWbGrade(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        #endregion

        #region 业务快照刷新交互方法
        /// <summary>
        /// Maps each operation to its service method name; any other operation gives an empty name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            string strResult;
            switch (method)
            {
                case WbWsmethodType.Create:
                    {
                        strResult = "CreateGrade";
                        break;
                    }
                case WbWsmethodType.Update:
                    {
                        strResult = "UpdateGrade";
                        break;
                    }
                case WbWsmethodType.Read:
                    {
                        strResult = "ReadGrade";
                        break;
                    }
                case WbWsmethodType.ReadByCode:
                    {
                        strResult = "ReadGradeByCode";
                        break;
                    }
                case WbWsmethodType.Delete:
                    {
                        strResult = "DeleteGrade";
                        break;
                    }
                default:
                    {
                        strResult = "";
                        break;
                    }
            }
            return strResult;
        }
        /// <summary>
        /// Builds a query object that carries only the key, as GradeId.
        /// </summary>
        protected override TBrGrade BuildInstance(string strKey)
        {
            TBrGrade info = new TBrGrade();
            info.GradeId = strKey;
            return info;
        }
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Stale once the requested time reaches the last pool update plus Validity minutes.
            // For example, a pool updated at 10:00 with Validity 30 gives false at 10:29 and true
            // from 10:30 on.
            return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
        }
        protected override TBrGrade PrepareRefresh(DateTime dtRefreshTime, object interfix, 
            out TBrGradeFields fields)
        {
            // Fields asked of the service. IsDelete is included so that UpdatePoolContent can drop
            // deleted grades. When these fields come back to UpdatePoolContent, all five fields it
            // checks are present, so it takes the full-create path.
            BrGradeField[] enums = new BrGradeField[]{ BrGradeField.GradeId, BrGradeField.GradeName,
                BrGradeField.SchoolStage, BrGradeField.IsFail, BrGradeField.Remark, BrGradeField.IsDelete};

            fields = new TBrGradeFields(enums);

            TBrGrade info = new TBrGrade();
            // Only records edited since the previous refresh are asked for. The pool time is
            // moved forward only once the fetched records arrive, so a fetch that fails retries
            // that same window.
            info.FromEditTime = m_Pool.UpdateTime;

            // Kept until UpdatePoolContent commits it; the pool time is not touched here.
            m_RefreshTime = dtRefreshTime;

            return info;
        }
        protected override void UpdatePoolContent(TBrGradeSet infos, TBrGradeFields fields, object interfix)
        {
            // The pool time only moves forward, and it is committed before the early returns, so
            // even an empty result advances the window. Resetting m_RefreshTime to MinValue right
            // after means that a later call without a new PrepareRefresh cannot move the time
            // again.
            if (m_RefreshTime > m_Pool.UpdateTime) m_Pool.UpdateTime = m_RefreshTime;
            m_RefreshTime = DateTime.MinValue;
            // Null fields stands for all fields. Records without GradeId cannot be matched to pool
            // entries, so they are ignored.
            if ((infos.Count == 0) || (fields != null && !(fields.Contains(BrGradeField.GradeId)))) return;
            bool bHaveGradeNo = ((fields == null) || (fields.Contains(BrGradeField.GradeId)));
            bool bHaveGradeName = ((fields == null) || (fields.Contains(BrGradeField.GradeName)));
            bool bHaveSchoolCode = ((fields == null) || (fields.Contains(BrGradeField.SchoolStage)));
            bool IsFail = ((fields == null) || (fields.Contains(BrGradeField.IsFail)));
            bool bHaveRemark = ((fields == null) || (fields.Contains(BrGradeField.Remark)));

            if (!(bHaveGradeNo || bHaveGradeName || bHaveSchoolCode || bHaveRemark||IsFail)) return;

            // Full create applies only when all five mapped fields are present. Otherwise each
            // record is merged field by field into an entry that already exists.
            bool bFullCreate = bHaveGradeNo && bHaveGradeName && bHaveSchoolCode && bHaveRemark && IsFail;

            //刷新内容到快照中
            for (int i = 0; i < infos.Count; i++)
            {
                TBrGrade info = infos[i];

                //如果是筛除记录，则年级快照也剔除该记录
                if (info.IsDelete == Galnolor.CoDatabase.CoBooleanType.True)
                    m_Pool.RemoveGrade(info.GradeId);
                else if (bFullCreate)
                {
                    //如果各相关字段相对齐全，则以修改添加新记录为准，修改方式忽略一切
                    if (info.IsDelete == Galnolor.CoDatabase.CoBooleanType.False)
                        m_Pool.AddOrModifyGrade(info.GradeId, info.GradeName,info.SchoolStage, TCoTranslateAffair.StrToInt(TCoStringAffair.TrimString(info.Remark),0),info.IsFail);
                    else
                        m_Pool.ModifyGrade(info.GradeId, info.GradeName, info.SchoolStage, TCoTranslateAffair.StrToInt(TCoStringAffair.TrimString(info.Remark),0), info.IsFail);
                }
                else
                {
                    //编辑记录，如果记录池中存在，则据字段情况编辑，如果不存在，则无反馈
                    TWbGradeItem item = m_Pool.GetGrade(info.GradeId);
                    // Only the fields the service returned overwrite the item, and then the whole
                    // item is written back with ModifyGrade. A grade missing from the pool is not
                    // created on this path.
                    if (item != null)
                    {
                        if (bHaveGradeNo) item.GradeCode = info.GradeId;
                        if (bHaveGradeName) item.GradeName = info.GradeName;
                        if (bHaveSchoolCode) item.SchoolStage = info.SchoolStage;
                        if (bHaveRemark) item.GradeNumber = TCoTranslateAffair.StrToInt(TCoStringAffair.TrimString(info.Remark), 0);
                        if (IsFail) item.IsFail = info.IsFail;
                        m_Pool.ModifyGrade(item.GradeCode, item.GradeName,item.SchoolStage, item.GradeNumber, item.IsFail);
                    }
                }
            }
        }

        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveGrade(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }
        #endregion

        #region 业务快照池操作方法
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetGradeNames(keys);
        }
        protected TWbGradeItem[] GetPoolEntityBriefs(string[] keys)
        {
            // Null keys mean all pooled grades.
            if (keys == null)
                return m_Pool.GetGrades();
            else
                return m_Pool.GetGrades(keys);
        }

        //TBrGrade构造完状态后，通过调用方法将Webservice缓存至快照容器中
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // Unlike the lookup methods, a false result from RefreshPool is turned into a thrown
            // ExceptionInfo.
            TWbGrade grade = new TWbGrade(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!grade.RefreshPool(null)) throw grade.ExceptionInfo;
        }

        #endregion

        #region 公开方法集合
        public Dictionary<string, string> GetGradeNames(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] regKeys = RegulateKeys(keys);
            // When no keys survive regulation, an empty dictionary is returned without refreshing
            // the pool.
            if (regKeys.Length == 0)
                return new Dictionary<string, string>();

            // The refresh result is not checked; the lookup reads whatever the pool holds
            // afterwards.
            RefreshPool(null);
            return GetPoolEntityNames(regKeys);
        }
        public string GetGradeName(string strKey)
        {
            // The key is trimmed first, so a blank key is rejected with ArgumentException and a
            // null return.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            Dictionary<string, string> entitys = GetPoolEntityNames(new string[] { strKey });
            // A key absent from the pool gives null.
            return entitys.ContainsKey(strKey) ? entitys[strKey] : null;
        }

        public TWbGradeItem[] GetGradeItems()
        {
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }
        public TWbGradeItem[] GetGradeItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] regKeys = RegulateKeys(keys);
            if (regKeys.Length == 0)
                return new TWbGradeItem[0];

            RefreshPool(null);
            return GetPoolEntityBriefs(regKeys);
        }
        public TWbGradeItem GetGradeItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            TWbGradeItem[] result = GetPoolEntityBriefs(new string[] { strKey });
            // An empty result means the key is not pooled, so null is returned.
            return result.Length == 0 ? null : result[0];
        }

        public TWbGradeItem[] GetGrades(WbTermEnum term)
        {
            RefreshPool(null);
            return m_Pool.GetGrades(term);
        }
        /// <summary>
        /// Linear scan over a copy of all pooled grades. It returns the first grade whose
        /// SchoolStage value equals the term's integer and whose GradeNumber matches, or null if
        /// none does.
        /// </summary>
        public TWbGradeItem GetGradeItem(WbTermEnum term, int nGradeNumber)
        {
            RefreshPool(null);
            TWbGradeItem[] items = GetGradeItems();
            if (items == null)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TWbGradeItem result = null;
            for (int i = 0; i < items.Length; i++)
            {
                if ((items[i].SchoolStage.Value == (int)term) && (items[i].GradeNumber == nGradeNumber))
                {
                    result = items[i];
                    break;
                }
            }
            return result;
        }
        public string GetGradeName(WbTermEnum term, int nGradeNumber)
        {
            TWbGradeItem item = GetGradeItem(term, nGradeNumber);
            return item == null ? null : item.GradeName;
        }

        /// <summary>
        /// Marks grades as failed by sending the trimmed, non-blank keys JSON-encoded to the
        /// service method BatchFailureGrade; the pool itself is not changed here.
        /// </summary>
        public bool BatchFailure(string[] keys)
        {
            bool bResult = false;

            if ((keys == null) || (keys.Length == 0))
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            ArrayList deleteKeys = new ArrayList();

            for (int i = 0; i < keys.Length; i++)
            {
                // Trims in place, so the caller's array is changed.
                keys[i] = TCoStringAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                    deleteKeys.Add(keys[i]);
            }
            // All keys blank counts as success, and no service call is made.
            if (deleteKeys.Count == 0)
                return true;

            try
            {
                // The service result is cast to bool. A thrown exception, including a failed cast,
                // is stored in ExceptionInfo and false is returned.
                bResult =(bool)(TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass,
                     "BatchFailureGrade", Galnolor.CoCommon.JSON.JsonEncode(deleteKeys)));
            }
            catch (Exception err)
            {
                ExceptionInfo = err;
            }

            return bResult;
        }
        public TWbGradeItem[] GetGradeItems(bool bHaveFail)
        {
          
            // Without failed grades, only IsFail False is kept, so Unknown is excluded as well.
            RefreshPool(null);
            //含失效则返回所有，不含失效则返回失效为假的记录
            return bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetGrades(CoDatabase.CoBooleanType.False);
        }

        public TWbGradeItem[] GetGrades(WbTermEnum term, bool bHaveFail)
        {
            RefreshPool(null);
            if (!bHaveFail)
            {
                TWbGradeItem[] grades = m_Pool.GetGrades(term);
                if (grades == null)
                {
                    ExceptionInfo = new ArgumentException();
                    return null;
                }

                List<TWbGradeItem> temp = new List<TWbGradeItem>();
                //过滤结果
                for (int k = 0; k < grades.Length; k++)
                {
                    // Exact match on False, so grades whose IsFail is Unknown are dropped too.
                    if (grades[k].IsFail == CoDatabase.CoBooleanType.False) 
                    {
                        temp.Add(grades[k]);
                    }
                }
                return temp.ToArray();
            }
            else
                return m_Pool.GetGrades(term);
        }

        /// <summary>
        /// 根据入学日期计算当前年级序号，每学年从8月开始
        /// </summary>
        /// <param name="dtMake">入学日期</param>
        /// <returns>年级序号，出错返回-1</returns>
        public int GetGradeNumber(DateTime dtMake)
        {
            //-1出错
            int iNumber = -1;
            // MinValue is the only input rejected.
            if (dtMake == DateTime.MinValue)
            {
                return iNumber;
            }
            // Same calendar year. Enrolled in March and now September gives 2; enrolled in March
            // and now April, or in September and now October, gives 1.
            if(DateTime.Now.Year == dtMake.Year)
            {
                if(DateTime.Now.Month >= 8 &&dtMake.Month < 8)
                {
                    iNumber = 2;
                }
                else
                {
                    iNumber = 1;
                }
                   
            }
            else
            {
                // Enrolled in August or later and now before August gives the plain year
                // difference; for example, enrolled in September two years back and now March
                // gives 2.
                if (DateTime.Now.Month < 8 && dtMake.Month >= 8)
                {
                    iNumber = DateTime.Now.Year - dtMake.Year;
                }
                else
                {
                    if (DateTime.Now.Month >= 8 && dtMake.Month < 8)
                    {

                        // Enrolled before August and now August or later; for example, enrolled in
                        // March last year and now September gives 1 + 2 = 3.
                        iNumber = (DateTime.Now.Year - dtMake.Year) + 2;
                    }
                    else
                    {
                        // Both months fall on the same side of August; for example, enrolled in
                        // September last year and now October gives 1 + 1 = 2.
                        iNumber = (DateTime.Now.Year - dtMake.Year) + 1;
                    }
                }

            }
            return iNumber;
        }  
        #endregion
    }
}
