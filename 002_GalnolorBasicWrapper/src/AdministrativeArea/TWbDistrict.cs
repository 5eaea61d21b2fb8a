/*
 * Keeps a process-wide cache of district records fetched from a web service and answers name and
 * item lookups from it. The overrides supply the refresh steps for the base handler:
 * InspectRefresh decides staleness, PrepareRefresh asks for every field edited since the last pool
 * update, and UpdatePoolContent merges the returned set into the pool. The pool is static, so all
 * instances share one cache, whatever URL or validity each was built with. Each lookup calls
 * RefreshPool after its argument checks and before reading the pool. Integer keys address
 * districts by SerialID, while the public string lookups compare against DistrictID or
 * DistrictUpID. Invalid arguments are recorded in ExceptionInfo and answered with null or false,
 * and only Reset throws.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.District;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    /// <summary>
    /// 区域词库类。
    /// </summary>
    public class TWbDistrict :
        TWbWsdatumHandler<string,
                          BrDistrictField,
                          TBrDistrictOrder,
                          TBrDistrictFields,
                          TBrDistrictOrders,
                          TBrDistrict,
                          TBrDistrictSet>
    {
        /// <summary>
        /// Static, so one cache is shared by all instances. Its UpdateTime anchors both the
        /// staleness check and the FromEditTime filter of the next fetch.
        /// </summary>
        private static TWbDistrictPool m_Pool;
        /// <summary>
        /// Per-instance refresh point. PrepareRefresh sets it and UpdatePoolContent moves it into
        /// m_Pool.UpdateTime; it is null when no fetch is pending.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbDistrict()
        {
            // Created once per process before any member is used, so Reset and every later
            // instance fill the same pool.
            m_Pool = new TWbDistrictPool();
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="webserviceurl">WebServiceUrl</param>
        /// <param name="webserviceclass">WebServiceClass</param>
        /// <param name="validity">缓冲池数据有效性</param>
        public TWbDistrict(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        { }

        /// <summary>
        /// 取得操作对应的WEB服务方法名。
        /// </summary>
        /// <param name="method">操作</param>
        /// <returns>操作对应的WEB服务方法名</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each supported operation to its remote method name. Any other operation yields
            // an empty name.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return @"CreateDistrictInfo";
                case WbWsmethodType.Update:
                    return @"UpdateDistrictInfo";
                case WbWsmethodType.Read:
                    return @"ReadDistrictInfo";
                case WbWsmethodType.ReadByCode:
                    return @"ReadDistrictInfoByCode";
                case WbWsmethodType.Delete:
                    return @"DeleteDistrictInfo";
                default:
                    return @"";
            }
        }

        /// <summary>
        /// 构造一个根据关键字读实体的实体实例。
        /// </summary>
        /// <param name="strKey">关键字</param>
        /// <exception cref="System.Exception">所有错误都被认为是异常。</exception>
        protected override TBrDistrict BuildInstance(string strKey)
        {
            TBrDistrict district = new TBrDistrict();
            // The string key is SerialID text: "42" gives SerialID 42. So the base handler's
            // string keys are SerialIDs, not DistrictIDs.
            district.SerialID = TCoTranslateAffair.StrToInt(strKey);
            return district;
        }

        /// <summary>
        /// 检查刷新条件。
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间点</param>
        /// <param name="interfix">刷新条件</param>
        /// <returns>True表示需要刷新，False表示无需刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // The pool is stale once the refresh point reaches UpdateTime plus Validity minutes.
            // With Validity 10 and UpdateTime at 9:00, a call at 9:09 returns false and one at
            // 9:10 returns true. The interfix argument is ignored.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// 刷新前的准备工作。
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间点</param>
        /// <param name="interfix">刷新范围</param>
        /// <param name="fields">返回要刷新的字段数组</param>
        /// <returns>查询字段和查询条件的定义集合</returns>
        protected override TBrDistrict PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrDistrictFields fields)
        {
            // Requests every district field, including SerialID and IsDelete. The result therefore
            // passes all field checks in UpdatePoolContent and takes its full add-or-modify path.
            fields = new TBrDistrictFields(
                BrDistrictField.SerialID,
                BrDistrictField.DistrictID,
                BrDistrictField.DistrictName,
                BrDistrictField.DistrictUpID,
                BrDistrictField.DistrictUpIDNumber,
                BrDistrictField.DistrictPath,
                BrDistrictField.DistrictType,
                BrDistrictField.DistrictTypeNumber,
                BrDistrictField.ShortName,
                BrDistrictField.Spell,
                BrDistrictField.AreaID, 
                BrDistrictField.PostCode,
                BrDistrictField.IsFail,
                BrDistrictField.IsDelete);

            // Asks only for records edited since the previous pool update.
            TBrDistrict district = new TBrDistrict { FromEditTime = m_Pool.UpdateTime };
            // UpdateTime moves to this refresh point once the fetch has succeeded, so the next
            // InspectRefresh measures Validity from here and a failed fetch loses no window.
            m_dtPendingUpdateTime = dtRefreshTime;
            // The returned instance carries only the edit-time filter; the field list goes back
            // through the out parameter.
            return district;
        }

        /// <summary>
        /// 刷新后用返回的实体集和字段数组更新缓冲池内容。
        /// </summary>
        /// <param name="infos">实体集</param>
        /// <param name="fields">字段数组</param>
        /// <param name="interfix">刷新条件</param>
        protected override void UpdatePoolContent(TBrDistrictSet infos, TBrDistrictFields fields, object interfix)
        {
            // Advances the pool time before the empty check, so a fetch that returns no changed
            // records still restarts the Validity window.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Pool entries are keyed by SerialID, so a result without that field can't be matched
            // and is dropped. A null field array counts as all fields present.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrDistrictField.SerialID))) return;
            // Each flag says whether that column came back; with null fields every flag is true.
            bool bUpdateDistrictId = (fields == null || fields.Contains(BrDistrictField.DistrictID));
            bool bUpdateDistrictName = (fields == null || fields.Contains(BrDistrictField.DistrictName));
            bool bUpdateDistrictUpId = (fields == null || fields.Contains(BrDistrictField.DistrictUpID));
            bool bUpdateDistrictUpIdNumber = (fields == null || fields.Contains(BrDistrictField.DistrictUpIDNumber));
            bool bUpdateDistrictPath = (fields == null || fields.Contains(BrDistrictField.DistrictPath));
            bool bUpdateDistrictType = (fields == null || fields.Contains(BrDistrictField.DistrictType));
            bool bUpdateDistrictTypeNumber = (fields == null || fields.Contains(BrDistrictField.DistrictTypeNumber));
            bool bUpdateShortName = (fields == null || fields.Contains(BrDistrictField.ShortName));
            bool bUpdateSpell = (fields == null || fields.Contains(BrDistrictField.Spell));
            bool bUpdateAreaID = (fields == null || fields.Contains(BrDistrictField.AreaID));
            bool bUpdatePostCode = (fields == null || fields.Contains(BrDistrictField.PostCode));
            bool bUpdateIsFail = (fields == null || fields.Contains(BrDistrictField.IsFail));

            // With none of the twelve data columns present the method returns before the loop.
            // Delete flags in such a result are therefore not applied either.
            bool bUpdateStatus = (bUpdateDistrictId || bUpdateDistrictName || bUpdateDistrictUpId || bUpdateDistrictUpIdNumber ||
                bUpdateDistrictPath || bUpdateDistrictType || bUpdateDistrictTypeNumber || bUpdateShortName ||
                bUpdateSpell || bUpdateAreaID || bUpdatePostCode || bUpdateIsFail);
            if (!bUpdateStatus) return;
            // All twelve columns present means each record is complete enough to insert as well as
            // to update.
            bool bAddUpdate = (bUpdateDistrictId && bUpdateDistrictName && bUpdateDistrictUpId && bUpdateDistrictUpIdNumber &&
                bUpdateDistrictPath && bUpdateDistrictType && bUpdateDistrictTypeNumber && bUpdateShortName &&
                bUpdateSpell && bUpdateAreaID && bUpdatePostCode && bUpdateIsFail);

            for (int index = 0; index < infos.Count; ++index)
            {
                TBrDistrict info = infos[index];
                // Records flagged as deleted leave the pool whichever path the result takes.
                if (info.IsDelete == CoBooleanType.True)
                {
                    m_Pool.RemoveDistrict(info.SerialID);
                    continue;
                }

                if (bAddUpdate)
                {
                    // With IsDelete Unknown the record only goes to ModifyDistrict; otherwise
                    // AddOrModifyDistrict may also insert it.
                    if (info.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyDistrict(info.SerialID, info.DistrictID, info.DistrictName, info.DistrictUpID, info.DistrictUpIDNumber,
                        info.DistrictPath, info.DistrictType, info.DistrictTypeNumber, info.ShortName, info.Spell, info.AreaID, info.PostCode, info.IsFail);
                    else
                        m_Pool.ModifyDistrict(info.SerialID, info.DistrictID, info.DistrictName, info.DistrictUpID, info.DistrictUpIDNumber,
                        info.DistrictPath, info.DistrictType, info.DistrictTypeNumber, info.ShortName, info.Spell, info.AreaID, info.PostCode, info.IsFail);
                    continue;
                }

                // A partial result merges only the returned columns into an existing entry.
                // Districts not yet in the pool are skipped.
                TWbDistrictItem item = m_Pool.GetDistrict(info.SerialID);
                if (item != null)
                {
                    if (bUpdateDistrictId) item.DistrictID = info.DistrictID;
                    if (bUpdateDistrictName) item.DistrictName = info.DistrictName;
                    if (bUpdateDistrictUpId) item.DistrictUpID = info.DistrictUpID;
                    if (bUpdateDistrictUpIdNumber) item.DistrictUpIDNumber = info.DistrictUpIDNumber;
                    if (bUpdateDistrictPath) item.DistrictPath = info.DistrictPath;
                    if (bUpdateDistrictType) item.DistrictType = info.DistrictType;
                    if (bUpdateDistrictTypeNumber) item.DistrictTypeNumber = info.DistrictTypeNumber;
                    if (bUpdateShortName) item.ShortName = info.ShortName;
                    if (bUpdateSpell) item.Spell = info.Spell;
                    if (bUpdateAreaID) item.AreaID = info.AreaID;
                    if (bUpdatePostCode) item.PostCode = info.PostCode;
                    if (bUpdateIsFail) item.IsFail = info.IsFail;
                    // The merged entry is written back whole, so the pool receives all twelve
                    // values even when only some changed.
                    m_Pool.ModifyDistrict(item.SerialID, item.DistrictID, item.DistrictName, item.DistrictUpID, item.DistrictUpIDNumber,
                        item.DistrictPath, item.DistrictType, item.DistrictTypeNumber, item.ShortName, item.Spell, item.AreaID, item.PostCode, item.IsFail);
                }
            }
        }

        /// <summary>
        /// 从缓冲池中移除按关键字对应的缓冲数据。
        /// </summary>
        /// <param name="keys">关键字数组</param>
        protected override void RemovePoolContent(string[] keys)
        {
            // Converts SerialID text keys to numbers as BuildInstance does, then removes them in
            // one pool call.
            List<int> list = new List<int>();
            for (int i = 0; i < keys.Length; i++)
                list.Add(TCoTranslateAffair.StrToInt(keys[i]));
            m_Pool.RemoveDistrict(list.ToArray());
        }

        /// <summary>
        /// 调整关键字数组内容。
        /// </summary>
        /// <param name="source">关键字数组</param>
        /// <returns>规整的关键字数组</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Key normalization is delegated to RegulateCodes.
            return RegulateCodes(source);
        }

        /// <summary>
        /// 取得缓冲池中按关键字数组对应的名称集合。
        /// </summary>
        /// <param name="keys">关键字数组</param>
        /// <returns>键/关键字，值/名称</returns>
        protected Dictionary<int, string> GetPoolEntityNames(int[] keys)
        {
            // Returns names keyed by SerialID straight from the pool without a refresh; the public
            // callers refresh first.
            return m_Pool.GetDistrictNames(keys);
        }

        /// <summary>
        /// 取得缓冲池中按关键字对应的实体简要信息。
        /// </summary>
        /// <param name="keys">关键字数组，null表示全部</param>
        /// <returns>实体简要信息</returns>
        protected TWbDistrictItem[] GetPoolEntityBriefs(int[] keys)
        {
            // A null key array returns every pool item; otherwise only the items for the given
            // SerialIDs are returned.
            if (keys == null) return m_Pool.GetDistricts();
            return m_Pool.GetDistricts(keys);
        }


        /// <summary>
        /// 重置区域词库。
        /// </summary>
        /// <param name="strWebServiceUrl">WEB服务URL地址</param>
        /// <param name="strWebServiceClass">WEB服务类名</param>
        /// <param name="nValidity">数据刷新间隔</param>
        /// <exception cref="System.ArgumentNullException">服务类名错误,数据刷新间隔小于0</exception>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // A temporary instance is enough because the pool is static: its refresh fills the
            // cache that every other instance reads.
            TWbDistrict wrapper = new TWbDistrict(strWebServiceUrl, strWebServiceClass, nValidity);
            // Unlike the lookups, a failed refresh here throws the recorded exception.
            if (!wrapper.RefreshPool(null)) throw wrapper.ExceptionInfo;
        }

        /// <summary>
        /// 取得区域名称集。
        /// </summary>
        /// <param name="keys">区域关键字</param>
        /// <returns>区域名称集。Key为区域关键字，Value为区域名称。对于无效的关键字，集合中将不含对应的元素。所有错误都被认为是异常，并且记录在异常信息中。</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空</exception>
        public Dictionary<int, string> GetDistrictNames(int[] keys)
        {
            // A null array is recorded, not thrown, and answered with null.
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            } 
                   
            // The refresh result is not checked, so after a failed refresh the names come from
            // whatever the pool already holds.
            this.RefreshPool(null);
            return GetPoolEntityNames(keys);
        }

        /// <summary>
        /// 取得区域名称集。
        /// </summary>
        /// <param name="keys">区域关键字</param>
        /// <returns>区域名称集。Key为区域关键字，Value为区域名称。对于无效的关键字，集合中将不含对应的元素。所有错误都被认为是异常，并且记录在异常信息中。</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空</exception>
        public Dictionary<string, string> GetDistrictNames(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            } 
                   
            // Keys are normalized first. If none remain, the result is empty and no refresh
            // happens.
            string[] strs = RegulateKeys(keys);
            if (strs.Length == 0) return new Dictionary<string, string>();

            this.RefreshPool(null);
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            // Matches DistrictID, not SerialID, by scanning the whole pool for each key, so cost
            // grows with keys times districts. The first district with a given DistrictID wins,
            // and keys with no match are left out.
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            for (int i = 0; i < strs.Length; i++)
            {
                for (int j = 0; j < districts.Length; j++)
                {
                    if (districts[j].DistrictID == strs[i])
                    {
                        dictionary.Add(strs[i], districts[j].DistrictName);
                        break;
                    }
                }
            }

            return dictionary;
        }

        /// <summary>
        /// 取得区域名称。
        /// </summary>
        /// <param name="nKey">区域关键字</param>
        /// <returns>区域名称，查不到时返回null。所有错误都被认为是异常，并且记录在异常信息中。</returns>
        public string GetDistrictName(int nKey)
        {
            this.RefreshPool(null);
            // This overload looks up by SerialID and returns null when the pool has no such
            // district.
            return m_Pool.GetDistrictName(nKey);
        }

        /// <summary>
        /// 取得区域名称。
        /// </summary>
        /// <param name="strKey">区域关键字</param>
        /// <returns>区域名称，查不到时返回null。所有错误都被认为是异常，并且记录在异常信息中。</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空或不是数值</exception>
        public string GetDistrictName(string strKey)
        {
            // Trims the code first, so surrounding spaces don't stop a DistrictID match. An empty
            // code records an ArgumentException.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            } 
            
            this.RefreshPool(null);
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            // Linear scan by DistrictID that returns the name of the first match.
            for (int index = 0; index < districts.Length; index++)
            {
                if (districts[index].DistrictID == strKey)
                {
                    return districts[index].DistrictName;
                }
            }
            return null;
        }

        /// <summary>
        /// 取得全部区域实体简要信息集。
        /// </summary>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        public TWbDistrictItem[] GetDistrictItems()
        {
            this.RefreshPool(null);
            // Passing null returns the whole pool content.
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息集。
        /// </summary>
        /// <param name="keys">区域关键字</param>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空</exception>
        public TWbDistrictItem[] GetDistrictItems(int[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            } 
            
            // An empty array short-circuits to an empty result without a refresh.
            if (keys.Length == 0) return new TWbDistrictItem[0];

            this.RefreshPool(null);
            return GetPoolEntityBriefs(keys);
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息集。
        /// </summary>
        /// <param name="keys">区域关键字</param>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空</exception>
        public TWbDistrictItem[] GetDistrictItems(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            } 
            
            string[] strs = RegulateKeys(keys);
            if (strs.Length == 0) return new TWbDistrictItem[0];

            this.RefreshPool(null);
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            List<TWbDistrictItem> list = new List<TWbDistrictItem>();
            for (int i = 0; i < strs.Length; i++)
            {
                for (int j = 0; j < districts.Length; j++)
                {
                    // Matches by DistrictID and stops at the first district with each code, so
                    // each code adds at most one item.
                    if (districts[j].DistrictID == strs[i])
                    {
                        list.Add((TWbDistrictItem)districts[j].Clone());
                        break;
                    }
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息。
        /// </summary>
        /// <param name="nKey">区域关键字</param>
        /// <returns>区域简要信息，查不到时返回null</returns>
        /// <remarks>所有错误都被认为是异常，并且记录在异常信息中</remarks>
        public TWbDistrictItem GetDistrictItem(int nKey)
        {
            this.RefreshPool(null);
            // Looks up by SerialID and returns null when the pool has no such district.
            return m_Pool.GetDistrict(nKey);
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息。
        /// </summary>
        /// <param name="strKey">区域关键字</param>
        /// <returns>区域简要信息，查不到时返回null</returns>
        /// <exception cref="System.ArgumentNullException">关键字为空或不是数值</exception>
        public TWbDistrictItem GetDistrictItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            } 
            
            this.RefreshPool(null);
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            for (int index = 0; index < districts.Length; index++)
            {
                // Returns the pool's array element itself, without the Clone call that the list
                // overloads make.
                if (districts[index].DistrictID == strKey) return districts[index];
            }
            return null;
        }

        /// <summary>
        /// 批量失效区域。
        /// </summary>
        /// <param name="keys">关键字数组，必须为数字</param>
        /// <returns>成功返回True，否则False。异常错误都被认为是异常，并且记录在异常信息中。</returns>
        /// <exception cref="System.ArgumentException">关键字数组为Null或长度为0</exception>
        public bool BatchFailure(int[] keys)
        {
            // Null and empty arrays are both rejected with an ArgumentException and false.
            if (keys == null || keys.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            bool result = false;
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                // Each int key is sent as its decimal string, so 3 and 7 become "3" and "7",
                // before the list is JSON-encoded.
                list.Add(keys[i].ToString());
            }            
            if (list.Count == 0) return true;           

            try
            {
                // Calls the remote batch method directly; this method leaves the local pool
                // unchanged.
                result = (bool) TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchFailureDistrictInfo", new object[] { JSON.JsonEncode(list) });
            }
            catch (Exception e)
            {
                // Any failure is recorded and the method returns false, including a result that
                // can't be cast to bool.
                this.ExceptionInfo = e;
            }
            return result;
        }

        /// <summary>
        /// 取得全部区域实体简要信息集。
        /// </summary>
        /// <param name="bHaveFail">true-返回全部，false-不返回无效区域</param>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        public TWbDistrictItem[] GetDistrictItems(bool bHaveFail)
        {
            this.RefreshPool(null);
            // With false, the pool filters by CoBooleanType.False; with true, every item is
            // returned.
            if (!bHaveFail) return m_Pool.GetDistricts(CoBooleanType.False);  //返回非失效的区域集合
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息集。
        /// </summary>
        /// <param name="nUpIdNumber">上级区域编号</param>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        public TWbDistrictItem[] GetDistrictItems(int nUpIdNumber)
        {
            this.RefreshPool(null);
            // Selects children by the numeric parent field DistrictUpIDNumber and clones each
            // match. A parent with no children yields an empty array.
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            List<TWbDistrictItem> list = new List<TWbDistrictItem>();
            for (int i = 0; i < districts.Length; i++)
            {
                if (districts[i].DistrictUpIDNumber == nUpIdNumber)
                {
                    list.Add((TWbDistrictItem)districts[i].Clone());
                }

            }
            return list.ToArray();
        }

        /// <summary>
        /// 取得采用了区域编号的实体简要信息集。
        /// </summary>
        /// <param name="strUpId">上级区域编码</param>
        /// <returns>区域简要信息集。所有错误都被认为是异常，并且记录在异常信息中；当检索不到匹配结果时将返回不含元素的集合。关键字Key的大小写规则：按照数据库定义。</returns>
        public TWbDistrictItem[] GetDistrictItems(string strUpId)
        {
            // A single string is a parent code matched against DistrictUpID, unlike the
            // string-array overload, which matches DistrictID. Blank input records an
            // ArgumentException and returns null.
            strUpId = TCoStringAffair.TrimString(strUpId);
            if (strUpId.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            this.RefreshPool(null);
            TWbDistrictItem[] districts = m_Pool.GetDistricts();
            List<TWbDistrictItem> list = new List<TWbDistrictItem>();
            for (int index = 0; index < districts.Length; index++)
            {
                if (districts[index].DistrictUpID == strUpId)
                {
                    list.Add((TWbDistrictItem)districts[index].Clone());
                }
            }
            return list.ToArray();
        }

    }
}
