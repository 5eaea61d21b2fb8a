/*
 * Keeps a process-wide cache of student records in step with a remote web service and answers
 * student lookups from that cache. The static pool is shared by every instance, while each
 * instance holds its own web service address, class and validity period. The overrides supply the
 * base handler's refresh hooks. InspectRefresh decides whether the cache is stale. PrepareRefresh
 * builds an incremental query and parks the refresh time in m_dtPendingUpdateTime, which
 * UpdatePoolContent then commits before applying the returned rows. Imports, class moves and
 * approvals call the web service directly and leave the pool alone. Most failures come back as
 * false or null with ExceptionInfo set, while Reset throws.
 */
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.StudentBaseInfo;
using Galnolor.EpsInterface.Wrapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Galnolor.IndustryWrapper.Student
{
    /// <summary>
    /// 学生池对象
    /// </summary>
    public class TWbStudent : TWbWsdatumHandler<string, BrStudentBaseInfoField, TBrStudentBaseInfoOrder, TBrStudentBaseInfoFields, TBrStudentBaseInfoOrders, TBrStudentBaseInfo, TBrStudentBaseInfoSet>
    {
        /// <summary>
        /// 要实例化的池对象
        /// </summary>
        static private TWbStudentPool m_Pool;
        /// <summary>
        /// Refresh time handed from PrepareRefresh to UpdatePoolContent and null otherwise; it is
        /// held per instance, while the pool and its UpdateTime are static and shared by all
        /// instances.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        #region 构造与析构
        /// <summary>
        /// 池对象
        /// </summary>
        static TWbStudent()
        {
            // A static constructor runs once before the type is first used, so every TWbStudent,
            // including the short-lived one built in Reset, reads and writes this one pool.
            m_Pool = new TWbStudentPool();
        }
        /// <summary>
        /// 对象构造函数
        /// </summary>
        /// <param name="webserviceurl">配置服务器WEB服务URL地址</param>
        /// <param name="webserviceclass">配置WEB服务类命名</param>
        /// <param name="validity">数据有效期</param>
        public TWbStudent(string webserviceurl, string webserviceclass, int validity): base(webserviceurl, webserviceclass, validity)
        {

        }
        #endregion
        /// <summary>
        /// 获取WEB服务方法名称
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each generic operation to its web service method name; any operation type not
            // listed yields an empty name.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateStudentBaseInfo";
                case WbWsmethodType.Update:
                    return "UpdateStudentBaseInfo";
                case WbWsmethodType.Read:
                    return "ReadStudentBaseInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadStudentBaseInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteStudentBaseInfo";
                default:
                    return "";
            }
        }
        /// <summary>
        /// 实例化数据对象
        /// </summary>
        /// <param name="strKey">关键字</param>
        protected override TBrStudentBaseInfo BuildInstance(string strKey)
        {
            // Only the key is filled in; every other property keeps its default value.
            return new TBrStudentBaseInfo()
            {
                StudentId = strKey
            };
        }
        /// <summary>
        /// 检查是否需要更新
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">特征数据</param>
        protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            // Stale once Validity minutes have passed since the pool's last update: with
            // UpdateTime 08:00 and Validity 30, a refresh time of 08:29 gives false and 08:30
            // gives true.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        /// <summary>
        /// 准备刷新数据
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="fields">字段集合。为需要返回的实体数据的属性值指定固定值</param>
        /// <param name="interfix">特征数据</param>
        protected override TBrStudentBaseInfo PrepareRefresh(DateTime dtRefreshTime, Object interfix, out TBrStudentBaseInfoFields fields)
        {
            // StudentId and all nine data columns that UpdatePoolContent checks are requested, so
            // if these fields reach it unchanged, bWhole is true there and rows replace whole
            // entries.
            fields = new TBrStudentBaseInfoFields(new BrStudentBaseInfoField[] { BrStudentBaseInfoField.StudentId, BrStudentBaseInfoField.StudentName, BrStudentBaseInfoField.SchoolCode, BrStudentBaseInfoField.SchoolRollCode, BrStudentBaseInfoField.StudentNumber, BrStudentBaseInfoField.Secondary, BrStudentBaseInfoField.ClassCode, BrStudentBaseInfoField.StudentSource, BrStudentBaseInfoField.SchoolRollState, BrStudentBaseInfoField.IsFail, BrStudentBaseInfoField.IsDelete });
            // Only FromEditTime is set, so the search is keyed on the pool's current watermark
            // alone.
            TBrStudentBaseInfo search = new TBrStudentBaseInfo()
            {
                FromEditTime = m_Pool.UpdateTime
            };
            // The watermark advances only once the fetch has returned, so the next refresh asks
            // only for edits after this time; if this fetch fails, the next refresh asks again
            // from the old watermark.
            m_dtPendingUpdateTime = dtRefreshTime;
            return search;
        }
        /// <summary>
        /// 更新池的内容
        /// </summary>
        /// <param name="infos">实体集合</param>
        /// <param name="fields">字段集合</param>
        /// <param name="interfix">特征数据</param>
        protected override void UpdatePoolContent(TBrStudentBaseInfoSet infos, TBrStudentBaseInfoFields fields, Object interfix)
        {
            // The watermark is committed before the early returns below, so an empty result or a
            // missing StudentId column still advances it; clearing the pending value means a later
            // call with no PrepareRefresh before it leaves UpdateTime unchanged.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // A null fields set counts as all columns present; without StudentId no row can be
            // matched to a pool entry, so nothing is applied.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrStudentBaseInfoField.StudentId)))
                return;
            // Each flag records whether that column came back; a null fields set turns every flag
            // on.
            bool bStudentName = fields == null || fields.Contains(BrStudentBaseInfoField.StudentName);
            bool bSchoolCode = fields == null || fields.Contains(BrStudentBaseInfoField.SchoolCode);
            bool bSchoolRollCode = fields == null || fields.Contains(BrStudentBaseInfoField.SchoolRollCode);
            bool bStudentNum = fields == null || fields.Contains(BrStudentBaseInfoField.StudentNumber);
            bool bSecondary = fields == null || fields.Contains(BrStudentBaseInfoField.Secondary);
            bool bClassCode = fields == null || fields.Contains(BrStudentBaseInfoField.ClassCode);
            bool bStudentSource = fields == null || fields.Contains(BrStudentBaseInfoField.StudentSource);
            bool bSchoolRollState = fields == null || fields.Contains(BrStudentBaseInfoField.SchoolRollState);
            bool bIsFail = fields == null || fields.Contains(BrStudentBaseInfoField.IsFail);
            // Nothing can be copied when none of the data columns was returned.
            if (!bStudentName && !bSchoolCode && !bSchoolRollCode && !bStudentNum && !bSecondary && !bSecondary && !bClassCode && !bStudentSource && !bSchoolRollState && !bIsFail)
                return;
            // True only when every data column is present, which allows whole entries to be
            // inserted or replaced instead of patching existing ones.
            bool bWhole = bStudentName && bSchoolCode && bSchoolRollCode && bStudentNum && bSecondary && bSecondary && bClassCode && bStudentSource && bSchoolRollState && bIsFail;
            for (int i = 0; i < infos.Count; i++)
            {
                TBrStudentBaseInfo info = infos[i];
                // A True delete flag removes the entry whatever columns came back.
                if (info.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveStudent(info.StudentId);
                else if (bWhole)
                {
                    // With a delete flag that is known but not True, the row goes to
                    // AddOrModifyStudent and may create an entry; with Unknown, it goes only to
                    // ModifyStudent.
                    if (info.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyStudent(info.StudentId, info.StudentName, info.SchoolCode, info.SchoolRollCode, info.StudentNumber, info.Secondary, info.ClassCode, info.StudentSource, info.SchoolRollState, info.IsFail);
                    else
                        m_Pool.ModifyStudent(info.StudentId, info.StudentName, info.SchoolCode, info.SchoolRollCode, info.StudentNumber, info.Secondary, info.ClassCode, info.StudentSource, info.SchoolRollState, info.IsFail);
                }
                else
                {
                    // A partial row can only patch an entry the pool already holds; keys the pool
                    // does not have are skipped.
                    TWbStudentItem student = m_Pool.GetStudent(info.StudentId);
                    if (student != null)
                    {
                        // Only the returned columns are copied onto the cached item; its other
                        // values stay as they were.
                        if (bStudentName)
                            student.StudentName = info.StudentName;
                        if (bSchoolCode)
                            student.SchoolCode = info.SchoolCode;
                        if (bSchoolRollCode)
                            student.SchoolRollCode = info.SchoolRollCode;
                        if (bStudentNum)
                            student.StudentNum = info.StudentNumber;
                        if (bSecondary)
                            student.Secondary = info.Secondary;
                        if (bClassCode)
                            student.ClassCode = info.ClassCode;
                        if (bStudentSource)
                            student.StudentSource = info.StudentSource;
                        if (bSchoolRollState)
                            student.SchoolRollState = info.SchoolRollState;
                        if (bIsFail)
                            student.IsFail = info.IsFail;
                        // The merged values are written back through ModifyStudent, keyed by the
                        // cached item's StudentCode.
                        m_Pool.ModifyStudent(student.StudentCode, student.StudentName, student.SchoolCode, student.SchoolRollCode, student.StudentNum, student.Secondary, student.ClassCode, student.StudentSource, student.SchoolRollState, student.IsFail);
                    }
                }
            }
        }
        /// <summary>
        /// 将指定的池内容移除
        /// </summary>
        /// <param name="keys">关键字数组</param>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveStudent(keys);
        }
        /// <summary>
        /// 修正关键字集合
        /// </summary>
        /// <param name="source">原关键字集合</param>
        protected override string[] RegulateKeys(string[] source)
        {
            // Key normalisation is delegated to the base RegulateCodes; the callers below treat an
            // empty result as no usable keys.
            return base.RegulateCodes(source);
        }
        /// <summary>
        /// 获取池对象包含的实体集合中指定关键字的实体名称
        /// </summary>
        /// <param name="keys">指定的关键字数组</param>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetStudentNames(keys);
        }
        /// <summary>
        /// 获取池对象包含的实体集合中指定关键字的实体简略信息
        /// </summary>
        /// <param name="keys">指定的关键字数组</param>
        protected TWbStudentItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array means the whole pool.
            if (keys == null)
                return m_Pool.GetStudents();
            return m_Pool.GetStudents(keys);
        }

        /// <summary>
        /// 获取班级学生按编号排序
        /// </summary>
        /// <param name="items">班级学生</param>
        /// <returns>按编号排序班级学生</returns>
        protected TWbStudentItem[] GetClassStudentBySortNumber(TWbStudentItem[] items)
        {
            // Result list filled from the sorted map below, so it comes back in key order.
            List<TWbStudentItem> studentItemList = new List<TWbStudentItem>();
            //先按学号排序,再按学籍号排序
            SortedList<string, TWbStudentItem> students = new SortedList<string, TWbStudentItem>();
            for (int i = 0; i < items.Length; i++)
            {
                // The returned array holds the Clone() results, not the items passed in.
                TWbStudentItem student = (TWbStudentItem)items[i].Clone();
                // The key is the student number left-padded with zeros to five characters, then an
                // underscore, then the roll code. Number 7 with roll code A12 gives 00007_A12,
                // which sorts before 00012_B01. Two students with the same number and roll code
                // build the same key, and SortedList.Add throws ArgumentException.
                students.Add(student.StudentNum.ToString().PadLeft(5, '0') + "_" + student.SchoolRollCode, student);
            }
            // SortedList keeps Values in key order, so copying by index gives the sorted sequence;
            // an empty input yields an empty array.
            for (int i = 0; i < students.Count; i++)
            {
                studentItemList.Add(students.Values[i]);
            }
            return studentItemList.ToArray();
        }

        /// <summary>
        /// 重置所有的配置实体数据
        /// </summary>
        /// <param name="strWebServiceUrl">配置服务器WEB服务URL地址</param>
        /// <param name="strWebServiceClass">配置WEB服务类命名</param>
        /// <param name="nValidity">有效期</param>
        static public void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // Because the pool is static, refreshing this throwaway instance fills the pool used
            // by every other instance; if the refresh fails, its recorded exception is thrown.
            TWbStudent studentPool = new TWbStudent(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!studentPool.RefreshPool())
                throw studentPool.ExceptionInfo;
        }
        /// <summary>
        /// 获取学生名字
        /// </summary>
        /// <param name="keys">用于获取实体名称的关键字集合</param>
        /// <return>成功则返回实体名称，否则返回NULL</return>
        public Dictionary<string, string> GetStudentNames(string[] keys)
        {
            // Invalid arguments are reported through ExceptionInfo with a null return rather than
            // by throwing.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] regulatekeys = RegulateKeys(keys);
            // When regulation leaves no keys, the method returns an empty dictionary without
            // refreshing.
            if (regulatekeys.Length == 0)
                return new Dictionary<string, string>();
            // The result of RefreshPool is not checked, so if the refresh fails the names come
            // from whatever the pool already holds.
            RefreshPool();
            return GetPoolEntityNames(regulatekeys);
        }
        /// <summary>
        /// 获取学生名称
        /// </summary>
        /// <param name="strKey">学生编码</param>
        /// <returns>存在该编码则返回学生名称，否则返回NULL</returns>
        public string GetStudentName(string strKey)
        {
            // The code is trimmed before use, so a blank or whitespace code is rejected and the
            // trimmed form is the lookup key.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            Dictionary<string, string> data = GetPoolEntityNames(new string[] { strKey });

            // A code the pool does not know yields null rather than an exception.
            return data.ContainsKey(strKey) ? data[strKey] : null;
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <returns></returns>
        public TWbStudentItem[] GetStudentItems()
        {
            RefreshPool();
            // Passing null asks for every cached student.
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 获取某些学生信息
        /// </summary>
        /// <param name="keys">学生编码组</param>
        /// <returns>学生信息组</returns>
        public TWbStudentItem[] GetStudentItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] regulatekeys = RegulateKeys(keys);
            // When regulation leaves no keys, an empty array is returned without refreshing.
            if (regulatekeys.Length == 0)
                return new TWbStudentItem[0];
            RefreshPool();
            return GetPoolEntityBriefs(regulatekeys);
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="strKey">学生编码</param>
        /// <returns>学生信息</returns>
        public TWbStudentItem GetStudentItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            TWbStudentItem[] arrStudent = GetPoolEntityBriefs(new string[] { strKey });
            // Returns the first match, or null when the pool has no student with this code.
            return arrStudent.Length == 0 ? null : arrStudent[0];
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="strSchoolCode">学校编码</param>
        /// <returns>返回学生信息组，否则返回NULL</returns>
        public TWbStudentItem[] GetStudentItemsBySchool(string strSchoolCode)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            // Students of the school are returned in the pool's own order, without the class sort.
            return m_Pool.GetStudents(strSchoolCode);
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="strClassCode">班级编码</param>
        /// <returns>返回学生信息组，否则返回NULL</returns>
        public TWbStudentItem[] GetStudentItems(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            if (strClassCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            TWbStudentItem[] arrStudent = m_Pool.GetStudentsByClass(strClassCode);
            // Unlike the school lookup, class lookups are reordered by student number and then
            // roll code.
            return GetClassStudentBySortNumber(arrStudent);
        }
        /// <summary>
        /// 更新学生班级
        /// </summary>
        /// <param name="infos">学校学生详情</param>
        /// <returns>成功返回true,反之返回false</returns>
        public bool UpdateSchoolClass(TSchoolDismantleMergerInfo[] infos)
        {
            // A null or empty batch is rejected before any service call.
            if (infos == null || infos.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool bRet = false;
            // Each move becomes a Hashtable with four fixed keys, and the whole list is sent as
            // one JSON string.
            ArrayList info = new ArrayList();
            for (int nPos = 0; nPos < infos.Length; nPos++)
            {
                Hashtable ht = new Hashtable();
                ht.Add("TurnOutSchoolCode", infos[nPos].TurnOutSchoolCode);
                ht.Add("TurnInSchoolCode", infos[nPos].TurnInSchoolCode);
                ht.Add("TurnOutClassCode", infos[nPos].TurnOutClassCode);
                ht.Add("TurnInClassCode", infos[nPos].TurnInClassCode);
                info.Add(ht);
            }
            try
            {
                // Any exception, including a failed cast when the service returns something other
                // than a bool, is caught and leaves bRet false.
                bRet = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchUpdateSchoolClass", new object[] { JSON.JsonEncode(info) });
            }
            catch (Exception ex)
            {
                // The exception is kept in ExceptionInfo instead of being rethrown, so callers
                // must check the false return.
                ExceptionInfo = ex;
            }
            return bRet;
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="bHaveFail">是否包含异常学生</param>
        /// <returns>学生信息</returns>
        public TWbStudentItem[] GetStudentItems(bool bHaveFail)
        {
            RefreshPool();
            // With false, the pool's filter overload is queried with CoBooleanType.False; with
            // true, every cached student is returned.
            if (!bHaveFail)
                return m_Pool.GetStudents(CoBooleanType.False);
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="strSchoolCode">学校编码</param>
        /// <param name="bHaveFail">是否包含异常学生</param>
        /// <returns>返回学生信息组，否则返回NULL</returns>
        public TWbStudentItem[] GetStudentItemsBySchool(string strSchoolCode, bool bHaveFail)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            if (bHaveFail)
                return m_Pool.GetStudents(strSchoolCode);
            // The school filter is combined with the CoBooleanType.False filter when bHaveFail is
            // false.
            return m_Pool.GetStudents(strSchoolCode, CoBooleanType.False);
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="strClassCode">班级编码</param>
        /// <param name="bHaveFail">是否包含异常学生</param>
        /// <returns>返回学生信息组，否则返回NULL</returns>
        public TWbStudentItem[] GetStudentItems(string strClassCode, bool bHaveFail)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            if (strClassCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            // The empty initial array is always replaced by one of the two branches below.
            TWbStudentItem[] arrStudent = new TWbStudentItem[0];
            if (bHaveFail)
                arrStudent = m_Pool.GetStudentsByClass(strClassCode);
            else
                arrStudent = m_Pool.GetStudentsByClass(strClassCode, CoBooleanType.False);
            return GetClassStudentBySortNumber(arrStudent);
        }
        /// <summary>
        /// 获取学生信息
        /// </summary>
        /// <param name="arrClassCode">班级编码组</param>
        /// <param name="bHaveFail">是否包含异常学生</param>
        /// <returns>返回学生信息组，否则返回NULL</returns>
        public TWbStudentItem[] GetStudentItems(string[] arrClassCode, bool bHaveFail)
        {
            // Only a null or empty array is rejected; the individual codes are neither trimmed nor
            // checked.
            if (arrClassCode == null || arrClassCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            List<TWbStudentItem> list = new List<TWbStudentItem>();
            RefreshPool();
            // Results are appended in the order of the given codes and not sorted; a repeated code
            // is queried again and its students are appended again.
            for (int i = 0; i < arrClassCode.Length; i++)
            {
                if (bHaveFail)
                    list.AddRange(m_Pool.GetStudentsByClass(arrClassCode[i]));
                else
                    list.AddRange(m_Pool.GetStudentsByClass(arrClassCode[i], CoBooleanType.False));
            }
            return list.ToArray();
        }
        /// <summary>
        /// 导入学生信息
        /// </summary>
        /// <param name="infos">导入的学生集</param>
        /// <returns>成功返回true否则返回false</returns>
        public bool ImportStudentBaseInfo(TBrStudentBaseInfoSet infos)
        {
            if (infos == null || infos.Count == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bRet = false;
            try
            {
                // The set is serialised with ExportJsonString and sent as one argument; the pool
                // is not updated here, so the imported records show up only after a later refresh
                // fetches them.
                bRet = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "ImportStudentBaseInfo", new object[] { infos.ExportJsonString() });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return bRet;
        }
        /// <summary>
        /// 更新学生信息
        /// </summary>
        /// <param name="nJsonApprovalStatus">审核状态</param>
        /// <param name="strEditMan">操作人</param>
        /// <param name="strStudentCodes">学生编码组</param>
        /// <returns>成功返回true否则返回false</returns>
        public bool UpStudentApproval(int nJsonApprovalStatus, string strEditMan, string strStudentCodes)
        {
            if (nJsonApprovalStatus.Equals(null))
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            // The student codes travel as one string, and a blank or whitespace string is
            // rejected.
            if (TCoStringAffair.TrimString(strStudentCodes).Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bRet = false;
            try
            {
                // strEditMan is passed as given without trimming or checks; a failed call or a
                // non-bool reply leaves the result false.
                bRet = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "UpStudentApproval", new object[] { nJsonApprovalStatus,
                               strEditMan, strStudentCodes });
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }
            return bRet;
        }
    }
}
