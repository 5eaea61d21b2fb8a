/*
 * Keeps city records from a web service in one static pool that every TWbCity instance shares, and
 * answers lookups from that pool by serial number, city code, parent city or fail state. The
 * overridden hooks give the base handler the service method names, the staleness test, the field
 * list with an edit-time filter, and the way returned rows are merged into or removed from the
 * pool. PrepareRefresh stages a refresh time in an instance field and UpdatePoolContent later
 * commits it to the pool, so the two must run as a pair on the same instance. Public queries call
 * RefreshPool first and then read the pool; BatchFailure instead calls the service directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.City;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 城市客户端包装器类
    /// </summary>
    public class TWbCity : TWbWsdatumHandler<string, BrCityField, TBrCityOrder, TBrCityFields, TBrCityOrders, TBrCity, TBrCitySet>
    {
        /// <summary>
        /// 城市运行池
        /// </summary>
        static TWbCityPool m_Pool;
        /// <summary>
        /// Refresh time staged by PrepareRefresh and moved into m_Pool.UpdateTime by
        /// UpdatePoolContent; null when nothing is staged. It is per instance while m_Pool is
        /// static, so a staged value lives only on the instance that made it.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        /// <summary>
        /// 建构器
        /// </summary>
        static TWbCity()
        {
            // Runs once before first use of the type, so every TWbCity instance, whatever its URL
            // or validity, reads and writes this same pool.
            m_Pool = new TWbCityPool();
        }

        /// <summary>
        /// 建构式
        /// </summary>
        /// <param name="webserviceurl">Web服务的URL</param>
        /// <param name="webserviceclass">Web服务的类</param>
        /// <param name="validity">资料池的有效分钟数</param>
        public TWbCity(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 取得Web服务运行的方法名称（并非真正的方法名称）
        /// </summary>
        /// <param name="nMethod">方法枚举</param>
        /// <returns>Web服务的方法名称</returns>
        protected override string GetWsmethodName(WbWsmethodType nMethod)
        {
            // Maps each of the five operations to the logical service name passed on to the base
            // handler.
            switch (nMethod)
            {
                case WbWsmethodType.Create:
                    return "CreateCityInfo";
                case WbWsmethodType.Update:
                    return "UpdateCityInfo";
                case WbWsmethodType.Read:
                    return "ReadCityInfo";
                case WbWsmethodType.ReadByCode:
                    return "ReadCityInfoByCode";
                case WbWsmethodType.Delete:
                    return "DeleteCityInfo";
            }
            // Any operation not listed above gets an empty name.
            return "";
        }

        /// <summary>
        /// 建构城市业务逻辑类的实例对象
        /// </summary>
        /// <param name="strKey">键</param>
        /// <returns>城市实例对象</returns>
        protected override TBrCity BuildInstance(string strKey)
        {
            TBrCity bi = new TBrCity();
            // City keys are serial numbers carried as strings, so key "42" yields an instance with
            // SerialID 42.
            bi.SerialID = TCoTranslateAffair.StrToInt(strKey);
            return bi;
        }

        /// <summary>
        /// 检验是否刷新资料池
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">补助介面</param>
        /// <returns>真值表示刷新，否则为否</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            // Refresh is due once the validity window has fully passed: with Validity 30 and
            // UpdateTime 10:00, a check at 10:29 returns false and one at 10:30 returns true.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// 准备刷新资料池
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">补助介面</param>
        /// <param name="fields">字段集合</param>
        /// <returns>实例对象，用于指定过滤条件</returns>
        protected override TBrCity PrepareRefresh(DateTime dtRefreshTime, Object interfix, out TBrCityFields fields)
        {
            TBrCity bi;
            // Requests SerialID, IsDelete and all twelve data fields, which makes
            // UpdatePoolContent treat every returned row as full content.
            fields = new TBrCityFields(BrCityField.SerialID, BrCityField.CityID, BrCityField.CityName,
                BrCityField.CityUpID, BrCityField.CityUpIDNumber, BrCityField.CityPath, BrCityField.CityType,
                BrCityField.CityTypeNumber, BrCityField.ShortName, BrCityField.Spell, BrCityField.AreaID,
                BrCityField.PostCode, BrCityField.IsFail, BrCityField.IsDelete);
            bi = new TBrCity();
            // The filter is set from the previous UpdateTime, so the service returns only rows
            // edited since the last refresh.
            bi.FromEditTime = m_Pool.UpdateTime;
            // UpdateTime moves forward only once the service call has succeeded, so a failed call
            // leaves the window to the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;
            return bi;
        }

        /// <summary>
        /// 更新资料池的内容
        /// </summary>
        /// <param name="pInfos">传回的资料信息</param>
        /// <param name="pFields">字段集合</param>
        /// <param name="interfix">补助介面</param>
        protected override void UpdatePoolContent(TBrCitySet pInfos, TBrCityFields pFields, Object interfix)
        {
            bool bCityID, bCityName, bCityUpId, bCityUpIdNumber, bCityPath, bCityType, bCityTypeNumber,
                bShortName, bSpell, bAreaID, bPostCode, bIsFail, bFullContent;
            int i;
            TBrCity bi;
            TWbCityItem ci;
            // The staged time is committed before the early returns below, so a refresh that
            // returns no changed rows still advances UpdateTime. For example, a refresh at 10:30
            // with zero rows moves it to 10:30. Clearing the field keeps a later call from
            // committing the same time again.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            if (pInfos.Count == 0) return;
            // Rows cannot be matched to pool entries without SerialID, so a field list lacking it
            // applies nothing; a null field list means all fields.
            if (pFields != null && !pFields.Contains(BrCityField.SerialID)) return;
            //字段
            bCityID = pFields == null || pFields.Contains(BrCityField.CityID);
            bCityName = pFields == null || pFields.Contains(BrCityField.CityName);
            bCityUpId = pFields == null || pFields.Contains(BrCityField.CityUpID);
            bCityUpIdNumber = pFields == null || pFields.Contains(BrCityField.CityUpIDNumber);
            bCityPath = pFields == null || pFields.Contains(BrCityField.CityPath);
            bCityType = pFields == null || pFields.Contains(BrCityField.CityType);
            bCityTypeNumber = pFields == null || pFields.Contains(BrCityField.CityTypeNumber);
            bShortName = pFields == null || pFields.Contains(BrCityField.ShortName);
            bSpell = pFields == null || pFields.Contains(BrCityField.Spell);
            bAreaID = pFields == null || pFields.Contains(BrCityField.AreaID);
            bPostCode = pFields == null || pFields.Contains(BrCityField.PostCode);
            bIsFail = pFields == null || pFields.Contains(BrCityField.IsFail);
            // None of the twelve data fields is present, so there is nothing to merge. IsDelete is
            // not among these flags.
            if (!bCityID && !bCityName && !bCityUpId && !bCityUpIdNumber && !bCityPath && !bCityType &&
                !bCityTypeNumber && !bShortName && !bSpell && !bAreaID && !bPostCode && !bIsFail) return;
            //完整内容
            bFullContent = bCityID && bCityName && bCityUpId && bCityUpIdNumber && bCityPath && bCityType &&
                bCityTypeNumber && bShortName && bSpell && bAreaID && bPostCode && bIsFail;
            //集合
            for (i = 0; i < pInfos.Count; i++)
            {
                bi = pInfos[i];
                // A row marked deleted is removed whatever fields it carries. Otherwise, with full
                // content, a row whose IsDelete is known goes to AddOrModifyCity, while one whose
                // IsDelete is Unknown goes to ModifyCity. Partial rows are merged field by field
                // into the existing pool item below.
                if (bi.IsDelete == CoBooleanType.True) m_Pool.RemoveCity(bi.SerialID);
                else if (bFullContent)
                {
                    //整体刷新
                    if (bi.IsDelete != CoBooleanType.Unknown) m_Pool.AddOrModifyCity(bi.SerialID, bi.CityID,
                        bi.CityName, bi.CityUpID, bi.CityUpIDNumber, bi.CityPath, bi.CityType, bi.CityTypeNumber,
                        bi.ShortName, bi.Spell, bi.AreaID, bi.PostCode, bi.IsFail);
                    else m_Pool.ModifyCity(bi.SerialID, bi.CityID, bi.CityName, bi.CityUpID, bi.CityUpIDNumber,
                        bi.CityPath, bi.CityType, bi.CityTypeNumber, bi.ShortName, bi.Spell, bi.AreaID,
                        bi.PostCode, bi.IsFail);
                }
                else
                {
                    //修改资料
                    ci = m_Pool.GetCity(bi.SerialID);
                    // A partial row whose serial is not in the pool is dropped, because its
                    // missing fields give no complete entry to add.
                    if (ci != null)
                    {
                        // Only listed fields are copied, so unlisted ones keep their pool values.
                        // For example, fields {SerialID, CityName} replace just the name.
                        if (bCityID) ci.CityID = bi.CityID;
                        if (bCityName) ci.CityName = bi.CityName;
                        if (bCityUpId) ci.CityUpID = bi.CityUpID;
                        if (bCityUpIdNumber) ci.CityUpIDNumber = bi.CityUpIDNumber;
                        if (bCityPath) ci.CityPath = bi.CityPath;
                        if (bCityType) ci.CityType = bi.CityType;
                        if (bCityTypeNumber) ci.CityTypeNumber = bi.CityTypeNumber;
                        if (bShortName) ci.ShortName = bi.ShortName;
                        if (bSpell) ci.Spell = bi.Spell;
                        if (bAreaID) ci.AreaID = bi.AreaID;
                        if (bPostCode) ci.PostCode = bi.PostCode;
                        if (bIsFail) ci.IsFail = bi.IsFail;
                        // The merged item is written back with every field, so the pool sees one
                        // complete record.
                        m_Pool.ModifyCity(ci.SerialID, ci.CityID, ci.CityName, ci.CityUpID, ci.CityUpIDNumber,
                            ci.CityPath, ci.CityType, ci.CityTypeNumber, ci.ShortName, ci.Spell, ci.AreaID,
                            ci.PostCode, ci.IsFail);
                    }
                }
            }
        }

        /// <summary>
        /// 移除资料池的内容
        /// </summary>
        /// <param name="astrKeys">键集合</param>
        protected override void RemovePoolContent(string[] astrKeys)
        {
            List<int> ltKeys;
            int i;
            ltKeys = new List<int>();
            // Each string key is turned into a serial number so the pool can remove all of them in
            // one call.
            for (i = 0; i < astrKeys.Length; i++) ltKeys.Add(TCoTranslateAffair.StrToInt(astrKeys[i]));
            m_Pool.RemoveCity(ltKeys.ToArray());
        }

        /// <summary>
        /// 规整化键集合
        /// </summary>
        /// <param name="astrSource">源键集合</param>
        /// <returns>键集合</returns>
        protected override string[] RegulateKeys(string[] astrSource)
        {
            // Code lookups use the base code normalisation for their keys.
            return base.RegulateCodes(astrSource);
        }

        /// <summary>
        /// 取得资料池实体名称集合
        /// </summary>
        /// <param name="anKeys">键集合</param>
        /// <returns>实体名称集合</returns>
        protected Dictionary<int, string> GetPoolEntityNames(int[] anKeys)
        {
            // Reads names straight from the pool by serial number, with no refresh of its own.
            return m_Pool.GetCityNames(anKeys);
        }

        /// <summary>
        /// 取得资料池实体集合
        /// </summary>
        /// <param name="anKeys">键集合，若为null表示取得全部城市信息</param>
        /// <returns>实体简介集合</returns>
        protected TWbCityItem[] GetPoolEntityBriefs(int[] anKeys)
        {
            // A null key array returns every city in the pool.
            if (anKeys == null) return m_Pool.GetCitys();
            return m_Pool.GetCitys(anKeys);
        }
        /// <summary>
        /// 重设资料池（仅限用户自行呼叫）
        /// </summary>
        /// <param name="strWebServiceUrl">Web服务的URL</param>
        /// <param name="strWebServiceClass">Web服务的类</param>
        /// <param name="nValidity">资料池的有效分钟数</param>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbCity bw;
            bw = new TWbCity(strWebServiceUrl, strWebServiceClass, nValidity);
            // Builds an instance only to run RefreshPool on the shared pool. Unlike the query
            // methods, which ignore RefreshPool's result, it turns a false result into a throw of
            // the stored ExceptionInfo.
            if (!bw.RefreshPool(null)) throw bw.ExceptionInfo;
        }

        /// <summary>
        /// 取得城市名称集合（键为序号）
        /// </summary>
        /// <param name="keys">序号集合</param>
        /// <returns>城市名称集合</returns>
        public Dictionary<int, string> GetCityNames(int[] keys)
        {
            // Bad input sets ExceptionInfo and returns null rather than throwing, so callers must
            // check the return value.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            // The refresh result is ignored, so if the refresh fails the answer comes from
            // whatever the pool already holds.
            RefreshPool(null);
            return GetPoolEntityNames(keys);
        }

        /// <summary>
        /// 取得城市名称集合（键为城市代码）
        /// </summary>
        /// <param name="keys">城市代码集合，大小写不敏感，不区分前后置空白符号</param>
        /// <returns>城市名称集合</returns>
        public Dictionary<string, string> GetCityNames(string[] keys)
        {
            string[] astr;
            Dictionary<string, string> atrResult;
            TWbCityItem[] aInfos;
            int j, k;
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            // Keys are normalised before matching; if none remain, an empty dictionary is returned
            // without touching the pool.
            astr = RegulateKeys(keys);
            if (astr.Length == 0) return new Dictionary<string, string>();
            RefreshPool(null);
            //建构城市集合
            atrResult = new Dictionary<string, string>();
            // Each requested code scans the whole city array, so the cost grows with codes times
            // cities.
            aInfos = m_Pool.GetCitys();
            for (j = 0; j < astr.Length; j++)
            {
                for (k = 0; k < aInfos.Length; k++)
                {
                    // The code is compared without regard to case, after normalisation. The first
                    // match wins and the loop breaks, which also keeps Add from getting a duplicate
                    // key from the same pass.
                    if (string.Equals(aInfos[k].CityID, astr[j], StringComparison.OrdinalIgnoreCase))
                    {
                        atrResult.Add(astr[j], aInfos[k].CityName);
                        break;
                    }
                }
            }
            return atrResult;
        }

        /// <summary>
        /// 取得城市名称
        /// </summary>
        /// <param name="nKey">城市序号</param>
        /// <returns>城市名称</returns>
        public string GetCityName(int nKey)
        {
            RefreshPool(null);
            // No argument check is made; the pool decides what an unknown serial number yields.
            return m_Pool.GetCityName(nKey);
        }

        /// <summary>
        /// 取得城市名称
        /// </summary>
        /// <param name="strKey">城市代码，大小写不敏感，不区分前后置空白符号</param>
        /// <returns>城市名称</returns>
        public string GetCityName(string strKey)
        {
            int i;
            // The code is trimmed first, and an empty result is rejected with an ArgumentException
            // stored in ExceptionInfo.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            TWbCityItem[] aInfos = m_Pool.GetCitys();
            for (i = 0; i < aInfos.Length; i++)
            {
                // Returns the first city whose code matches without regard to case, so "bj"
                // matches a city coded "BJ".
                if (string.Equals(aInfos[i].CityID, strKey, StringComparison.OrdinalIgnoreCase))
                {
                    return aInfos[i].CityName;
                }
            }
            return null;
        }

        /// <summary>
        /// 取得城市集合
        /// </summary>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems()
        {
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得城市集合
        /// </summary>
        /// <param name="keys">城市序号集合</param>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems(int[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            // An empty key array returns an empty result without refreshing the pool.
            if (keys.Length == 0) return new TWbCityItem[0];
            RefreshPool(null);
            return GetPoolEntityBriefs(keys);
        }

        /// <summary>
        /// 取得城市集合
        /// </summary>
        /// <param name="keys">城市代码集合，大小写不敏感，不区分前后置空白符号</param>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems(string[] keys)
        {
            string[] astr;
            TWbCityItem[] aInfos;
            List<TWbCityItem> ltResult;
            int i, j;
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            astr = RegulateKeys(keys);
            if (astr.Length == 0) return new TWbCityItem[0];
            RefreshPool(null);
            //建构城市集合
            aInfos = m_Pool.GetCitys(); ltResult = new List<TWbCityItem>();
            for (i = 0; i < astr.Length; i++)
            {
                for (j = 0; j < aInfos.Length; j++)
                {
                    if (string.Equals(aInfos[j].CityID, astr[i], StringComparison.OrdinalIgnoreCase))
                    {
                        // Each match is returned as a Clone of the pool item rather than the item
                        // itself.
                        ltResult.Add((TWbCityItem)aInfos[j].Clone());
                        break;
                    }
                }
            }
            return ltResult.ToArray();
        }

        /// <summary>
        /// 取得城市信息
        /// </summary>
        /// <param name="nKey">城市序号</param>
        /// <returns>城市信息</returns>
        public TWbCityItem GetCityItem(int nKey)
        {
            RefreshPool(null);
            return m_Pool.GetCity(nKey);
        }

        /// <summary>
        /// 取得城市信息
        /// </summary>
        /// <param name="strKey">城市代码，大小写不敏感，不区分前后置空白符号</param>
        /// <returns>城市信息</returns>
        public TWbCityItem GetCityItem(string strKey)
        {
            int i;
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            TWbCityItem[] aInfos = m_Pool.GetCitys();
            for (i = 0; i < aInfos.Length; i++)
            {
                if (string.Equals(aInfos[i].CityID, strKey, StringComparison.OrdinalIgnoreCase))
                {
                    // Returns the item taken from the pool's array directly, not a clone as
                    // GetCityItems(string[]) does.
                    return aInfos[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 批次注销
        /// </summary>
        /// <param name="keys">城市序号集合</param>
        /// <returns>真值表示成功，否则为失败</returns>
        public bool BatchFailure(int[] keys)
        {
            bool bResult;
            ArrayList aKeys;
            int i;
            // A null or empty key array fails with ArgumentException in ExceptionInfo and a false
            // result.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            bResult = false; aKeys = new ArrayList();
            for (i = 0; i < keys.Length; i++) aKeys.Add(keys[i].ToString());
            if (aKeys.Count == 0) return true;
            try
            {
                // Serial numbers are sent as a JSON array of strings, so keys {3, 7} become
                // ["3","7"], and the service result is cast to bool. The pool is not changed here;
                // the new fail state appears only after a later refresh brings it in.
                bResult = (bool)(TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass,
                    "BatchFailureCityInfo", new object[] { JSON.JsonEncode(aKeys) }));
            }
            catch (Exception e)
            {
                // A failed call leaves bResult false and keeps the exception in ExceptionInfo.
                ExceptionInfo = e;
            }
            return bResult;
        }

        /// <summary>
        /// 取得城市集合
        /// </summary>
        /// <param name="bHaveFail">是否包含注销的数据</param>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems(bool bHaveFail)
        {
            RefreshPool(null);
            // Without failed cities, only items whose IsFail is False are returned; with them,
            // every city is returned.
            if (!bHaveFail) return m_Pool.GetCitys(CoBooleanType.False);
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得下级城市集合
        /// </summary>
        /// <param name="nUpIdNumber">上级城市表内码</param>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems(int nUpIdNumber)
        {
            TWbCityItem[] aInfos;
            List<TWbCityItem> ltResult;
            int i;
            RefreshPool(null);
            aInfos = m_Pool.GetCitys(); ltResult = new List<TWbCityItem>();
            for (i = 0; i < aInfos.Length; i++)
            {
                // Only direct children match: nUpIdNumber 5 returns cities whose CityUpIDNumber is
                // 5, not their own children.
                if (aInfos[i].CityUpIDNumber == nUpIdNumber)
                {
                    ltResult.Add((TWbCityItem)aInfos[i].Clone());
                }
            }
            return ltResult.ToArray();
        }

        /// <summary>
        /// 取得下级城市集合
        /// </summary>
        /// <param name="strUpId">上级城市代码</param>
        /// <returns>城市集合</returns>
        public TWbCityItem[] GetCityItems(string strUpId)
        {
            TWbCityItem[] aInfos;
            List<TWbCityItem> ltResult;
            int i;
            // The parent code is trimmed and an empty code is rejected with ArgumentException
            // before any refresh.
            strUpId = TCoStringAffair.TrimString(strUpId);
            if (strUpId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            aInfos = m_Pool.GetCitys(); ltResult = new List<TWbCityItem>();
            for (i = 0; i < aInfos.Length; i++)
            {
                // The parent code is compared with ==, which is ordinal and case-sensitive, unlike
                // the code lookups above that ignore case.
                if (aInfos[i].CityUpID == strUpId)
                {
                    ltResult.Add((TWbCityItem)aInfos[i].Clone());
                }
            }
            return ltResult.ToArray();
        }
    }
}
