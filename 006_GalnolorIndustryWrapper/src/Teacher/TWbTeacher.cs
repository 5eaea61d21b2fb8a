/*
 * Wraps a teacher-archive web service behind a static, process-wide pool of teacher items: read
 * methods call RefreshPool and then answer from the pool, while write methods send batch calls
 * straight to the service. The overrides form the refresh cycle. InspectRefresh judges the pool's
 * age against Validity minutes, PrepareRefresh asks only for records edited since the pool's
 * UpdateTime, and UpdatePoolContent merges the returned records. PrepareRefresh hands its refresh
 * time to UpdatePoolContent through m_dtPendingUpdateTime, so the pool time moves forward only
 * when both run in that order. Bad arguments set ExceptionInfo and return null, false or an empty
 * result instead of throwing; only Reset throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherArchives;
using Galnolor.IndustryWrapper.Entity;

namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// WebService封装：教师
    /// </summary>
    public class TWbTeacher : TWbWsdatumHandler<
        String,
        BrTeacherArchivesInfoField,
        TBrTeacherArchivesInfoOrder,
        TBrTeacherArchivesInfoFields,
        TBrTeacherArchivesInfoOrders,
        TBrTeacherArchivesInfo,
        TBrTeacherArchivesInfoSet>
    {
        /// <summary>
        /// Static, so every TWbTeacher instance and Reset read and refresh the same pool;
        /// UpdateTime lives on the pool, not per instance.
        /// </summary>
        static TWbTeacherPool m_Pool;
        /// <summary>
        /// Refresh time captured by PrepareRefresh and committed to the pool by UpdatePoolContent;
        /// null means nothing is pending, so a pool update without a prior PrepareRefresh leaves
        /// UpdateTime unchanged.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbTeacher()
        {
            // Built once per process before first use, so the pool exists before any instance or
            // Reset touches it.
            m_Pool = new TWbTeacherPool();
        }

        public TWbTeacher(String webserviceurl, String webserviceclass, Int32 validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Maps each generic operation to the service's method name. Any operation not listed gets
        /// an empty string.
        /// </summary>
        protected override String GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateTeacherArchivesInfo";
                case WbWsmethodType.Update: return "UpdateTeacherArchivesInfo";
                case WbWsmethodType.Read: return "ReadTeacherArchivesInfo";
                case WbWsmethodType.ReadByCode: return "ReadTeacherArchivesInfoByCode";
                case WbWsmethodType.Delete: return "DeleteTeacherArchivesInfo";
                default: return "";
            }
        }

        /// <summary>
        /// Builds a request object that carries only the teacher code, which is the key for
        /// single-record operations.
        /// </summary>
        protected override TBrTeacherArchivesInfo BuildInstance(String strKey)
        {
            TBrTeacherArchivesInfo hInfo = new TBrTeacherArchivesInfo();

            hInfo.TeacherCode = strKey;
            return hInfo;
        }

        /// <summary>
        /// The pool is stale once Validity minutes have passed since its last update. For example,
        /// UpdateTime 10:00 with Validity 30 gives false at 10:29 and true from 10:30 on. The
        /// interfix argument is not used.
        /// </summary>
        protected override Boolean InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// Builds an incremental refresh request. It uses a fixed field list and FromEditTime set
        /// to the pool's current UpdateTime, so only records edited since then are fetched.
        /// </summary>
        protected override TBrTeacherArchivesInfo PrepareRefresh(DateTime dtRefreshTime, Object interfix,
            out TBrTeacherArchivesInfoFields fields)
        {
            // These are the fields the pool stores, plus IsDelete, which UpdatePoolContent needs
            // in order to drop removed teachers.
            BrTeacherArchivesInfoField[] hFields ={
                BrTeacherArchivesInfoField.TeacherCode,
                BrTeacherArchivesInfoField.TeacherName,
                BrTeacherArchivesInfoField.UnitType,
                BrTeacherArchivesInfoField.UnitCode,
                BrTeacherArchivesInfoField.NowUnitType,
                BrTeacherArchivesInfoField.NowUnitCode,
                BrTeacherArchivesInfoField.IsFail,
                BrTeacherArchivesInfoField.IsDelete
            };
            TBrTeacherArchivesInfo hConvey = new TBrTeacherArchivesInfo();

            fields = new TBrTeacherArchivesInfoFields(hFields);
            hConvey.FromEditTime = m_Pool.UpdateTime;
            // The pool time moves to dtRefreshTime once the fetch has returned. The next refresh
            // therefore asks from this moment onward.
            m_dtPendingUpdateTime = dtRefreshTime;
            return hConvey;
        }

        protected override void UpdatePoolContent(TBrTeacherArchivesInfoSet infos,
            TBrTeacherArchivesInfoFields fields, Object interfix)
        {
            // Commits the pending time first, before any early return. A refresh that returns no
            // rows still moves UpdateTime forward to the refresh moment.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            Boolean bCodes, bNames, bBreeds, bRankTypes, bDutyTypes, bIsSpecials;
            Boolean bCoded;
            Int32 nIndex;
            TBrTeacherArchivesInfo hInfo;
            TWbTeacherItem hItem;

            // Records can only be matched to pool items by TeacherCode, so a result without that
            // field, or with no rows, changes nothing.
            if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrTeacherArchivesInfoField.TeacherCode))) return;

            // Each flag records whether one pool column was fetched; a null field list counts as
            // all fields. The flags pair up in order with TeacherName, UnitType, UnitCode,
            // NowUnitType, NowUnitCode and IsFail, and the assignments below use the same pairing.
            bCodes = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.TeacherName));
            bNames = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.UnitType));
            bBreeds = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.UnitCode));
            bRankTypes = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.NowUnitType));
            bDutyTypes = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.NowUnitCode));
            bIsSpecials = ((fields == null) || fields.Contains(BrTeacherArchivesInfoField.IsFail));
            // If none of the six pool columns came back there is nothing to merge, not even
            // deletions.
            if (!(bCodes || bNames || bBreeds || bRankTypes || bDutyTypes || bIsSpecials)) return;
            // With all six columns present, a record can replace the pool entry outright.
            // Otherwise a partial merge into an existing entry is needed.
            bCoded = (bCodes && bNames && bBreeds && bRankTypes && bDutyTypes && bIsSpecials);
            for (nIndex = 0; nIndex < infos.Count; nIndex++)
            {
                hInfo = infos[nIndex];
                // A record flagged IsDelete True is removed from the pool whether or not the other
                // columns were fetched.
                if (hInfo.IsDelete == CoBooleanType.True) m_Pool.RemoveTeacher(hInfo.TeacherCode);
                else
                {
                    if (bCoded)
                    {
                        // With full data, IsDelete False adds or replaces the entry. Any other
                        // IsDelete value only modifies an entry through ModifyTeacher, never
                        // adding one.
                        if (hInfo.IsDelete == CoBooleanType.False) m_Pool.AddOrModifyTeacher(
                            hInfo.TeacherCode, hInfo.TeacherName, hInfo.UnitType, hInfo.UnitCode, hInfo.NowUnitType, hInfo.NowUnitCode, hInfo.IsFail);
                        else m_Pool.ModifyTeacher(
                            hInfo.TeacherCode, hInfo.TeacherName, hInfo.UnitType, hInfo.UnitCode, hInfo.NowUnitType, hInfo.NowUnitCode, hInfo.IsFail);
                        continue;
                    }
                    // Partial data can only update a teacher already in the pool, because a new
                    // item would lack the unfetched columns. Codes not found in the pool are
                    // skipped.
                    hItem = m_Pool.GetTeacher(hInfo.TeacherCode);
                    if (hItem != null)
                    {
                        // Only fetched columns overwrite the cached item. The whole item is then
                        // written back, so unfetched columns keep their old pool values.
                        if (bCodes) hItem.TeacherName = hInfo.TeacherName;
                        if (bNames) hItem.UnitType = hInfo.UnitType;
                        if (bBreeds) hItem.UnitCode = hInfo.UnitCode;
                        if (bRankTypes) hItem.NowUnitType = hInfo.NowUnitType;
                        if (bDutyTypes) hItem.NowUnitCode = hInfo.NowUnitCode;
                        if (bIsSpecials) hItem.IsFail = hInfo.IsFail;
                        m_Pool.ModifyTeacher(
                            hItem.TeacherCode, hItem.TeacherName, hItem.UnitType, hItem.UnitCode, hItem.NowUnitType, hItem.NowUnitCode, hItem.IsFail);
                    }
                }
            }
        }

        /// <summary>
        /// Drops the given codes from the shared pool, which every instance then stops seeing.
        /// </summary>
        protected override void RemovePoolContent(String[] keys)
        {
            m_Pool.RemoveTeacher(keys);
        }

        protected override String[] RegulateKeys(String[] source)
        {
            // Key cleanup is delegated to the base RegulateCodes. Callers test the result for
            // length zero to skip a service round-trip.
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// 取教师名称组
        /// </summary>
        /// <param name="keys">代码数组：忽略空串，ToLower(大小写敏感)</param>
        /// <returns>代码 -> 名称</returns>
        protected Dictionary<String, String> GetPoolEntityNames(String[] keys)
        {
            return m_Pool.GetTeacherNames(keys);
        }

        /// <summary>
        /// A null key array means every pooled teacher; any other array returns only the matching
        /// items.
        /// </summary>
        protected TWbTeacherItem[] GetPoolEntityBriefs(String[] keys)
        {
            if (keys == null) return m_Pool.GetTeachers();
            else return m_Pool.GetTeachers(keys);
        }

        /// <summary>
        /// Forces a refresh of the shared pool through a short-lived instance. Unlike the other
        /// methods it throws the captured ExceptionInfo when RefreshPool reports failure.
        /// </summary>
        public static void Reset(String strWebServiceUrl, String strWebServiceClass, Int32 nValidity)
        {
            TWbTeacher hSource = new TWbTeacher(strWebServiceUrl, strWebServiceClass, nValidity);

            if (!hSource.RefreshPool()) throw hSource.ExceptionInfo;
        }

        /// <summary>
        ///  取老师名称组
        /// </summary>
        /// <param name="keys">老师编码组</param>
        /// <returns></returns>
        public Dictionary<String, String> GetTeacherNames(String[] keys)
        {
            String[] arrKeys;

            // A null array is an error, while an array holding only blank codes is not. That case
            // returns an empty dictionary below without refreshing.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            arrKeys = RegulateKeys(keys);
            if (arrKeys.Length == 0) return new Dictionary<String, String>();
            // The refresh result is not checked. If it fails, names come from whatever the pool
            // already holds.
            RefreshPool();
            return GetPoolEntityNames(arrKeys);
        }

        /// <summary>
        /// 取老师姓名
        /// </summary>
        /// <param name="strKey">老师编码</param>
        /// <returns>老师姓名</returns>
        public String GetTeacherName(String strKey)
        {
            Dictionary<String, String> hPool;

            // Only trimmed here; the key does not pass through RegulateKeys. The ContainsKey
            // lookup below uses the trimmed key exactly as written.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            hPool = GetPoolEntityNames(new String[] { strKey });
            // An unknown code gives null, the same return as a blank key. Only the blank key sets
            // ExceptionInfo.
            return hPool.ContainsKey(strKey) ? hPool[strKey] : null;
        }

        /// <summary>
        /// 取老师信息
        /// </summary>
        /// <returns>老师简明信息组</returns>
        public TWbTeacherItem[] GetTeacherItems()
        {
            // Returns every pooled teacher, passing null to GetPoolEntityBriefs to mean no filter.
            RefreshPool();
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取老师信息组
        /// </summary>
        /// <param name="keys">老师编码组：忽略空串，ToLower(大小写敏感)</param>
        /// <returns>老师简明信息组</returns>
        public TWbTeacherItem[] GetTeacherItems(String[] keys)
        {
            String[] arrKeys;

            // Same contract as GetTeacherNames: null is an error, and all-blank keys give an empty
            // array without a refresh.
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }
            arrKeys = RegulateKeys(keys);
            if (arrKeys.Length == 0) return new TWbTeacherItem[] { };
            RefreshPool();
            return GetPoolEntityBriefs(arrKeys);
        }

        /// <summary>
        /// 取单位的老师信息
        /// </summary>
        /// <param name="bIsNow">是否当前所在的单位</param>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <returns>老师简明信息组</returns>
        public TWbTeacherItem[] GetTeacherItems(Boolean bIsNow, WbEntityType UnitType, String strUnitCode)
        {
            TWbTeacherItem[] arrSource;
            List<TWbTeacherItem> hDest = new List<TWbTeacherItem>();
            Int32 nIndex;

            // Rejected only when both the unit type is Unknown and the code is blank. For example,
            // (Unknown, "A01") passes and matches only items whose stored type value equals the
            // Unknown member.
            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if ((UnitType == WbEntityType.Unknown) && (strUnitCode.Length == 0))
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            RefreshPool();
            // Filtering happens here over every pooled teacher, comparing the type value and the
            // unit code with an exact, case-sensitive string match.
            arrSource = GetPoolEntityBriefs(null);
            for (nIndex = 0; nIndex < arrSource.Length; nIndex++)
            {
                // bIsNow picks the current-unit columns (NowUnitType, NowUnitCode); otherwise
                // UnitType and UnitCode are compared.
                if (bIsNow)
                {
                    if ((arrSource[nIndex].NowUnitType.Value == (Int32)UnitType) && (arrSource[nIndex].NowUnitCode == strUnitCode))
                        hDest.Add(arrSource[nIndex]);
                }
                else
                {
                    if ((arrSource[nIndex].UnitType.Value == (Int32)UnitType) && (arrSource[nIndex].UnitCode == strUnitCode))
                        hDest.Add(arrSource[nIndex]);
                }
            }
            return hDest.ToArray();
        }

        /// <summary>
        /// Shorthand that always filters on the teacher's current unit.
        /// </summary>
        public TWbTeacherItem[] GetTeacherItems(WbEntityType UnitType, String strUnitCode)
        {
            return GetTeacherItems(true, UnitType, strUnitCode);
        }

        public TWbTeacherItem GetTeacherItem(String strKey)
        {
            TWbTeacherItem[] arrSource;

            // The key is trimmed but not regulated, then looked up as a one-element array. An
            // unknown code returns null with no ExceptionInfo.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool();
            arrSource = GetPoolEntityBriefs(new String[] { strKey });
            return arrSource.Length == 0 ? null : arrSource[0];
        }

        /// <summary>
        /// With bHaveFail false, the pool's filtered overload is asked for items matching
        /// CoBooleanType.False. With true, every pooled teacher is returned.
        /// </summary>
        public TWbTeacherItem[] GetTeacherItems(Boolean bHaveFail)
        {
            RefreshPool();
            if (!bHaveFail) return m_Pool.GetTeachers(CoBooleanType.False);
            else return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取单位的老师信息
        /// </summary>
        /// <param name="bIsNow">是否当前所在的单位</param>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bHaveFail">是否不及格的老师</param>
        /// <returns>老师简明信息组</returns>
        public TWbTeacherItem[] GetTeacherItems(Boolean bIsNow, WbEntityType UnitType, String strUnitCode, Boolean bHaveFail)
        {
            TWbTeacherItem[] arrSource;
            List<TWbTeacherItem> hDest = new List<TWbTeacherItem>();
            Int32 nIndex;

            strUnitCode = TCoStringAffair.TrimString(strUnitCode);
            if ((UnitType == WbEntityType.Unknown) && (strUnitCode.Length == 0))
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            // GetTeacherItems(bHaveFail) below calls RefreshPool again itself, so this method
            // refreshes twice.
            RefreshPool();
            // Unit filtering is applied on top of the set already narrowed by bHaveFail. The
            // comparison rules are the same as in the three-argument overload.
            arrSource = GetTeacherItems(bHaveFail);
            for (nIndex = 0; nIndex < arrSource.Length; nIndex++)
            {
                if (bIsNow)
                {
                    if ((arrSource[nIndex].NowUnitType.Value == (Int32)UnitType) && (arrSource[nIndex].NowUnitCode == strUnitCode))
                        hDest.Add(arrSource[nIndex]);
                }
                else
                {
                    if ((arrSource[nIndex].UnitType.Value == (Int32)UnitType) && (arrSource[nIndex].UnitCode == strUnitCode))
                        hDest.Add(arrSource[nIndex]);
                }
            }
            return hDest.ToArray();
        }

        /// <summary>
        /// 取单位的老师信息
        /// </summary>
        /// <param name="UnitType">单位类型</param>
        /// <param name="strUnitCode">单位编码</param>
        /// <param name="bHaveFail">是否不及格的老师</param>
        /// <returns></returns>
        public TWbTeacherItem[] GetTeacherItems(WbEntityType UnitType, String strUnitCode, Boolean bHaveFail)
        {
            // Shorthand that always filters on the current unit.
            return GetTeacherItems(true, UnitType, strUnitCode, bHaveFail);
        }

        /// <summary>
        /// 修改单位关系
        /// </summary>
        /// <param name="info">老师档案信息</param>
        /// <returns>缺省值。是否成功</returns>
        public Boolean UpdateContact(TBrTeacherArchivesInfo info)
        {
            // Wraps one record in a set so single and batch calls share the same request building
            // and error handling.
            if (info == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            TBrTeacherArchivesInfoSet Ps_Infos = new TBrTeacherArchivesInfoSet();
            Ps_Infos.Add(info);
            return this.UpdateContact(Ps_Infos);
        }
        /// <summary>
        /// 更新任职信息接口
        /// </summary>
        /// <param name="infos">教师档案集合</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateContact(TBrTeacherArchivesInfoSet infos)
        {
            Boolean bResult = false;
            ArrayList Pa_Datas;
            // A null or empty set sets ExceptionInfo and returns false without contacting the
            // service.
            if (infos == null || infos.Count == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            Pa_Datas = new ArrayList();
            for (int i = 0; i < infos.Count; i++)
            {
                // Each record becomes a key/value map with dates formatted as yyyy-MM-dd. The
                // whole list is JSON-encoded as the single payload argument.
                Hashtable Pa_Unit = new Hashtable();
                Pa_Unit.Add("TeacherCode", infos[i].TeacherCode);
                Pa_Unit.Add("StartDate", infos[i].StartDate.ToString("yyyy-MM-dd"));
                Pa_Unit.Add("EndDate", infos[i].EndDate.ToString("yyyy-MM-dd"));
                Pa_Unit.Add("DutyCode", infos[i].DutyCode);
                Pa_Unit.Add("ProfessionalDutyCode", infos[i].ProfessionalDutyCode);
                Pa_Datas.Add(Pa_Unit);
            }
            // Any exception, including a non-Boolean reply failing the cast, is stored in
            // ExceptionInfo and the method returns false. The pool is not updated; changes show up
            // only after a later refresh fetches them.
            try
            {
                bResult = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, this.WebServiceClass,
                                    "BatchUpdateTeacherContractEngage",
                                    JSON.JsonEncode(Pa_Datas));
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }
            return bResult;
        }
        /// <summary>
        /// 修改单位关系(带状态)
        /// </summary>
        /// <param name="info">老师档案信息</param>
        /// <returns>缺省值。是否成功</returns>
        public Boolean UpdateContactAndState(TBrTeacherArchivesInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            // Same wrapping as UpdateContact, routed to the variant that also sends StatusCode.
            TBrTeacherArchivesInfoSet Ps_Infos = new TBrTeacherArchivesInfoSet();
            Ps_Infos.Add(info);
            return this.UpdateContactAndState(Ps_Infos);
        }
        /// <summary>
        /// 更新任职信息接口(带状态)
        /// </summary>
        /// <param name="infos">教师档案集合</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateContactAndState(TBrTeacherArchivesInfoSet infos)
        {
            Boolean bResult = false;
            ArrayList Pa_Datas;
            if (infos == null || infos.Count == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            Pa_Datas = new ArrayList();
            for (int i = 0; i < infos.Count; i++)
            {
                // Same payload as UpdateContact plus StatusCode as a string, sent to a separate
                // service method.
                Hashtable Pa_Unit = new Hashtable();
                Pa_Unit.Add("TeacherCode", infos[i].TeacherCode);
                Pa_Unit.Add("StartDate", infos[i].StartDate.ToString("yyyy-MM-dd"));
                Pa_Unit.Add("EndDate", infos[i].EndDate.ToString("yyyy-MM-dd"));
                Pa_Unit.Add("DutyCode", infos[i].DutyCode);
                Pa_Unit.Add("ProfessionalDutyCode", infos[i].ProfessionalDutyCode);
                Pa_Unit.Add("StatusCode", infos[i].StatusCode.ToString());
                Pa_Datas.Add(Pa_Unit);
            }
            try
            {
                bResult = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, this.WebServiceClass,
                                    "BatchUpdateTeacherContractEngageState",
                                    JSON.JsonEncode(Pa_Datas));
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }
            return bResult;
        }
        /// <summary>
        /// 批量修改老师在职状态信息接口
        /// </summary>
        /// <param name="code">老师编码</param>
        /// <param name="state">在职状态：入职--1;离职--2;退休--3;转出--4</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateState(String code, Int32 state)
        {
            // This checks for a null result from TrimString, not an empty one. A blank code passes
            // here and is then dropped by the batch overload, which returns true.
            if (TCoStringAffair.TrimString(code) == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            return UpdateState(new String[] { TCoStringAffair.TrimString(code) }, state);
        }
        /// <summary>
        /// 批量修改老师在职状态信息接口
        /// </summary>
        /// <param name="codes">老师编码集合</param>
        /// <param name="state">在职状态：入职--1;离职--2;退休--3;转出--4</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateState(String[] codes, Int32 state)
        {
            Boolean bResult = false;
            ArrayList Pa_Datas;
            if (codes == null || codes.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            Pa_Datas = new ArrayList();
            // Codes are trimmed and blank ones dropped. If none remain, the method returns true
            // without calling the service.
            for (int i = 0; i < codes.Length; i++)
            {
                String str = TCoStringAffair.TrimString(codes[i]);
                if (str.Length > 0) Pa_Datas.Add(str);
            }
            if (Pa_Datas.Count == 0) return true;
            try
            {
                // The code list is JSON-encoded, and the state goes as a separate second argument
                // shared by every code in the batch.
                bResult = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, this.WebServiceClass,
                                    "BatchUpdateTeacherState",
                                    JSON.JsonEncode(Pa_Datas), state);
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }
            return bResult;
        }
        /// <summary>
        /// 更新老师职级信息接口
        /// </summary>
        /// <param name="info">老师职级单位信息</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateRank(TBrTeacherRankInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            // Wraps one rank record in a one-element array so it goes through the batch path.
            TBrTeacherRankInfo[] infos = new TBrTeacherRankInfo[1] { info };
            return this.UpdateRank(infos);
        }
        /// <summary>
        /// 更新老师职级信息接口
        /// </summary>
        /// <param name="infos">老师职级单位信息数组</param>
        /// <returns>成功返回TRUE，失败返回FALSE</returns>
        public Boolean UpdateRank(TBrTeacherRankInfo[] infos)
        {
            Boolean bResult = false;
            ArrayList Pa_Datas;
            if (infos == null || infos.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            Pa_Datas = new ArrayList();
            for (int i = 0; i < infos.Length; i++)
            {               
                // Every value is sent as a string. RankFlag and RankType are read through Value,
                // while the other fields go in as they are.
                Hashtable Pa_Unit = new Hashtable();
                Pa_Unit.Add("TeacherCode", infos[i].TeacherCode);
                Pa_Unit.Add("IsLeader", infos[i].IsLeader.ToString());
                Pa_Unit.Add("IsTeach", infos[i].IsTeach.ToString());
                Pa_Unit.Add("RankFlag", infos[i].RankFlag.Value.ToString());
                Pa_Unit.Add("RankType", infos[i].RankType.Value.ToString());
                Pa_Unit.Add("RankDutyCode", infos[i].RankDutyCode);
                Pa_Unit.Add("RankLevelCode", infos[i].RankLevelCode);
                Pa_Unit.Add("RankScaleCode", infos[i].RankScaleCode);
                Pa_Datas.Add(Pa_Unit);
            }
            try
            {
                bResult = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, this.WebServiceClass,
                 "BatchUpdateTeacherRank",
                 JSON.JsonEncode(Pa_Datas));
            }
            catch (Exception e)
            {
                this.ExceptionInfo = e;
            }
            return bResult;
        }
        /// <summary>
        /// 根据教师编码更新特聘教师信息
        /// </summary>
        /// <param name="teachercode">教师编码</param>
        /// <param name="isspecial">是否特聘</param>
        /// <param name="specialintro">特聘介绍</param>
        /// <returns></returns>
        public Boolean UpdateSpecialInfo(String teachercode, CoBooleanType isspecial, String specialintro)
        {
            // Both strings are trimmed, and only an empty code is rejected; an empty intro is sent
            // as is.
            String Ps_Code = TCoStringAffair.TrimString(teachercode);
            String Ps_Intro = TCoStringAffair.TrimString(specialintro);
            if (Ps_Code.Length  == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            
            TBrTeacherArchivesInfo Pa_Info = new TBrTeacherArchivesInfo();
            Pa_Info.TeacherCode = Ps_Code;
            Pa_Info.IsSpecial = isspecial;
            Pa_Info.SpecialIntro = Ps_Intro;
            // The field list names only IsSpecial and SpecialIntro. The record carries just those
            // plus the key, and base Update receives both.
            TBrTeacherArchivesInfoFields Pa_Fields = new TBrTeacherArchivesInfoFields();
            Pa_Fields.Add(BrTeacherArchivesInfoField.IsSpecial);
            Pa_Fields.Add(BrTeacherArchivesInfoField.SpecialIntro);
            return this.Update(Pa_Info,Pa_Fields);
        }
        /// <summary>
        /// 根据教师编码读取该教师所对应的所有的职级信息
        /// </summary>
        /// <param name="info">教师档案查询条件</param>
        /// <returns>教师职级单位信息数组</returns>
        public TBrTeacherRankInfo[] ReadRanks(TBrTeacherArchivesInfo info)
        {
            TBrTeacherArchivesInfoFields hFields;
            TBrTeacherArchivesInfoSet hConvey;
            TBrTeacherRankInfo[] arrReturn;
            Int32 nIndex;
            TBrTeacherRankInfo hRank;
 
            if (info == null)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            // The field list is limited to the columns copied into each rank record below, plus
            // TeacherCode.
            hFields = new TBrTeacherArchivesInfoFields();
            hFields.Add(BrTeacherArchivesInfoField.TeacherCode);
            hFields.Add(BrTeacherArchivesInfoField.RankFlag);
            hFields.Add(BrTeacherArchivesInfoField.RankType);
            hFields.Add(BrTeacherArchivesInfoField.RankDutyCode);
            hFields.Add(BrTeacherArchivesInfoField.RankLevelCode);
            hFields.Add(BrTeacherArchivesInfoField.RankScaleCode);
            hFields.Add(BrTeacherArchivesInfoField.IsLeader);
            hFields.Add(BrTeacherArchivesInfoField.IsTeach); 
            hFields.Add(BrTeacherArchivesInfoField.UnitType);
            hFields.Add(BrTeacherArchivesInfoField.UnitCode);
            // The caller's record is the query condition. A null result from base Read is passed
            // on as null.
            hConvey=base.Read(info, hFields, null, null);
            if (hConvey == null) return null;
            //将教师档案转换为职级信息
            arrReturn = new TBrTeacherRankInfo[hConvey.Count];
            // Each archive row maps one-to-one, in order, to a rank record, so an empty result
            // gives an empty array rather than null.
            for (nIndex = 0; nIndex < hConvey.Count; nIndex++)
            {
                hRank = new TBrTeacherRankInfo();
                hRank.TeacherCode=hConvey[nIndex].TeacherCode;
                hRank.RankFlag = hConvey[nIndex].RankFlag;
                hRank.RankType=hConvey[nIndex].RankType;
                hRank.RankDutyCode=hConvey[nIndex].RankDutyCode;
                hRank.RankLevelCode=hConvey[nIndex].RankLevelCode;
                hRank.RankScaleCode=hConvey[nIndex].RankScaleCode;
                hRank.IsLeader=hConvey[nIndex].IsLeader;
                hRank.IsTeach=hConvey[nIndex].IsTeach;
                hRank.UnitType = hConvey[nIndex].UnitType;
                hRank.UnitCode = hConvey[nIndex].UnitCode;
                arrReturn[nIndex] = hRank;
            }
            return arrReturn;
        }
    }
}
