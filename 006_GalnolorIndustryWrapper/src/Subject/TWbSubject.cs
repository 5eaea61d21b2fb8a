/*
 * Gives callers cached access to subject records served by a remote web service, through one pool
 * shared by every instance of this wrapper. The base handler's hooks are filled in here.
 * InspectRefresh says when the pool is stale, PrepareRefresh asks for subjects edited since the
 * pool's UpdateTime and stashes the new stamp, and UpdatePoolContent applies the returned rows and
 * commits that stamp. The public getters call RefreshPool and then read from the pool, so a failed
 * refresh still leaves them serving what the pool already holds. Bad arguments are reported
 * through ExceptionInfo with a null or false result rather than thrown, and BatchFailure calls the
 * service directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.SubjectInfo;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Subject
{
    /// <summary>
    /// 表示专业包装器类。
    /// </summary>
    public class TWbSubject: TWbWsdatumHandler<
        String, BrSubjectInfoField, TBrSubjectInfoOrder,
        TBrSubjectInfoFields, TBrSubjectInfoOrders, TBrSubjectInfo, TBrSubjectInfoSet>
    {
        /// <summary>
        /// Static, so every wrapper instance, whatever its URL, class or validity, reads and
        /// refreshes the same pool.
        /// </summary>
        private static TWbSubjectPool m_Pool;
        /// <summary>
        /// Carries the refresh time from PrepareRefresh to UpdatePoolContent, and is null when no
        /// stamp is waiting to be committed.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbSubject()
        {
            m_Pool = new TWbSubjectPool();
        }

        /// <summary>
        /// 构造一个包装器对象。
        /// </summary>
        /// <param name="webserviceurl">服务组件url。</param>
        /// <param name="webserviceclass">服务组件类名。</param>
        /// <param name="validity">时效，分钟整数。</param>
        public TWbSubject(String webserviceurl, String webserviceclass, Int32 validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 返回方法的名称。
        /// </summary>
        /// <param name="method">方法。</param>
        protected override String GetWsmethodName(WbWsmethodType method)
        {
            // Maps each operation to its service method name. An unlisted operation gets an empty
            // string.
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateSubject";
                case WbWsmethodType.Update: return "UpdateSubject";
                case WbWsmethodType.Read: return "ReadSubject";
                case WbWsmethodType.ReadByCode: return "ReadSubjectByCode";
                case WbWsmethodType.Delete: return "DeleteSubject";
                default: return "";
            }
        }

        /// <summary>
        /// 构造一个不完整的元素对象。
        /// </summary>
        /// <param name="strKey">元素关键字。</param>
        protected override TBrSubjectInfo BuildInstance(String strKey)
        {
            // Only SubjectId is filled from the key, and every other field keeps its default.
            TBrSubjectInfo Entity = new TBrSubjectInfo();

            Entity.SubjectId = strKey;

            return Entity;
        }

        /// <summary>
        /// 检查刷新条件尚不成熟。
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间。</param>
        /// <param name="interfix">副参数。</param>
        protected override Boolean InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            // Returns true once the refresh time is at least Validity minutes past the pool's
            // stamp. For example, with the stamp at 10:00 and Validity 30, a check at 10:29 gives
            // false and one at 10:30 gives true.
            return (dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity));
        }

        /// <summary>
        /// 准备用于刷新池的必要机制。
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间。</param>
        /// <param name="interfix">副参数。</param>
        /// <param name="fields">字段集。</param>
        /// <returns>
        /// 返回HTTP服务过滤器。
        /// </returns>
        protected override TBrSubjectInfo PrepareRefresh(DateTime dtRefreshTime,
            Object interfix, out TBrSubjectInfoFields fields)
        {
            // Requests all six fields that UpdatePoolContent needs for a full record, plus
            // IsDelete, so rows fetched with this list take the full-record path.
            fields = new TBrSubjectInfoFields(new BrSubjectInfoField[] {
                BrSubjectInfoField.SubjectId,
                BrSubjectInfoField.SubjectCode,
                BrSubjectInfoField.TermCodes,
                BrSubjectInfoField.FieldCode,
                BrSubjectInfoField.SubjectName,
                BrSubjectInfoField.IsFail,
                BrSubjectInfoField.IsDelete });

            TBrSubjectInfo Filter = new TBrSubjectInfo();
            // Only rows edited since the last committed stamp are requested, which makes each
            // refresh incremental.
            Filter.FromEditTime = m_Pool.UpdateTime;

            // The update time moves forward only once the fetch has returned, so a failed fetch
            // is made again at the next refresh.
            m_dtPendingUpdateTime = dtRefreshTime;

            return Filter;
        }

        /// <summary>
        /// 用检索得到的数据更新池。
        /// </summary>
        /// <param name="infos">索引数据集。</param>
        /// <param name="fields">字段集。</param>
        /// <param name="interfix">副参数。</param>
        protected override void UpdatePoolContent(TBrSubjectInfoSet infos,
            TBrSubjectInfoFields fields, Object interfix)
        {
            // The stamp is committed before the row checks, so a refresh that returns no rows
            // still moves UpdateTime forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // A field list without SubjectId cannot identify rows, so nothing is applied. A null
            // field list counts as carrying every field.
            if ((infos.Count == 0) || ((fields != null) && !fields.Contains(BrSubjectInfoField.SubjectId))) return;

            Boolean bInfrom00 = (fields == null) || fields.Contains(BrSubjectInfoField.SubjectId);
            Boolean bInfrom01 = (fields == null) || fields.Contains(BrSubjectInfoField.SubjectCode);
            Boolean bInfrom02 = (fields == null) || fields.Contains(BrSubjectInfoField.TermCodes);
            Boolean bInfrom03 = (fields == null) || fields.Contains(BrSubjectInfoField.FieldCode);
            Boolean bInfrom04 = (fields == null) || fields.Contains(BrSubjectInfoField.SubjectName);
            Boolean bInfrom07 = (fields == null) || fields.Contains(BrSubjectInfoField.IsFail);
            if (!bInfrom00 && !bInfrom01 && !bInfrom02 && !bInfrom03 && !bInfrom04 && !bInfrom07) return;

            //下面单一使用是专业完整信息的标志。
            Boolean bIntegrum = bInfrom00 && bInfrom01 && bInfrom02 && bInfrom03 && bInfrom04 && bInfrom07;

            // Rows are applied one at a time in the order returned. A row marked deleted removes
            // its subject whatever other fields came with it.
            for (Int32 i = 0; i < infos.Count; i++)
            {
                TBrSubjectInfo Original = infos[i];
                if (Original.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveSubject(Original.SubjectId);
                else
                {
                    // With every field present, a row whose IsDelete is False is added or updated.
                    // A row whose IsDelete is Unknown only updates an existing subject and never
                    // adds one.
                    if (bIntegrum)
                    {
                        //更新或加入专业档案。
                        if (Original.IsDelete != CoBooleanType.Unknown)
                            m_Pool.AddOrModifySubject(Original.SubjectId,
                                Original.SubjectCode, Original.TermCodes, Original.FieldCode, Original.SubjectName,
                                Original.IsFail);
                        else
                            m_Pool.ModifySubject(Original.SubjectId,
                                Original.SubjectCode, Original.TermCodes, Original.FieldCode, Original.SubjectName,
                                Original.IsFail);
                    }
                    else
                    {
                        // With a partial field set, the stored item is fetched, only the fields
                        // that arrived are overwritten, and the merged values are written back. A
                        // subject not yet in the pool is skipped, because a partial row cannot
                        // build one.
                        TWbSubjectItem Item = m_Pool.GetSubject(Original.SubjectId);
                        if (Item != null)
                        {
                            if (bInfrom00) Item.SubjectID = Original.SubjectId;
                            if (bInfrom01) Item.SubjectCode = Original.SubjectCode;
                            if (bInfrom02) Item.TermCodes = Original.TermCodes;
                            if (bInfrom03) Item.FieldCode = Original.FieldCode;
                            if (bInfrom04) Item.SubjectName = Original.SubjectName;
                            if (bInfrom07) Item.IsFail = Original.IsFail;

                            m_Pool.ModifySubject(Item.SubjectID, Item.SubjectCode, Item.TermCodes,
                                Item.FieldCode, Item.SubjectName, Item.IsFail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 去除一系列专业档案。
        /// </summary>
        /// <param name="keys">主键数组。</param>
        protected override void RemovePoolContent(String[] keys)
        {
            m_Pool.RemoveSubjects(keys);
        }

        /// <summary>
        /// 校准主键数组。
        /// </summary>
        /// <param name="source">原始主键数组。</param>
        protected override String[] RegulateKeys(String[] source)
        {
            // Keys are normalized by the base class's RegulateCodes before any pool lookup.
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// 获取专业名称集合。
        /// </summary>
        /// <param name="keys">主键数组。</param>
        protected Dictionary<String, String> GetPoolEntityNames(String[] keys)
        {
            return m_Pool.GetSubjectNames(keys);
        }

        /// <summary>
        /// 获取专业条目概要数组，可以根据主键提取。
        /// </summary>
        /// <param name="keys">主键数组。</param>
        protected TWbSubjectItem[] GetPoolEntityBriefs(String[] keys)
        {
            // A null key array means every pooled subject; otherwise only the keys the pool holds
            // are returned.
            if (keys == null) return m_Pool.GetSubjects();
            return m_Pool.GetSubjects(keys);
        }



        /// <summary>
        /// 重设包装器。
        /// </summary>
        /// <param name="strWebServiceUrl">服务器地址。</param>
        /// <param name="strWebServiceClass">服务类型名称。</param>
        /// <param name="nValidity">有效时间。</param>
        public static new void Reset(String strWebServiceUrl, String strWebServiceClass, Int32 nValidity)
        {
            // Because the pool is static, refreshing through this throwaway wrapper fills the pool
            // that every other instance reads. A failed refresh is rethrown from ExceptionInfo.
            TWbSubject Wrapper = new TWbSubject(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!Wrapper.RefreshPool(null)) throw Wrapper.ExceptionInfo;
        }

        /// <summary>
        /// 获取专业名称集合。
        /// </summary>
        /// <param name="keys">主键数组。</param>
        /// <returns>
        /// 返回的集合中的名称可以与主键参数数组中的次序不一致。当某项主键无法实现时，返回的集合内将不含该主键。
        /// 返回的集合东中的元素个数，可能少于参数数组的个数。
        /// </returns>
        public Dictionary<String, String> GetSubjectNames(String[] keys)
        {
            // Null input sets ArgumentNullException and returns null. Keys that regulate to
            // nothing return an empty dictionary before any refresh.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            String[] Keys = RegulateKeys(keys);
            if (Keys.Length == 0)
                return new Dictionary<String, String>();

            // The refresh result is not checked, so the names come from whatever the pool holds
            // afterwards.
            RefreshPool(null);
            return GetPoolEntityNames(Keys);
        }

        /// <summary>
        /// 获取专业名称。
        /// </summary>
        /// <param name="strKey">专业编码。</param>
        /// <returns>
        /// 成功获得专业名称，该方法将返回专业名称。如果方法失败，则返回null。可能的原因包括：1、不存在指定专业、2、网络丢失、
        /// 3、服务器不应答、4、客户端或者服务器抛出了例外而没有完成任务。
        /// </returns>
        public String GetSubjectName(String strKey)
        {
            // The trimmed key is used both for the lookup and to read the result dictionary. A
            // blank key sets ArgumentException and returns null.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            Dictionary<String, String> Names = GetPoolEntityNames(new String[] { strKey });

            // A key the pool does not hold also gives null, the same result a blank key gives.
            return (Names.ContainsKey(strKey) ? Names[strKey] : null);
        }

        /// <summary>
        /// 获取全部专业概要数经。
        /// </summary>
        public TWbSubjectItem[] GetSubjectItems()
        {
            // Refreshes, then returns the pool's full list.
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 获取专业条目概要数组。
        /// </summary>
        /// <param name="keys">主键数组。</param>
        /// <returns>
        /// 返回的集合中的元素可以与主键参数数组中的次序不一致。当某项主键无法实现时，返回的集合内将不含该主键。
        /// 返回的集合中的元素个数，可能少于参数数组的个数。
        /// </returns>
        public TWbSubjectItem[] GetSubjectItems(String[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            String[] Keys = RegulateKeys(keys);
            // Keys that regulate to nothing return an empty array without a refresh.
            if (Keys.Length == 0) return new TWbSubjectItem[0];

            RefreshPool(null);
            return GetPoolEntityBriefs(Keys);
        }

        /// <summary>
        /// 获取专业条目概要。
        /// </summary>
        /// <param name="strKey">专业编码。</param>
        /// <returns>
        /// 如果不存在指定专业，返回空值。
        /// </returns>
        public TWbSubjectItem GetSubjectItem(String strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            TWbSubjectItem[] Items = GetPoolEntityBriefs(new String[] { strKey });

            // Only the first match is taken, and no match gives null.
            return (Items.Length == 0) ? null : Items[0];
        }

        /// <summary>
        /// 获取指定学科门类内所有专业概要数组。
        /// </summary>
        /// <param name="strDiscipline">专业学科门类编码。</param>
        /// <returns>
        /// 如果不存在专业或该专业学科门类编码，返回的数组长度为0。
        /// </returns>
        public TWbSubjectItem[] GetSubjectItems(String strDiscipline)
        {
            strDiscipline = TCoStringAffair.TrimString(strDiscipline);
            if (strDiscipline.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);
            // Filtering happens here over the full list.
            TWbSubjectItem[] Items = GetSubjectItems();
            if (Items == null)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            List<TWbSubjectItem> Results = new List<TWbSubjectItem>();
            for (Int32 i = 0; i < Items.Length; i++)
            {
                // FieldCode must equal the trimmed code exactly, and failed subjects are kept.
                if (Items[i].FieldCode == strDiscipline)
                {
                    Results.Add(Items[i]);
                }
            }

            return Results.ToArray();
        }

        /// <summary>
        /// 批量作废一批专业，事务性操作，
        /// </summary>
        /// <param name="keys">专业编码数组。</param>
        /// <returns>
        /// 批量作废专业得到的数组可以与专业编码参数数组中的次序不一致。
        /// </returns>
        public Boolean BatchFailure(String[] keys)
        {
            // Null or empty input sets ArgumentException and returns false without calling the
            // service.
            if ((keys == null) || (keys.Length == 0))
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            Boolean Result = false;
            // The codes are sent as one JSON-encoded array string, without trimming or regulating.
            ArrayList codes = new ArrayList();
            for (int i = 0; i < keys.Length; i++)
            {
                codes.Add(keys[i]);
            }
            try
            {
                // The reply is cast straight to Boolean. Any exception, including a failed cast,
                // is kept in ExceptionInfo and the method returns false. The local pool is not
                // changed here.
                Result = (Boolean)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "BatchFailurearrSubject",
                    new Object[] { JSON.JsonEncode(codes) }
                    );
            }
            catch (Exception ex)
            {
                ExceptionInfo = ex;
            }

            return Result;
        }

        /// <summary>
        /// 获取指定学期内所有专业概要数组。这是一个高效的方法。
        /// </summary>
        /// <param name="term">学期。</param>
        public TWbSubjectItem[] GetSubjectItems(WbTermEnum term)
        {
            RefreshPool(null);
            // Gives the same result as the overload below called with bHaveFail true.
            return m_Pool.GetSubjects(term, true);
        }

        /// <summary>
        /// 获取专业条目概要数组。
        /// </summary>
        /// <param name="bHaveFail">是否包括已经作废的专业。</param>
        public TWbSubjectItem[] GetSubjectItems(Boolean bHaveFail)
        {
            RefreshPool(null);
            // With bHaveFail false, the pool's query for IsFail False is used instead of filtering
            // here.
            return bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetSubjects(CoBooleanType.False);
        }

        /// <summary>
        /// 获取指定学科门类内所有专业概要数组。
        /// </summary>
        /// <param name="strDiscipline">专业学科门类编码。</param>
        /// <param name="bHaveFail">是否包括已经作废的专业。</param>
        /// <returns>
        /// 按照导入顺序排列。如果不存在专业或该专业学科门类编码，返回的数组长度为0。
        /// </returns>
        public TWbSubjectItem[] GetSubjectItems(String strDiscipline, Boolean bHaveFail)
        {
            strDiscipline = TCoStringAffair.TrimString(strDiscipline);
            if (strDiscipline.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            // Both branches start from the full list and keep exact FieldCode matches. The false
            // branch also requires IsFail to be False, so a subject flagged Unknown is left out as
            // well.
            if (!bHaveFail)
            {
                TWbSubjectItem[] Items = GetSubjectItems();
                if (Items == null)
                {
                    ExceptionInfo = new ArgumentException();
                    return null;
                }

                List<TWbSubjectItem> Results = new List<TWbSubjectItem>();
                for (Int32 i = 0; i < Items.Length; i++)
                {
                    if ((Items[i].FieldCode == strDiscipline) && (Items[i].IsFail == CoBooleanType.False))
                    {
                        Results.Add(Items[i]);
                    }
                }

                return Results.ToArray();
            }
            else
            {
                // This branch gives the same result as the single-argument discipline overload.
                TWbSubjectItem[] Items = GetSubjectItems();
                if (Items == null)
                {
                    ExceptionInfo = new ArgumentException();
                    return null;
                }

                List<TWbSubjectItem> Results = new List<TWbSubjectItem>();
                for (Int32 i = 0; i < Items.Length; i++)
                {
                    if (Items[i].FieldCode == strDiscipline)
                    {
                        Results.Add(Items[i]);
                    }
                }

                return Results.ToArray();
            }
        }

        /// <summary>
        /// 获取指定学期内所有专业概要数组。
        /// </summary>
        /// <param name="term">学期。</param>
        /// <param name="bHaveFail">是否包括已经作废的专业。</param>
        public TWbSubjectItem[] GetSubjectItems(WbTermEnum term, Boolean bHaveFail)
        {
            RefreshPool(null);
            // The fail filter is left to the pool's term query.
            return m_Pool.GetSubjects(term, bHaveFail);
        }
    }
}
