/*
 * Wraps web-service access to asset configuration type records and caches them in one static
 * TWbAssetConfigTypePool shared by every instance. The overridden hooks name the web methods,
 * decide whether the cache has expired, describe the incremental fetch and merge fetched records
 * into the pool. PrepareRefresh stores the pending refresh time on the instance and
 * UpdatePoolContent moves it into the pool, so both must run on the same instance, in that order.
 * Public queries call RefreshPool directly or through GetAssetConfigTypeItems and then answer from
 * the pool. Bad arguments set ExceptionInfo and return a fallback value.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AssetConfigType;
using Galnolor.EpsInterface.AssetConfigClass;
using Galnolor.IndustryWrapper.Assets;

namespace Galnolor.IndustryWrapper.Assets
{
    /// <summary>
    /// 资产配置类型记录封装
    /// </summary>
    public class TWbAssetConfigType : TWbWsdatumHandler<string, BrAssetConfigTypeField, TBrAssetConfigTypeOrder, TBrAssetConfigTypeFields, TBrAssetConfigTypeOrders,
            TBrAssetConfigType, TBrAssetConfigTypeSet>
    {
        /// <summary>
        /// Static, so every wrapper instance reads and updates the same cache, whatever its URL or
        /// validity.
        /// </summary>
        private static TWbAssetConfigTypePool m_Pool;

        /// <summary>
        /// Refresh time of the fetch in progress, applied to the pool once its results arrive.
        /// </summary>
        private DateTime? m_PendingRefreshTime;

        /// <summary>
        /// 静态构造
        /// </summary>
        static TWbAssetConfigType()
        {
            // Runs once, before the type is first used, so the pool exists before any instance or
            // Reset touches it.
            m_Pool = new TWbAssetConfigTypePool();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">Web服务地址</param>
        /// <param name="webserviceclass">Web服务类</param>
        /// <param name="validity">有效期</param>
        public TWbAssetConfigType(string webserviceurl, string webserviceclass, int validity) : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 获取指定接口方法名称
        /// </summary>
        /// <param name="method">接口方法类型</param>
        /// <returns>接口方法名称</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Any operation without a mapping gets an empty method name.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateAssetConfigType";
                case WbWsmethodType.Update:
                    return "UpdateAssetConfigType";
                case WbWsmethodType.Read:
                    return "ReadAssetConfigType";
                case WbWsmethodType.ReadByCode:
                    return "ReadAssetConfigTypeByCode";
                case WbWsmethodType.Delete:
                    return "DeleteAssetConfigType";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 构建实例
        /// </summary>
        /// <param name="strKey">键</param>
        /// <returns>实例</returns>
        protected override TBrAssetConfigType BuildInstance(string strKey)
        {
            // Only the key is set; every other field keeps its default.
            TBrAssetConfigType info = new TBrAssetConfigType();
            info.TypeCode = strKey;
            return info;
        }

        /// <summary>
        /// 侦测刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新参照时间</param>
        /// <param name="interfix">附件信息</param>
        /// <returns>为真则表明执行刷新，否则取消刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Validity is in minutes. Example: with UpdateTime at 10:00 and Validity 5, a
            // reference time of 10:05 triggers a refresh and 10:04:59 does not.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        /// <summary>
        /// 准备刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新参照时间</param>
        /// <param name="interfix">附件信息</param>
        /// <param name="fields">获取集字段集</param>
        /// <returns>为实例则表明执行刷新，否则取消刷新</returns>
        protected override TBrAssetConfigType PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAssetConfigTypeFields fields)
        {
            // These fields include TypeCode, ConfigClassCode, AssetsTypeCode, TypeName and IsFail,
            // so results fetched this way take the full-assignment path in UpdatePoolContent.
            fields = new TBrAssetConfigTypeFields(BrAssetConfigTypeField.TypeCode, BrAssetConfigTypeField.ConfigClassCode,
                    BrAssetConfigTypeField.AssetsTypeCode, BrAssetConfigTypeField.TypeName, BrAssetConfigTypeField.Remark, BrAssetConfigTypeField.IsFail);
            TBrAssetConfigType info = new TBrAssetConfigType();
            // The fetch starts from the shared pool's last applied update time.
            info.FromEditTime = m_Pool.UpdateTime;
            // The update time is moved forward only once the fetched results are applied, so
            // records edited in this window are requested again if this fetch fails.
            m_PendingRefreshTime = dtRefreshTime;
            return info;
        }

        /// <summary>
        /// 更新池内容
        /// </summary>
        /// <param name="infos">信息集</param>
        /// <param name="fields">获取集字段集</param>
        /// <param name="interfix">附属信息</param>
        protected override void UpdatePoolContent(TBrAssetConfigTypeSet infos, TBrAssetConfigTypeFields fields, object interfix)
        {
            // The pending time is applied before the empty-result check. A fetch that returns no
            // records therefore still advances the pool's update time and restarts the validity
            // window.
            if (m_PendingRefreshTime.HasValue)
            {
                m_Pool.UpdateTime = m_PendingRefreshTime.Value;
                m_PendingRefreshTime = null;
            }
            // Without TypeCode among the requested fields, records cannot be matched to pool
            // entries, so nothing is merged.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrAssetConfigTypeField.TypeCode)))
                return;

            // 优化备用
            bool bFullFields = fields == null || fields.Contains(BrAssetConfigTypeField.TypeCode);
            // A null field set counts as every field being present.
            bool bConfigClassCodeFieldExist = fields == null || fields.Contains(BrAssetConfigTypeField.ConfigClassCode);
            bool bAssetsTypeCodeFieldExist = fields == null || fields.Contains(BrAssetConfigTypeField.AssetsTypeCode);
            bool bTypeNameFieldExist = fields == null || fields.Contains(BrAssetConfigTypeField.TypeName);
            bool bIsFailFieldExist = fields == null || fields.Contains(BrAssetConfigTypeField.IsFail);
            if (!(bFullFields || bConfigClassCodeFieldExist || bAssetsTypeCodeFieldExist || bTypeNameFieldExist || bIsFailFieldExist))
                return;
            // bAssign is true only when all five pooled fields were fetched. In that case each
            // record replaces the pooled values wholesale; otherwise only the fetched fields are
            // laid over the item taken from the pool.
            bool bAssign = bFullFields && bConfigClassCodeFieldExist && bAssetsTypeCodeFieldExist && bTypeNameFieldExist && bIsFailFieldExist;
            // 分析，添加或修改
            for (int i = 0; i < infos.Count; i++)
            {
                TBrAssetConfigType info = infos[i];
                // A record flagged as deleted removes its code, whatever fields were fetched.
                if (info.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveAssetConfigType(info.TypeCode);
                else
                {
                    if (bAssign)
                    {
                        // IsDelete Unknown only updates a code already in the pool, while False
                        // also adds the code if it is missing.
                        if (info.IsDelete == CoBooleanType.Unknown)
                            m_Pool.ModifyAssetConfigType(info.TypeCode, info.ConfigClassCode, info.AssetsTypeCode, info.TypeName, info.IsFail);
                        else
                            m_Pool.AddOrModifyAssetConfigType(info.TypeCode, info.ConfigClassCode, info.AssetsTypeCode, info.TypeName, info.IsFail);
                    }
                    else
                    {
                        // In the partial path a code not in the pool is skipped, because its
                        // unfetched fields would have no values to keep.
                        TWbAssetConfigTypeItem detailInfo = m_Pool.GetAssetConfigType(info.TypeCode);
                        if (detailInfo != null)
                        {
                            if (bFullFields) detailInfo.TypeCode = info.TypeCode;
                            if (bConfigClassCodeFieldExist) detailInfo.ConfigClassCode = info.ConfigClassCode;
                            if (bAssetsTypeCodeFieldExist) detailInfo.AssetsTypeCode = info.AssetsTypeCode;
                            if (bTypeNameFieldExist) detailInfo.TypeName = info.TypeName;
                            if (bIsFailFieldExist) detailInfo.IsFail = info.IsFail;

                            m_Pool.ModifyAssetConfigType(detailInfo.TypeCode, detailInfo.ConfigClassCode,
                                detailInfo.AssetsTypeCode, detailInfo.TypeName, detailInfo.IsFail);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 移除池键对应的内容
        /// </summary>
        /// <param name="keys">键集</param>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveAssetConfigType(keys);
        }

        /// <summary>
        /// 正规化键集
        /// </summary>
        /// <param name="source">键集</param>
        /// <returns>健全的键集</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// 从池中获取条内容的名称
        /// </summary>
        /// <param name="keys">键</param>
        /// <returns>资产配置类型名称集</returns>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GeAssetConfigTypeNames(keys);
        }

        /// <summary>
        /// 从池中获取条内容的简介
        /// </summary>
        /// <param name="keys">键</param>
        /// <returns>实体简介集</returns>
        protected TWbAssetConfigTypeItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key set stands for every item in the pool.
            if (keys == null)
                return m_Pool.GetAssetConfigTypes();
            else
                return m_Pool.GetAssetConfigTypes(keys);
        }
        #region 业务方法

        /// <summary>
        /// 重置缓冲池，采用特定数据初始化池
        /// </summary>
        /// <param name="strWebServiceUrl">Web服务的URL</param>
        /// <param name="strWebServiceClass">Web服务类</param>
        /// <param name="nValidity">有效性（分钟）</param>
        /// <remarks>
        /// 连接指定的Web服务，获取当前的全部数据进行缓冲池初始化
        /// </remarks>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            // The temporary wrapper only fills the shared static pool. If the refresh fails, the
            // exception it recorded is rethrown.
            TWbAssetConfigType wrapper = new TWbAssetConfigType(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!wrapper.RefreshPool())
                throw wrapper.ExceptionInfo;
        }

        /// <summary>
        /// 获取资产配置类型名称集
        /// </summary>
        /// <param name="keys">资产配置类型编码集，非零引用</param>
        /// <returns>由资产配置类型编码和资产配置类型名称键值对构成的对象集，零引用则表明过程失败</returns>
        public Dictionary<string, string> GetAssetConfigTypeNames(string[] keys)
        {
            // A null array is reported through ExceptionInfo with a null result. An array with no
            // usable keys yields an empty dictionary without calling RefreshPool.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] regulateKeys = RegulateKeys(keys);
            if (regulateKeys.Length == 0)
                return new Dictionary<string, string>();

            // The names are read from the pool whether or not RefreshPool succeeds.
            RefreshPool();
            return GetPoolEntityNames(regulateKeys);
        }

        /// <summary>
        /// 获取资产配置类型名称
        /// </summary>
        /// <param name="strKey">资产配置类型编码，非空</param>
        /// <returns>资产配置类型名称，零引用则表明执行失败</returns>
        public string GetAssetConfigTypeName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool();
            Dictionary<string, string> result = GetPoolEntityNames(new string[] { strKey });
            // Null comes back both for an empty code and for an unknown one; only the empty case
            // sets ExceptionInfo.
            return result.ContainsKey(strKey) ? result[strKey] : null;
        }

        /// <summary>
        /// 获取资产配置类型简介集
        /// </summary>
        /// <returns>资产配置类型简介集，零引用则表明执行失败</returns>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypeItems()
        {
            // Includes every pooled item, whatever its failure flag.
            RefreshPool();
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 获取资产配置类型简介集
        /// </summary>
        /// <param name="keys">资产配置类型编码集，非零引用</param>
        /// <returns>资产配置类型简介集，零引用则表明过程失败</returns>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypeItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] regulateKeys = RegulateKeys(keys);
            // Returns an empty array, not null, when regulation leaves no keys.
            if (regulateKeys.Length == 0)
                return new TWbAssetConfigTypeItem[0];

            RefreshPool();
            return GetPoolEntityBriefs(regulateKeys);
        }

        /// <summary>
        /// 获取资产配置类型简介
        /// </summary>
        /// <param name="strKey">资产配置类型编码，非空</param>
        /// <returns>资产配置类型简介</returns>
        public TWbAssetConfigTypeItem GetAssetConfigTypeItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool();
            TWbAssetConfigTypeItem[] items = GetPoolEntityBriefs(new string[] { strKey });
            // Takes the single match, or null when the code is not in the pool.
            return items.Length == 0 ? null : items[0];
        }

        /// <summary>
        /// 确定资产配置类型配置类是否被引用
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类型配置类编码，非空</param>
        /// <returns>是否被引用</returns>
        public bool IsHaveChild(string strConfigClassCode)
        {
            strConfigClassCode = TCoStringAffair.TrimString(strConfigClassCode);
            if (strConfigClassCode.Length == 0)
            {
                // An empty code returns true, the same answer as "referenced", with ExceptionInfo
                // set.
                ExceptionInfo = new ArgumentException();
                return true;
            }

            bool bResult = false;
            // Scans every pooled type, failed ones included, comparing class codes exactly and
            // case-sensitively.
            TWbAssetConfigTypeItem[] keys = GetAssetConfigTypeItems();
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i].ConfigClassCode == strConfigClassCode)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 确定资产配置类型类型编码是否存在
        /// </summary>
        /// <param name="strTypeCode">资产配置类型类型编码，非空</param>
        /// <returns>是否存在</returns>
        public bool IsExsitsType(string strTypeCode)
        {
            strTypeCode = TCoStringAffair.TrimString(strTypeCode);
            if (strTypeCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                // As in IsHaveChild, an empty code answers true and sets ExceptionInfo.
                return true;
            }

            bool bResult = false;
            // Failed types count as existing, since the scan covers every pooled item.
            TWbAssetConfigTypeItem[] keys = GetAssetConfigTypeItems();
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i].TypeCode == strTypeCode)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 确定资产配置类型类型名称是否被引用
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类型配置类编码，非空</param>
        /// <param name="strTypeCode">资产配置类型类型编码，非空</param>
        /// <param name="strTypeName">资产配置类型类型名称,非空</param> 
        /// <returns>是否被引用</returns>
        public bool IsExsitsTypeName(string strConfigClassCode, string strTypeCode, string strTypeName)
        {
            strConfigClassCode = TCoStringAffair.TrimString(strConfigClassCode);
            strTypeCode = TCoStringAffair.TrimString(strTypeCode);
            strTypeName = TCoStringAffair.TrimString(strTypeName);

            if (strConfigClassCode.Length == 0 || strTypeCode.Length == 0 || strTypeName.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return true;
            }

            bool bResult = false;
            TWbAssetConfigTypeItem[] keys = GetAssetConfigTypeItems();
            for (int i = 0; i < keys.Length; i++)
            {
                // Only a different code with the same name in the same class counts as a clash.
                // With type A01 named Pump in class C1, (C1, A02, Pump) gives true. (C1, A01,
                // Pump) gives false, because a type does not clash with itself. (C2, A02, Pump)
                // also gives false.
                if (keys[i].TypeCode != strTypeCode && keys[i].TypeName == strTypeName && keys[i].ConfigClassCode == strConfigClassCode)
                {
                    bResult = true;
                    break;
                }
            }
            return bResult;
        }

        /// <summary>
        /// 获取资产类型集
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类编码</param>
        /// <returns>资产类型集</returns>
        public TWbAssetConfigTypeItem[] GetTypeItems(string strConfigClassCode)
        {
            strConfigClassCode = TCoStringAffair.TrimString(strConfigClassCode);
            if (strConfigClassCode.Length == 0)
            {
                // An empty class code records ArgumentException but returns an empty array rather
                // than null.
                ExceptionInfo = new ArgumentException();
                return new TWbAssetConfigTypeItem[0];
            }

            TWbAssetConfigTypeItem[] typeItems = GetAssetConfigTypeItems();
            List<TWbAssetConfigTypeItem> tWbAssetConfigTypeItems = new List<TWbAssetConfigTypeItem>();
            for (int i = 0; i < typeItems.Length; i++)
            {
                if (typeItems[i].ConfigClassCode == strConfigClassCode)
                    tWbAssetConfigTypeItems.Add(typeItems[i]);
            }
            return tWbAssetConfigTypeItems.ToArray();
        }

        /// <summary>
        /// 获取资产配置类型简介集
        /// </summary>
        /// <param name="bHaveFail">是否包含已失效的</param>
        /// <returns>资产配置类型简介集，零引用则表明执行失败</returns>
        public TWbAssetConfigTypeItem[] GetAssetConfigTypeItems(bool bHaveFail)
        {
            RefreshPool();
            // Excluding failed items asks the pool only for those whose flag is
            // CoBooleanType.False.
            return bHaveFail ? GetPoolEntityBriefs(null) : m_Pool.GetAssetConfigTypes(CoBooleanType.False);
        }

        /// <summary>
        /// 获取子资产类型集
        /// </summary>
        /// <param name="strConfigClassCode">资产配置类编码</param>
        /// <param name="bHaveFail">是否包含已失效的</param>
        /// <returns>子资产类型集</returns>
        public TWbAssetConfigTypeItem[] GetTypeItems(string strConfigClassCode, bool bHaveFail)
        {
            strConfigClassCode = TCoStringAffair.TrimString(strConfigClassCode);
            if (strConfigClassCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return new TWbAssetConfigTypeItem[0];
            }

            // The class filter runs after the failure filter, over its result.
            TWbAssetConfigTypeItem[] typeItems = GetAssetConfigTypeItems(bHaveFail);
            List<TWbAssetConfigTypeItem> tWbAssetConfigTypeItems = new List<TWbAssetConfigTypeItem>();
            for (int i = 0; i < typeItems.Length; i++)
            {
                if (typeItems[i].ConfigClassCode == strConfigClassCode)
                    tWbAssetConfigTypeItems.Add(typeItems[i]);
            }
            return tWbAssetConfigTypeItems.ToArray();
        }
        #endregion
    }
}
