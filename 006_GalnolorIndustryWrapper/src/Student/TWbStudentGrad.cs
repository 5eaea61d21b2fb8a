/*
 * Keeps a process-wide cache of student records in step with a remote student graduation service
 * and answers lookups from that cache. The pool is static and shared by every instance, while each
 * instance tracks its own pending refresh time. InspectRefresh decides whether the pool has aged
 * past Validity minutes. PrepareRefresh builds the request and parks the new time, and
 * UpdatePoolContent applies the returned rows and commits that time, so they must run in that
 * order on one instance. Lookups clean their input, refresh the pool, then query it;
 * UpgradeGraduation validates its JSON and calls the service directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.StudentGraduateInfo;


namespace Galnolor.IndustryWrapper.Student
{
    /// <summary>
    /// 学生学年进度接口的访问控件。
    /// </summary>
    public class TWbStudentGrad :
        TWbWsdatumHandler<string, BrStudentGraduateInfoField, TBrStudentGraduateInfoOrder, TBrStudentGraduateInfoFields, TBrStudentGraduateInfoOrders, TBrStudentGraduateInfo, TBrStudentGraduateInfoSet>
    {
        /// <summary>
        /// Static and created once in the static constructor, so one pool is shared by every
        /// handler instance, including the temporary one that Reset builds.
        /// </summary>
        private static TWbStudentPool m_Pool; // 学生信息缓存池。
        /// <summary>
        /// Holds the time set in PrepareRefresh until UpdatePoolContent commits it, and null means
        /// nothing is pending. It is per instance, so only the instance that prepared the request
        /// can commit its time.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        // 静态构造函数。
        static TWbStudentGrad()
        {
            m_Pool = new TWbStudentPool();
        }
        // 实例构造函数。
        public TWbStudentGrad(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        // 接口方法名称。
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                // Other method types map to an empty name.
                case WbWsmethodType.Create: return "CreateStudentGradInfo";
                case WbWsmethodType.Update: return "UpdateStudentGradInfo";
                case WbWsmethodType.Read: return "ReadStudentGradInfo";
                case WbWsmethodType.ReadByCode: return "ReadStudentGradInfoByCode";
                case WbWsmethodType.Delete: return "DeleteStudentGradInfo";
                default: return "";
            }
        }
        // 构建请求实例(只传主键)。
        protected override TBrStudentGraduateInfo BuildInstance(string strKey)
        {
            // Only StudentId is set, so the request identifies one student by key.
            return new TBrStudentGraduateInfo()
            {
                StudentId = strKey,
            };
        }
        // 检查刷新记录条件。
        protected override bool InspectRefresh(DateTime dtRefreshTime, /*Optional*/object interfix)
        {
            // The refresh is due once the validity window since the pool's last update has passed.
            // With Validity 30 and UpdateTime 10:00, a call at 10:29 returns false and a call at
            // 10:30 returns true.
            return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity));
        }
        // 准备刷新记录条件。
        protected override TBrStudentGraduateInfo PrepareRefresh(DateTime dtRefreshTime, /*Optional*/object interfix, out TBrStudentGraduateInfoFields fields)
        {
            // IsDelete is requested alongside the data fields so that UpdatePoolContent can drop
            // students flagged as deleted.
            fields = new TBrStudentGraduateInfoFields(
                BrStudentGraduateInfoField.StudentId,
                BrStudentGraduateInfoField.StudentName,
                BrStudentGraduateInfoField.SchoolCode,
                BrStudentGraduateInfoField.SchoolRollCode,
                BrStudentGraduateInfoField.StudentNumber,
                BrStudentGraduateInfoField.Secondary,
                BrStudentGraduateInfoField.ClassCode,
                BrStudentGraduateInfoField.IsFail,
                BrStudentGraduateInfoField.StudentSource,
                BrStudentGraduateInfoField.SchoolRollState,
                BrStudentGraduateInfoField.IsDelete);
            // The pool's current timestamp goes out as FromEditTime. That timestamp moves forward
            // only when a result is applied, so a failed call leaves the next request's value
            // unchanged.
            var request = new TBrStudentGraduateInfo()
            {
                FromEditTime = m_Pool.UpdateTime,
            };
            // The refresh time advances only once the request has returned. If the call fails,
            // rows edited in that gap are asked for again on the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return request;
        }
        // 更新学生缓存池。
        protected override void UpdatePoolContent(TBrStudentGraduateInfoSet infos, TBrStudentGraduateInfoFields fields, /*Optional*/object interfix)
        {
            // The time is committed before the early returns below, so a refresh that returns no
            // rows or lacks the key field still moves UpdateTime forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            bool flag1, flag2, flag3, flag4, flag5, flag6, flag7, flag8, flag9, flag10;

            // A null field set means every field came back. A set without StudentId leaves no way
            // to match rows to pool entries.
            if ((infos.Count == 0) || (fields != null && !fields.Contains(BrStudentGraduateInfoField.StudentId)))
                return; // 主键被排除,无法更新缓存池。
            // Each flag is true when its field came back, either because fields is null or because
            // the set names it. IsDelete has no flag and is read on every row.
            flag1 = (fields == null || fields.Contains(BrStudentGraduateInfoField.StudentName));
            flag2 = (fields == null || fields.Contains(BrStudentGraduateInfoField.SchoolCode));
            flag3 = (fields == null || fields.Contains(BrStudentGraduateInfoField.SchoolRollCode));
            flag4 = (fields == null || fields.Contains(BrStudentGraduateInfoField.StudentNumber));
            flag5 = (fields == null || fields.Contains(BrStudentGraduateInfoField.Secondary));
            flag6 = (fields == null || fields.Contains(BrStudentGraduateInfoField.ClassCode));
            flag7 = (fields == null || fields.Contains(BrStudentGraduateInfoField.StudentSource));
            flag8 = (fields == null || fields.Contains(BrStudentGraduateInfoField.SchoolRollState));
            flag9 = (fields == null || fields.Contains(BrStudentGraduateInfoField.IsFail));
            if (!flag1 && !flag2 && !flag3 && !flag4 && !flag5 && !flag6 && !flag7 && !flag8 && !flag9)
                return; // 没选择任何字段,无法更新缓存池。
            // flag10 marks a full-record result. For example, fields of StudentId and ClassCode
            // leave only flag6 true, so flag10 is false and each row takes the partial path, which
            // changes ClassCode alone.
            flag10 = (flag1 && flag2 && flag3 && flag4 && flag5 && flag6 && flag7 && flag8 && flag9);
            for (int i = 0; i < infos.Count; i++)
            {
                TBrStudentGraduateInfo line = infos[i];
                // Deletion is checked first, so a row flagged deleted is removed whatever fields
                // came back.
                if (line.IsDelete == CoBooleanType.True) m_Pool.RemoveStudent(line.StudentId); // 标记删除。
                else if (flag10) // 整条记录刷新。
                {
                    // A row whose IsDelete is Unknown goes through ModifyStudent. Any value other
                    // than True and Unknown goes through AddOrModifyStudent.
                    if (line.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyStudent(line.StudentId, line.StudentName, line.SchoolCode, line.SchoolRollCode, line.StudentNumber,
                            line.Secondary, line.ClassCode, line.StudentSource, line.SchoolRollState, line.IsFail);
                    else m_Pool.ModifyStudent(line.StudentId, line.StudentName, line.SchoolCode, line.SchoolRollCode, line.StudentNumber,
                        line.Secondary, line.ClassCode, line.StudentSource, line.SchoolRollState, line.IsFail);
                }
                else // 刷新部分字段。
                {
                    // A partial row can only patch a student already in the pool, so rows for
                    // students not found change nothing.
                    TWbStudentItem item = m_Pool.GetStudent(line.StudentId);
                    if (item != null)
                    {
                        if (flag1) item.StudentName = line.StudentName;
                        if (flag2) item.SchoolCode = line.SchoolCode;
                        if (flag3) item.SchoolRollCode = line.SchoolRollCode;
                        if (flag4) item.StudentNum = line.StudentNumber;
                        if (flag5) item.Secondary = line.Secondary;
                        if (flag6) item.ClassCode = line.ClassCode;
                        if (flag7) item.StudentSource = line.StudentSource;
                        if (flag8) item.SchoolRollState = line.SchoolRollState;
                        if (flag9) item.IsFail = line.IsFail;
                        // The patched item is written back through ModifyStudent under its own
                        // StudentCode, with untouched fields passed as they were.
                        m_Pool.ModifyStudent(item.StudentCode, item.StudentName, item.SchoolCode, item.SchoolRollCode, item.StudentNum,
                            item.Secondary, item.ClassCode, item.StudentSource, item.SchoolRollState, item.IsFail);
                    }
                }
            }
        }
        // 移除学生缓存池。
        protected override void RemovePoolContent(string[] keys)
        {
            // Removes the keys from the shared pool, so every instance sees the removal.
            m_Pool.RemoveStudent(keys);
        }
        // 整理主键。
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }
        // 获取学生姓名数组。
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetStudentNames(keys);
        }
        // 获取学生简要数组。
        protected TWbStudentItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key set returns every pooled student, not an empty result.
            if (keys == null) return m_Pool.GetStudents();
            return m_Pool.GetStudents(keys);
        }
        /// <summary>
        /// 重置学生信息接口。
        /// </summary>
        /// <param name="strWebServiceUrl">Web服务Url。</param>
        /// <param name="strWebServiceClass">调用类名称,例如Allrun.EpsServiceDemos</param>
        /// <param name="nValidity">有效时间(分钟)。</param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // A temporary instance is enough because the pool it fills is static. A false result
            // rethrows the exception that the instance recorded.
            var item = new TWbStudentGrad(strWebServiceUrl, strWebServiceClass, nValidity);
            if (item.RefreshPool(null) == false) throw item.ExceptionInfo;
        }
        /// <summary>
        /// 以键集获取一批学生编号与姓名。
        /// </summary>
        /// <param name="keys">学生编码数组。</param>
        /// <returns>返回学生简要字典。</returns>
        public Dictionary<string, string> GetStudentNames(string[] keys)
        {
            // Null keys are an error. A key set that regulates to nothing returns an empty
            // dictionary without touching the pool or the service.
            if (keys == null)
            {
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] ary = RegulateKeys(keys);
            if (ary.Length == 0) return new Dictionary<string, string>();
            // The result of RefreshPool is not checked, so the names come from the pool as it
            // stands after the attempt.
            base.RefreshPool();
            return GetPoolEntityNames(ary);
        }
        /// <summary>
        /// 按某个学生编号搜索学生信息。
        /// </summary>
        /// <param name="strKey">学生编号。</param>
        /// <returns>返回学生姓名。</returns>
        public string GetStudentName(/*Notnull*/string strKey)
        {
            strKey = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            Dictionary<string, string> dict = GetPoolEntityNames(new string[] { strKey });
            // A key missing from the pool yields null, the same value returned for a blank key.
            // ExceptionInfo is set only in the blank case.
            return (dict.ContainsKey(strKey)) ? dict[strKey] : null;
        }
        /// <summary>
        /// 获取全部学生的一览信息。
        /// </summary>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItems()
        {
            base.RefreshPool();
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 以键集获取一批学生的一览信息。
        /// </summary>
        /// <param name="keys">学生编号集。</param>
        /// <returns>返回学生信息集。</returns>
        public TWbStudentItem[] GetStudentItems(string[] keys)
        {
            if (keys == null)
            {
                base.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            string[] ary = RegulateKeys(keys);
            // An empty regulated key set returns an empty array without a refresh.
            if (ary.Length == 0) return new TWbStudentItem[0];
            base.RefreshPool();
            return GetPoolEntityBriefs(ary);
        }
        /// <summary>
        /// 按某个学生编号搜索学生信息。
        /// </summary>
        /// <param name="strKey">学生编号。</param>
        /// <returns>返回学生信息。</returns>
        public TWbStudentItem GetStudentItem(/*Notnull*/string strKey)
        {
            strKey = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            TWbStudentItem[] items = GetPoolEntityBriefs(new string[] { strKey });
            // An empty array means the student is not in the pool, so null is returned.
            return (items.Length == 0) ? null : items[0];
        }
        /// <summary>
        /// 以学校编号获取全部学生的一览信息。
        /// </summary>
        /// <param name="strSchoolCode">学校编号。</param>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItemsBySchool(/*Notnull*/string strSchoolCode)
        {
            strSchoolCode = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            // Filters the pool by school code through the pool's string overload, not through
            // GetPoolEntityBriefs.
            return m_Pool.GetStudents(strSchoolCode);
        }
        /// <summary>
        /// 以班级编号获取全部学生的一览信息。
        /// </summary>
        /// <param name="strClassCode">班级编号。</param>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItems(/*Notnull*/string strClassCode)
        {
            // This string overload filters by class code, not by student key; the school filter is
            // in GetStudentItemsBySchool.
            strClassCode = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strClassCode);
            if (strClassCode.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            return m_Pool.GetStudentsByClass(strClassCode);
        }
        /// <summary>
        /// 获取全部学生的一览信息。
        /// </summary>
        /// <param name="bHaveFail">在学状态是否包含留级状态。至于毕业,辍学,转学,休学,开除状态 始终会过滤。</param>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItems(bool bHaveFail)
        {
            base.RefreshPool();
            // CoBooleanType.False is passed to narrow the pool query. With bHaveFail true, the
            // unfiltered list is returned.
            if (bHaveFail == false) return m_Pool.GetStudents(CoBooleanType.False);
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 以学校编号获取全部学生的一览信息。
        /// </summary>
        /// <param name="strSchoolCode">学校编号。</param>
        /// <param name="bHaveFail">在学状态是否包含留级状态。至于毕业,辍学,转学,休学,开除状态 始终会过滤。</param>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItemsBySchool(/*Notnull*/string strSchoolCode, bool bHaveFail)
        {
            strSchoolCode = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            // The same IsFail narrowing as the overload without a school code, applied within one
            // school.
            if (bHaveFail == false) return m_Pool.GetStudents(strSchoolCode,CoBooleanType.False);
            return m_Pool.GetStudents(strSchoolCode);
        }
        /// <summary>
        /// 以班级编号获取全部学生的一览信息。
        /// </summary>
        /// <param name="strClassCode">班级编号。</param>
        /// <param name="bHaveFail">在学状态是否包含留级状态。至于毕业,辍学,转学,休学,开除状态 始终会过滤。</param>
        /// <returns>返回学生信息数组。</returns>
        public TWbStudentItem[] GetStudentItems(/*Notnull*/string strClassCode, bool bHaveFail)
        {
            strClassCode = Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strClassCode);
            if (strClassCode.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool();
            // The same IsFail narrowing, applied within one class.
            if (bHaveFail == false) return m_Pool.GetStudentsByClass(strClassCode, CoBooleanType.False);
            return m_Pool.GetStudentsByClass(strClassCode);
        }
        /// <summary>
        /// 更新学生学年进度接口。
        /// </summary>
        /// <param name="strJsonGradeTime">[{"GradeCode":"年级编号","GradeTime":"更新时间"}].</param>
        /// <returns>执行成功返回true,否则返回false。</returns>
        public bool UpgradeGraduation(/*Notnull*/string strJsonGradeTime)
        {
            // Blank input is rejected before any decoding.
            if (Galnolor.CoCommon.ForAffair.TCoStringAffair.TrimString(strJsonGradeTime).Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return false;
            }
            // The argument must be a JSON array whose every GradeTime converts to a date. A value
            // that does not convert yields MinValue and is rejected before any service call.
            ArrayList grades = JSON.JsonDecode(strJsonGradeTime) as ArrayList;
            // A decode result that is not an ArrayList is rejected, so the top level of the JSON
            // must be an array.
            if (grades == null)
            {
                base.ExceptionInfo = new ArgumentException();
                return false;
            }
            // An empty array passes this loop without a check and still reaches the service. An
            // element that is not an object passes null to the date conversion.
            foreach (object grade in grades)
            {
                Hashtable entry = grade as Hashtable;
                DateTime time = Galnolor.CoCommon.ForAffair.TCoTranslateAffair.StrToDateTime(entry == null ? null : entry["GradeTime"] as string);
                if (time == DateTime.MinValue)
                {
                    base.ExceptionInfo = new ArgumentException();
                    return false;
                }
            }
            bool flag = false;
            try
            {
                // Only the original string is sent, and the decoded list serves only for
                // validation. Errors, including a non-boolean result that fails the unboxing cast,
                // are kept in ExceptionInfo and the method returns false.
                flag = (bool)TBoHttpService.CallMethod(
                    base.WebServiceUrl,
                    base.WebServiceClass,
                    "UpgradeGraduation",strJsonGradeTime);
            }
            catch (Exception ex)
            {
                base.ExceptionInfo = ex;
            }
            return flag;
        }
    }
}
