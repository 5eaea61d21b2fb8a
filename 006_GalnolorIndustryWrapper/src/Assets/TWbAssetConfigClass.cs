/*
 * Keeps one process-wide cache of asset configuration classes in step with a web service, and
 * answers name lookups, existence checks and top-level listings from that cache. The pool is
 * static, so every handler instance reads and refreshes the same data. The read methods call
 * RefreshPool before they consult the pool. A refresh runs through the overrides here in three
 * steps. InspectRefresh decides whether the pool is older than Validity minutes. PrepareRefresh
 * builds a filter for rows edited since the pool's last update time and parks the new time in
 * m_dtPendingUpdateTime, and UpdatePoolContent commits that time and merges the returned rows.
 * CreateClass and UpdateClass pass records to the base class's Create and Update, and
 * GetWsmethodName maps each operation kind to a service method name.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.AssetConfigClass;
using Galnolor.EpsInterface.Wrapper;
using System.Collections.Generic;

namespace Galnolor.IndustryWrapper.Assets
{
    public class TWbAssetConfigClass : TWbWsdatumHandler<
        string,
        BrAssetConfigClassField,
        TBrAssetConfigClassOrder,
        TBrAssetConfigClassFields,
        TBrAssetConfigClassOrders,
        TBrAssetConfigClass,
        TBrAssetConfigClassSet>
    {
        /// <summary>
        /// Static, so every instance shares this pool; the static constructor creates it once,
        /// before any instance can use it.
        /// </summary>
        private static TWbAssetConfigClassPool m_Pool = null;
        /// <summary>
        /// Holds the refresh time recorded by PrepareRefresh until UpdatePoolContent moves it into
        /// the pool's UpdateTime. It is reset to null afterwards, so a content update with no
        /// prepared refresh leaves the pool's time unchanged.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbAssetConfigClass()
        {
            m_Pool = new TWbAssetConfigClassPool();
        }

        public TWbAssetConfigClass(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        /// <summary>
        /// Any operation kind not listed maps to an empty method name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateAssetConfigClass";
                case WbWsmethodType.Update: return "UpdateAssetConfigClass";
                case WbWsmethodType.Read: return "ReadAssetConfigClass";
                case WbWsmethodType.ReadByCode: return "ReadAssetConfigClassByCode";
                case WbWsmethodType.Delete: return "DeleteAssetConfigClass";
                default: return "";
            }
        }
        /// <summary>
        /// Builds a key-only record: ClassCode is the only member filled from the key.
        /// </summary>
        protected override TBrAssetConfigClass BuildInstance(string strKey)
        {
            TBrAssetConfigClass instance = new TBrAssetConfigClass();
            instance.ClassCode = strKey;
            return instance;
        }

        /// <summary>
        /// A refresh is due once the requested time reaches the pool's update time plus Validity
        /// minutes. For example, with Validity 10 and the pool updated at 9:00, a check at 9:09
        /// gives false and a check at 9:10 gives true. The interfix argument is not used.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        /// <summary>
        /// Requests exactly the columns that UpdatePoolContent needs for whole-row mode, plus
        /// IsDelete. A refresh built here can therefore add or fully replace entries instead of
        /// only patching them.
        /// </summary>
        protected override TBrAssetConfigClass PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrAssetConfigClassFields fields)
        {
            fields = new TBrAssetConfigClassFields(
                BrAssetConfigClassField.ClassCode,
                BrAssetConfigClassField.RootClassCode,
                BrAssetConfigClassField.ParentClassCode,
                BrAssetConfigClassField.AssetsTypeCode,
                BrAssetConfigClassField.ClassName,
                BrAssetConfigClassField.IsDelete,
                BrAssetConfigClassField.IsFail
                );
            TBrAssetConfigClass filter = new TBrAssetConfigClass();
            // Incremental fetch: only rows edited since the last committed refresh are requested.
            filter.FromEditTime = m_Pool.UpdateTime;
            // Stored here rather than written to the pool now, so the pool's time advances only
            // when UpdatePoolContent receives the results.
            m_dtPendingUpdateTime = dtRefreshTime;
            return filter;
        }
        protected override void UpdatePoolContent(TBrAssetConfigClassSet infos, TBrAssetConfigClassFields fields, object interfix)
        {
            // The time is committed before the early return below, so even an empty result
            // advances the pool's update time.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // A null field list is treated as meaning that every field came back.
            bool bClassCodeChange = fields == null || fields.Contains(BrAssetConfigClassField.ClassCode);
            bool bClassNameChange = fields == null || fields.Contains(BrAssetConfigClassField.ClassName);
            bool bAssetsTypeChange = fields == null || fields.Contains(BrAssetConfigClassField.AssetsTypeCode);
            bool bRootClassChange = fields == null || fields.Contains(BrAssetConfigClassField.RootClassCode);
            bool bParentClassChange = fields == null || fields.Contains(BrAssetConfigClassField.ParentClassCode);
            bool bIsFailChange = fields == null || fields.Contains(BrAssetConfigClassField.IsFail);

            // Without ClassCode the rows cannot be matched to pool entries, so nothing is merged.
            if (infos.Count == 0 || !bClassCodeChange)
                return;
            // Whole-row mode applies only when every cached column came back; only then can an
            // entry be created or fully replaced. Otherwise only the returned columns of entries
            // already in the pool are patched.
            bool bIsAllExist = bClassCodeChange && bClassNameChange && bAssetsTypeChange && bRootClassChange && bParentClassChange && bIsFailChange;

            for (int i = 0; i < infos.Count; i++)
            {
                TBrAssetConfigClass dataInfo = infos[i];

                // A row flagged as deleted is removed, whatever other columns came back.
                if (dataInfo.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveAssetConfigClass(dataInfo.ClassCode);
                else
                {
                    if (bIsAllExist)
                    {
                        // Only a row whose delete flag is known to be False goes through
                        // AddOrModifyAssetConfigClass, which can also insert. A row with an
                        // Unknown flag is passed to ModifyAssetConfigClass instead.
                        if (dataInfo.IsDelete == CoBooleanType.Unknown)
                            m_Pool.ModifyAssetConfigClass(dataInfo.ClassCode, dataInfo.RootClassCode, dataInfo.ParentClassCode, dataInfo.AssetsTypeCode, dataInfo.ClassName, dataInfo.IsFail);
                        else
                            m_Pool.AddOrModifyAssetConfigClass(dataInfo.ClassCode, dataInfo.RootClassCode, dataInfo.ParentClassCode, dataInfo.AssetsTypeCode, dataInfo.ClassName, dataInfo.IsFail);
                    }
                    else
                    {
                        // Partial rows patch an existing entry. A row whose code is not in the
                        // pool is skipped. Otherwise the fetched item's columns are overwritten
                        // only where the refresh returned them.
                        TWbAssetConfigClassItem item = m_Pool.GetAssetConfigClass(dataInfo.ClassCode);
                        if (item != null)
                        {
                            if (bClassCodeChange)
                                item.ClassCode = dataInfo.ClassCode;
                            if (bRootClassChange)
                                item.RootClassCode = dataInfo.RootClassCode;
                            if (bParentClassChange)
                                item.ParentClassCode = dataInfo.ParentClassCode;
                            if (bAssetsTypeChange)
                                item.AssetsTypeCode = dataInfo.AssetsTypeCode;
                            if (bClassNameChange)
                                item.ClassName = dataInfo.ClassName;
                            if (bIsFailChange)
                                item.IsFail = dataInfo.IsFail;
                            // Writes the merged values back through the pool, so the change does
                            // not depend on whether GetAssetConfigClass returned the pooled object
                            // or a copy.
                            m_Pool.ModifyAssetConfigClass(item.ClassCode, item.RootClassCode, item.ParentClassCode, item.AssetsTypeCode, item.ClassName, item.IsFail);
                        }
                    }
                }
            }
        }

        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveAssetConfigClass(keys);
        }
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        #region 对象池操作(定制)
        /// <summary>
        /// Reads straight from the pool without refreshing; the public callers refresh first.
        /// </summary>
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GeAssetConfigClassNames(keys);
        }
        /// <summary>
        /// A null key array means every pooled entry.
        /// </summary>
        protected TWbAssetConfigClassItem[] GetPoolEntityBriefs(string[] keys)
        {
            if (keys == null)
                return m_Pool.GetAssetConfigClasss();
            else
                return m_Pool.GetAssetConfigClasss(keys);
        }
        #endregion

        /// <summary>
        /// Runs RefreshPool on a new instance built from the given settings. Because the pool is
        /// static, the reload is seen by every handler. A failed refresh is rethrown as that
        /// instance's ExceptionInfo instead of being returned.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbAssetConfigClass instance = new TWbAssetConfigClass(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!instance.RefreshPool(null))
                throw instance.ExceptionInfo;
        }
        /// <summary>
        /// Errors are reported through ExceptionInfo and a null result, not thrown. Keys that
        /// regulate to nothing give an empty dictionary without refreshing the pool.
        /// </summary>
        public Dictionary<string, string> GetAssetConfigClassNames(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            string[] codes = RegulateKeys(keys);
            if (codes.Length == 0)
                return new Dictionary<string, string>();
            // The refresh result is not checked, so after a failed refresh the names come from
            // whatever the pool already holds.
            this.RefreshPool(null);

            return GetPoolEntityNames(codes);
        }
        public string GetAssetConfigClassName(string strKey)
        {
            // A key that is empty after TrimString stores ArgumentException and returns null.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }
            this.RefreshPool(null);

            Dictionary<string, string> dict = GetPoolEntityNames(new string[] { strKey });
            // Looked up by the trimmed key; null when the pool has no name for it.
            return dict.ContainsKey(strKey) ? dict[strKey] : null;
        }
        public TWbAssetConfigClassItem[] GetAssetConfigClassItems()
        {
            this.RefreshPool(null);

            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// Follows the same pattern as GetAssetConfigClassNames. Null keys set
        /// ArgumentNullException and return null, and keys that regulate to nothing give an empty
        /// array without a refresh.
        /// </summary>
        public TWbAssetConfigClassItem[] GetAssetConfigClassItems(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            string[] codes = RegulateKeys(keys);
            if (codes.Length == 0)
                return new TWbAssetConfigClassItem[0];

            this.RefreshPool(null);

            return GetPoolEntityBriefs(codes);
        }
        public TWbAssetConfigClassItem GetAssetConfigClassItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }
            this.RefreshPool(null);

            TWbAssetConfigClassItem[] items = GetPoolEntityBriefs(new string[] { strKey });
            // Null when the code is not in the pool.
            return items.Length == 0 ? null : items[0];
        }

        /// <summary>
        /// 是否存在指定的资产类别代码
        /// </summary>
        /// <param name="strClassCode"></param>
        /// <returns></returns>
        public bool IsExsitsClass(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);

            if (strClassCode.Length == 0 )
            {
                this.ExceptionInfo = new System.ArgumentException();
                // Invalid input answers true, so a caller that uses this as a uniqueness check
                // refuses the input.
                return true;
            }
            bool bResult = false;

            // Goes through GetAssetConfigClassItem, which refreshes the pool before looking.
            TWbAssetConfigClassItem instance = GetAssetConfigClassItem(strClassCode);
            if (instance != null)
                bResult = true;

            return bResult;
        }

        /// <summary>
        /// 是否存在相应的资产类型和类别代码
        /// </summary>
        /// <param name="AssetsTypeCode"></param>
        /// <param name="strClassCode"></param>
        /// <returns></returns>
        public bool IsExsitsClassName(CoEnumerateInteger AssetsTypeCode, string strClassCode, string strClassName)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            strClassName = TCoStringAffair.TrimString(strClassName);

            if (strClassCode.Length == 0 || strClassName.Length==0 || AssetsTypeCode == CoEnumerateInteger.Unknown)
            {
                this.ExceptionInfo = new System.ArgumentException();
                // Invalid input answers true, the same convention as IsExsitsClass.
                return true;
            }
            bool bResult = false;

            TWbAssetConfigClassItem[] instance = GetAssetConfigClassItems();
            for (int i = 0; i < instance.Length; i++)
            {
                // Looks for a different class of the same asset type that already uses the name. A
                // class keeping its own current name is therefore not reported. Both string
                // comparisons are exact and ordinal.
                if (instance[i].AssetsTypeCode == AssetsTypeCode
                    && instance[i].ClassCode != strClassCode
                    && instance[i].ClassName == strClassName)
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        /// <summary>
        /// 新增大类
        /// </summary>
        /// <param name="strBigClassCode"></param>
        /// <param name="strBigClassName"></param>
        /// <param name="strManCode"></param>
        /// <returns></returns>
        public bool CreateClass( CoEnumerateInteger AssetsTypeCode, string strBigClassCode,string strBigClassName,string strManCode)
        {
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strBigClassName = TCoStringAffair.TrimString(strBigClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);

            // Any missing text or an Unknown asset type stores ArgumentException and returns false
            // without calling the service.
            if (strBigClassCode.Length == 0 || strBigClassName.Length == 0 || strManCode.Length == 0 || AssetsTypeCode == CoEnumerateInteger.Unknown)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return false;
            }

            //类别代码不能重复
            if (IsExsitsClass(strBigClassCode))
                return false;

            // Builds a top-level class: its root is itself and its parent is empty, which is what
            // GetTopClassItems selects on. Duplicate names are not checked here; IsExsitsClassName
            // is a separate call.
            TBrAssetConfigClass instance = new TBrAssetConfigClass();
            instance.ClassCode = strBigClassCode;
            instance.ClassName = strBigClassName;
            instance.AssetsTypeCode = AssetsTypeCode;
            instance.RootClassCode = strBigClassCode;
            instance.ParentClassCode = "";
            instance.MakeMan = strManCode;
            instance.MakeTime = DateTime.Now;
            instance.EditMan = "";
            instance.IsFail = CoBooleanType.False;
            instance.IsDelete = CoBooleanType.False;
            // The result is whatever the base Create reports.
            return this.Create(instance);
        }

        /// <summary>
        /// 修改大类信息
        /// </summary>
        /// <param name="strBigClassCode"></param>
        /// <param name="strBigClassName"></param>
        /// <param name="strManCode"></param>
        /// <returns></returns>
        public bool UpdateClass(string strBigClassCode, string strBigClassName, string strManCode)
        {
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strBigClassName = TCoStringAffair.TrimString(strBigClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);
            if (strBigClassCode.Length == 0 || strBigClassName.Length == 0 || strManCode.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return false;
            }

            // The field list names only ClassName, EditMan and EditTime. ClassCode is filled but
            // not listed, and the record's other columns are left unset.
            TBrAssetConfigClass info = new TBrAssetConfigClass();
            info.ClassCode = strBigClassCode;
            info.ClassName = strBigClassName;
            info.EditMan = strManCode;
            info.EditTime = DateTime.Now;

            TBrAssetConfigClassFields fields = new TBrAssetConfigClassFields();
            fields.Add(BrAssetConfigClassField.ClassName);
            fields.Add(BrAssetConfigClassField.EditMan);
            fields.Add(BrAssetConfigClassField.EditTime);
            
            return this.Update(info, fields);
        }

        /// <summary>
        /// 获取所有的顶级资产类别
        /// </summary>
        /// <param name="AssetsTypeCode"></param>
        /// <returns></returns>
        public TWbAssetConfigClassItem[] GetTopClassItems(CoEnumerateInteger AssetsTypeCode)
        {
            // An Unknown asset type gives an empty array, not an error.
            if (AssetsTypeCode == CoEnumerateInteger.Unknown)
                return new TWbAssetConfigClassItem[0];

            TWbAssetConfigClassItem[] items = GetAssetConfigClassItems();
            List<TWbAssetConfigClassItem> items2 = new List<TWbAssetConfigClassItem>();
            for (int i = 0; i < items.Length; i++)
            {
                // Top-level means an empty ParentClassCode, matching how CreateClass stores new
                // classes. For example, a class created with code A1 has root A1 and parent empty,
                // so it is returned for its asset type.
                if (items[i].AssetsTypeCode == AssetsTypeCode && items[i].ParentClassCode.Length == 0)
                {
                    items2.Add(items[i]);
                }
            }
            return items2.ToArray();
        }

        
        /// <summary>
        /// 是否含有子节点
        /// </summary>
        /// <returns></returns>
        public bool IsHaveChild(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);

            if (strClassCode.Length == 0 )
            {
                this.ExceptionInfo = new System.ArgumentException();
                // An empty code answers false with ArgumentException set, unlike IsExsitsClass,
                // which answers true.
                return false;
            }
            bool bResult = false;

            TWbAssetConfigClassItem[] instance = GetAssetConfigClassItems();
            for (int i = 0; i < instance.Length; i++)
            {
                // Any pooled class that names this code as its parent counts, so the first such
                // child ends the scan with true.
                if (instance[i].ParentClassCode == strClassCode)
                {
                    bResult = true;
                    break;
                }
            }

            return bResult;
        }

        public TWbAssetConfigClassItem[] GetAssetConfigClassItems(bool bHaveFail)
        {
            this.RefreshPool(null);

            // False asks the pool's GetAssetConfigClasss overload with CoBooleanType.False; true
            // returns every pooled entry.
            if (bHaveFail == false)
                return m_Pool.GetAssetConfigClasss(CoBooleanType.False);
            else
                return GetPoolEntityBriefs(null);
        }
		
		/// <summary>
        /// 获取所有的顶级资产类别
        /// </summary>
        /// <param name="AssetsTypeCode"></param>
        /// <returns></returns>
        public TWbAssetConfigClassItem[] GetTopClassItems(CoEnumerateInteger AssetsTypeCode,bool bHaveFail)
        {
            if (AssetsTypeCode == CoEnumerateInteger.Unknown)
                return new TWbAssetConfigClassItem[0];

            // Applies the same top-level filter as the one-argument overload, to the list chosen
            // by bHaveFail.
            TWbAssetConfigClassItem[] items = GetAssetConfigClassItems(bHaveFail);
            List<TWbAssetConfigClassItem> items2 = new List<TWbAssetConfigClassItem>();
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].AssetsTypeCode == AssetsTypeCode && items[i].ParentClassCode.Length == 0)
                {
                    items2.Add(items[i]);
                }
            }
            return items2.ToArray();
        }
    }
}
