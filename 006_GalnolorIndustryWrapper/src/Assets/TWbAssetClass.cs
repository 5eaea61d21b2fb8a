/*
 * Keeps one cache of asset classes, shared by the whole process, in step with a web service, and
 * answers lookups and big/small class edits from it. The overrides give the base handler its web
 * method names, a test for when the cache has expired, an edit-time filter for fetching, and the
 * merge of fetched records into the pool. The pool is static, so every instance shares its content
 * and its UpdateTime. The pending refresh time is held per instance between PrepareRefresh and
 * UpdatePoolContent. Most failures are reported by setting ExceptionInfo and returning null,
 * false, true or an empty result; only Reset throws.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.AssetClass;
using Galnolor.IndustryWrapper.Assets;

namespace Galnolor.IndustryWrapper.Assets
{
    public class TWbAssetClass : TWbWsdatumHandler<string, BrAssetClassField, TBrAssetClassOrder,
                                                    TBrAssetClassFields, TBrAssetClassOrders, TBrAssetClass, TBrAssetClassSet>
    {
        
        #region 静态属性和方法 与 构造器
        /// <summary>
        /// Created once by the static constructor and shared by all instances, so a refresh made
        /// through any wrapper updates the cache every other wrapper reads.
        /// </summary>
        private static TWbAssetClassPool m_Pool;
        /// <summary>
        /// Set by PrepareRefresh and cleared by UpdatePoolContent once it has been moved into the
        /// pool. It is null when no fetch is in flight on this instance.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        static TWbAssetClass()
        {
            m_Pool = new TWbAssetClassPool();
        }
        public TWbAssetClass(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity) { }
        #endregion
        #region 基类方法
        /// <summary>
        /// Any operation type not listed here maps to an empty method name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateAssetClass";
                case WbWsmethodType.Update: return "UpdateAssetClass";
                case WbWsmethodType.Read: return "ReadAssetClass";
                case WbWsmethodType.ReadByCode: return "ReadAssetClassByCode";
                case WbWsmethodType.Delete: return "DeleteAssetClass";
                default: return "";
            }
        }
        /// <summary>
        /// The key is the class code, so the instance built for a key carries only ClassCode.
        /// </summary>
        protected override TBrAssetClass BuildInstance(string strKey)
        {
            TBrAssetClass assetClass = new TBrAssetClass();
            assetClass.ClassCode = strKey;
            return assetClass;
        }
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Validity is in minutes. For example, if the pool was stamped at T and Validity is 5,
            // a call at T+4 minutes skips the refresh, while a call at T+5 or later refreshes.
            // Because the pool is shared, one wrapper's refresh delays the next refresh for all of
            // them.
            return dtRefreshTime >= (m_Pool.UpdateTime.AddMinutes(Validity));
        }
        protected override TBrAssetClass PrepareRefresh(DateTime dtRefreshTime, object interfix,
                                                        out TBrAssetClassFields fields)
        {
            TBrAssetClass filter;
            // This list holds ClassCode plus all five other merge fields, so UpdatePoolContent
            // sets bUpdate for a normal refresh and takes the full-record path. IsDelete is also
            // fetched, so deletions and additions can be told apart.
            fields = new TBrAssetClassFields(BrAssetClassField.ClassCode,
                                             BrAssetClassField.RootClassCode,
                                             BrAssetClassField.ParentClassCode,
                                             BrAssetClassField.AssetsTypeCode,
                                             BrAssetClassField.ClassName,
                                             BrAssetClassField.IsDelete,
                                             BrAssetClassField.IsFail);
            filter = new TBrAssetClass();
            // The filter takes the old time; the pool gets the new one only once the fetched
            // records arrive, so a failed fetch asks for the same window again.
            filter.FromEditTime = m_Pool.UpdateTime;
            // Held on the instance, not the pool, until UpdatePoolContent commits it.
            m_dtPendingUpdateTime = dtRefreshTime;
            return filter;
        }
        protected override void UpdatePoolContent(TBrAssetClassSet infos, TBrAssetClassFields fields, object interfix)
        {
            // The pending time is committed before the early returns below. An empty result, or a
            // field list without ClassCode, still moves the window forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            bool bClassCode, bRootClassCode, bParentClassCode,
                 bAssetsTypeCode, bClassName, bIsFail,
                 bUpdate;
            int i;
            // ClassCode is the pool key, so records fetched without it cannot be matched to pool
            // entries and are ignored.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrAssetClassField.ClassCode))) return;
            bClassCode = (fields == null || fields.Contains(BrAssetClassField.ClassCode));
            bRootClassCode = (fields == null || fields.Contains(BrAssetClassField.RootClassCode));
            bParentClassCode = (fields == null || fields.Contains(BrAssetClassField.ParentClassCode));
            bAssetsTypeCode = (fields == null || fields.Contains(BrAssetClassField.AssetsTypeCode));
            bClassName = (fields == null || fields.Contains(BrAssetClassField.ClassName));
            bIsFail = (fields == null || fields.Contains(BrAssetClassField.IsFail));

            if (!bClassCode && !bRootClassCode && !bParentClassCode &&
                !bAssetsTypeCode && !bClassName && !bIsFail) return;
            // bUpdate is true only when all six merge fields were fetched, or when fields is null.
            // For example, the field list from PrepareRefresh gives true. A list of only ClassCode
            // and ClassName gives false and takes the per-field merge below.
            bUpdate = (bClassCode && bRootClassCode && bParentClassCode && bAssetsTypeCode && bClassName && bIsFail);
            for (i = 0; i < infos.Count; i++)
            {
                // A record flagged as deleted is removed whatever fields were fetched, and this
                // check comes before either update path.
                if (infos[i].IsDelete == CoBooleanType.True) m_Pool.RemoveAssetClass(infos[i].ClassCode);
                else if (bUpdate)
                {
                    // A record whose IsDelete is Unknown goes to ModifyAssetClass rather than
                    // AddOrModifyAssetClass.
                    if (infos[i].IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyAssetClass(infos[i].ClassCode, infos[i].RootClassCode, infos[i].ParentClassCode,
                                                     infos[i].AssetsTypeCode, infos[i].ClassName, infos[i].IsFail);
                    else m_Pool.ModifyAssetClass(infos[i].ClassCode, infos[i].RootClassCode, infos[i].ParentClassCode,
                                                 infos[i].AssetsTypeCode, infos[i].ClassName, infos[i].IsFail);
                }
                else
                {
                    // Partial path: only the fetched fields are copied onto the pooled item before
                    // it is written back. A record with no pooled item is skipped.
                    TWbAssetClassItem ucItem=m_Pool.GetAssetClass(infos[i].ClassCode);
                    if (ucItem != null)
                    {
                        if (bClassCode) ucItem.ClassCode = infos[i].ClassCode;
                        if (bRootClassCode) ucItem.RootClassCode = infos[i].RootClassCode;
                        if (bParentClassCode) ucItem.ParentClassCode = infos[i].ParentClassCode;
                        if (bAssetsTypeCode) ucItem.AssetsTypeCode = infos[i].AssetsTypeCode;
                        if (bClassName) ucItem.ClassName = infos[i].ClassName;
                        if (bIsFail) ucItem.IsFail = infos[i].IsFail;
                        m_Pool.ModifyAssetClass(ucItem.ClassCode, ucItem.RootClassCode, ucItem.ParentClassCode,
                                            ucItem.AssetsTypeCode, ucItem.ClassName, ucItem.IsFail);
                    }
                }            
            }
        }
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveAssetClasss(keys);
        }
        protected override string[] RegulateKeys(string[] source)
        {
            return base.RegulateCodes(source);
        }
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            return m_Pool.GetAssetClassNames(keys);
        }
        protected TWbAssetClassItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array means the whole pool.
            if (keys == null) return m_Pool.GetAssetClasss();
            else return m_Pool.GetAssetClasss(keys);
        }
        /// <summary>
        /// Builds a throwaway wrapper and runs one refresh through it. Because the pool is static,
        /// the result reaches every instance, and a failed refresh is thrown as the wrapper's
        /// ExceptionInfo.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbAssetClass wrapper = new TWbAssetClass(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!wrapper.RefreshPool(null)) throw wrapper.ExceptionInfo;
        }
        #endregion

        /// <summary>
        /// A null array sets ArgumentNullException and returns null. If no key survives
        /// RegulateKeys, an empty dictionary is returned without a refresh.
        /// </summary>
        public Dictionary<string, string> GetAssetClassNames(string[] keys)
        {
            string[] codes;
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            codes = RegulateKeys(keys);
            if (codes.Length == 0) return new Dictionary<string, string>();
            RefreshPool(null);
            return GetPoolEntityNames(codes);
        }
        /// <summary>
        /// The key is trimmed, and a blank key sets ArgumentException. Null is also returned when
        /// the code is not in the pool, so null alone does not tell an error from an unknown code.
        /// </summary>
        public string GetAssetClassName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }
            RefreshPool(null);
            Dictionary<string, string> ucPool = GetPoolEntityNames(new string[] { strKey });
            return ucPool.ContainsKey(strKey) ? ucPool[strKey] : null;
        }
        /// <summary>
        /// Refreshes if the window has expired, then returns every pooled item.
        /// </summary>
        public TWbAssetClassItem[] GetAssetClassItems()
        {
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// Same null and empty handling as GetAssetClassNames, but the empty case returns an empty
        /// array.
        /// </summary>
        public TWbAssetClassItem[] GetAssetClassItems(string[] keys)
        {
            string[] codes;
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            codes = RegulateKeys(keys);
            if (codes.Length == 0) return new TWbAssetClassItem[0];
            RefreshPool(null);
            return GetPoolEntityBriefs(codes);
        }
        public TWbAssetClassItem GetAssetClassItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }
            RefreshPool(null);
            TWbAssetClassItem[] ucItems = GetPoolEntityBriefs(new string[] { strKey });
            // Only one key is asked for, so at most the first item matters.
            return ucItems.Length == 0 ? null : ucItems[0];
        }
        /// <summary>
        /// A blank code sets ArgumentException but returns true. The create methods, which refuse
        /// when this is true, would therefore refuse it too. Otherwise the answer comes from
        /// GetAssetClassItem, which refreshes the pool first.
        /// </summary>
        public bool IsExsitsClass(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            TWbAssetClassItem ucItem;
            if (strClassCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return true; }
            ucItem = GetAssetClassItem(strClassCode);
            if (ucItem != null) return true;
            return false;
        }
        /// <summary>
        /// Returns true when another class with the same parent and assets type already uses the
        /// name. Skipping the class's own code lets a class keep its name when it is renamed. For
        /// example, if A01 and A02 sit under A and A02 is called Chairs, checking A01 with Chairs
        /// gives true, while checking A02 with Chairs gives false. Invalid input sets
        /// ArgumentException and returns true.
        /// </summary>
        public bool IsExsitsClassName(CoEnumerateInteger AssetsTypeCode, string strParentClassCode,
                                      string strClassCode, string strClassName)
        {
            strParentClassCode = TCoStringAffair.TrimString(strParentClassCode);
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            strClassName = TCoStringAffair.TrimString(strClassName);
            bool bIsExsit;
            TWbAssetClassItem[] ucItems;
            if (strClassCode.Length == 0 || strClassName.Length == 0 || AssetsTypeCode == CoEnumerateInteger.Unknown)
            { ExceptionInfo = new ArgumentException(); return true; }
            bIsExsit = false;
            ucItems = GetAssetClassItems();
            for (int i = 0; i < ucItems.Length; i++)
                if (ucItems[i].ParentClassCode == strParentClassCode &&
                    ucItems[i].AssetsTypeCode == AssetsTypeCode &&
                    ucItems[i].ClassCode != strClassCode && ucItems[i].ClassName == strClassName)
                {
                    bIsExsit = true;
                    break;
                }
            return bIsExsit;
        }
        /// <summary>
        /// A big class is its own root and has an empty parent code. GetBigClassItems finds big
        /// classes by ClassCode equal to RootClassCode. It returns false without calling Create
        /// when the code is already pooled.
        /// </summary>
        public bool CreateBigClass(CoEnumerateInteger AssetsTypeCode, string strBigClassCode, string strBigClassName, string strManCode)
        {
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strBigClassName = TCoStringAffair.TrimString(strBigClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);
            TBrAssetClass assetClass;
            if (strBigClassCode.Length == 0 || strBigClassName.Length == 0 || strManCode.Length == 0 || AssetsTypeCode == CoEnumerateInteger.Unknown)
            { ExceptionInfo = new ArgumentException(); return false; }
            if (IsExsitsClass(strBigClassCode)) return false;
            assetClass = new TBrAssetClass();
            assetClass.ClassCode=strBigClassCode;
            assetClass.AssetsTypeCode = AssetsTypeCode;
            assetClass.RootClassCode=strBigClassCode;
            assetClass.ParentClassCode="";
            assetClass.ClassName=strBigClassName;
            assetClass.MakeMan = strManCode;
            assetClass.MakeTime = DateTime.Now;
            assetClass.EditMan = "";
            assetClass.IsDelete = CoBooleanType.False;
            assetClass.IsFail = CoBooleanType.False;
            return Create(assetClass);
        }
        /// <summary>
        /// Only ClassName, EditMan and EditTime are listed, so Update sends just those fields.
        /// Existence is not checked here, and the outcome is whatever Update returns.
        /// </summary>
        public bool UpdateBigClass(string strBigClassCode, string strBigClassName, string strManCode)
        {
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strBigClassName = TCoStringAffair.TrimString(strBigClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);
            TBrAssetClass assetClass;
            TBrAssetClassFields ucFields;
            if (strBigClassCode.Length == 0 || strBigClassName.Length == 0 || strManCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return false; }
            assetClass = new TBrAssetClass();
            assetClass.ClassCode=strBigClassCode;
            assetClass.ClassName=strBigClassName;
            assetClass.EditMan = strManCode;
            assetClass.EditTime = DateTime.Now;
            ucFields = new TBrAssetClassFields();
            ucFields.Add(BrAssetClassField.ClassName);
            ucFields.Add(BrAssetClassField.EditMan);
            ucFields.Add(BrAssetClassField.EditTime);
            return Update(assetClass, ucFields);
        }
        /// <summary>
        /// A small class takes the big class code as both its root and its parent, which makes it
        /// one level below that big class. The big class code is only checked for being non-blank,
        /// not for existing.
        /// </summary>
        public bool CreateSmallClass(CoEnumerateInteger AssetsTypeCode, string strBigClassCode,
                                     string strSmallClassCode, string strSmallClassName, string strManCode)
        {
            strBigClassCode = TCoStringAffair.TrimString(strBigClassCode);
            strSmallClassCode = TCoStringAffair.TrimString(strSmallClassCode);
            strSmallClassName = TCoStringAffair.TrimString(strSmallClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);
            TBrAssetClass assetClass;
            if (strBigClassCode.Length == 0 || strSmallClassCode.Length == 0 || strManCode.Length == 0 ||
                strSmallClassName.Length == 0 || AssetsTypeCode == CoEnumerateInteger.Unknown)
            { ExceptionInfo = new ArgumentException(); return false; }
            if (IsExsitsClass(strSmallClassCode)) return false;
            assetClass = new TBrAssetClass();
            assetClass.ClassCode = strSmallClassCode;
            assetClass.AssetsTypeCode=AssetsTypeCode;
            assetClass.RootClassCode=strBigClassCode;
            assetClass.ParentClassCode=strBigClassCode;
            assetClass.ClassName = strSmallClassName;
            assetClass.MakeMan = strManCode;
            assetClass.MakeTime = DateTime.Now;
            assetClass.EditMan = "";
            assetClass.IsDelete = CoBooleanType.False;
            assetClass.IsFail = CoBooleanType.False;
            return Create(assetClass);
        }
        /// <summary>
        /// Same field-limited update as UpdateBigClass, applied to a small class code.
        /// </summary>
        public bool UpdateSmallClass(string strSmallClassCode, string strSmallClassName, string strManCode)
        {
            strSmallClassCode = TCoStringAffair.TrimString(strSmallClassCode);
            strSmallClassName = TCoStringAffair.TrimString(strSmallClassName);
            strManCode = TCoStringAffair.TrimString(strManCode);
            TBrAssetClass assetClass;
            TBrAssetClassFields ucFields;
            if (strSmallClassCode.Length == 0 || strSmallClassName.Length == 0 || strManCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return false; }
            assetClass = new TBrAssetClass();
            assetClass.ClassCode=strSmallClassCode;
            assetClass.ClassName=strSmallClassName;
            assetClass.EditMan = strManCode;
            assetClass.EditTime = DateTime.Now;
            ucFields = new TBrAssetClassFields();
            ucFields.Add(BrAssetClassField.ClassName);
            ucFields.Add(BrAssetClassField.EditMan);
            ucFields.Add(BrAssetClassField.EditTime);
            return Update(assetClass, ucFields);
        }
        /// <summary>
        /// A blank code sets ArgumentException but returns true, reporting that children exist.
        /// Only direct children are found, by matching ParentClassCode against every pooled item.
        /// </summary>
        public bool IsHaveChild(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            TWbAssetClassItem[] ucItems;
            bool result;
            if (strClassCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return true; }
            result = false;
            ucItems = GetAssetClassItems();
            for (int i = 0; i < ucItems.Length; i++)
            {
                if (ucItems[i].ParentClassCode == strClassCode)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// An Unknown type returns an empty array without setting ExceptionInfo. Big classes are
        /// picked out by a class code equal to the root code.
        /// </summary>
        public TWbAssetClassItem[] GetBigClassItems(CoEnumerateInteger AssetsTypeCode)
        {
            TWbAssetClassItem[] ucItems;
            List<TWbAssetClassItem> ucPool;
            if (AssetsTypeCode == CoEnumerateInteger.Unknown) return new TWbAssetClassItem[0];
            ucItems = GetAssetClassItems();
            ucPool = new List<TWbAssetClassItem>();
            for (int i = 0; i < ucItems.Length; i++)
                if (ucItems[i].ClassCode == ucItems[i].RootClassCode && ucItems[i].AssetsTypeCode == AssetsTypeCode)
                    ucPool.Add(ucItems[i]);
            return ucPool.ToArray();
        }
        /// <summary>
        /// Returns the direct children by parent code. A blank code sets ArgumentException and
        /// returns an empty array.
        /// </summary>
        public TWbAssetClassItem[] GetSmallClassItems(string strClassCode)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            TWbAssetClassItem[] ucItems;
            List<TWbAssetClassItem> ucPool;
            if (strClassCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return new TWbAssetClassItem[0]; }
            ucItems = GetAssetClassItems();
            ucPool = new List<TWbAssetClassItem>();
            for (int i = 0; i < ucItems.Length; i++)
                if (ucItems[i].ParentClassCode == strClassCode) ucPool.Add(ucItems[i]);
            return ucPool.ToArray();
        }
        /// <summary>
        /// When bHaveFail is false, the pool's filtered overload is called with
        /// CoBooleanType.False. When it is true, every pooled item is returned, just as
        /// GetAssetClassItems() does.
        /// </summary>
        public TWbAssetClassItem[] GetAssetClassItems(bool bHaveFail)
        {
            RefreshPool(null);
            if (!bHaveFail) return m_Pool.GetAssetClasss(CoBooleanType.False);
            else return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// Same big class filter as the overload above, taken from the list narrowed by bHaveFail.
        /// </summary>
        public TWbAssetClassItem[] GetBigClassItems(CoEnumerateInteger AssetsTypeCode, bool bHaveFail)
        {
            TWbAssetClassItem[] ucItems;
            List<TWbAssetClassItem> ucPool;
            if (AssetsTypeCode == CoEnumerateInteger.Unknown) return new TWbAssetClassItem[0];
            ucItems = GetAssetClassItems(bHaveFail);
            ucPool = new List<TWbAssetClassItem>();
            for (int i = 0; i < ucItems.Length; i++)
                if (ucItems[i].ClassCode == ucItems[i].RootClassCode &&
                    ucItems[i].AssetsTypeCode == AssetsTypeCode)
                    ucPool.Add(ucItems[i]);
            return ucPool.ToArray();
        }
        /// <summary>
        /// Same parent code filter as GetSmallClassItems(string), applied to the list narrowed by
        /// bHaveFail.
        /// </summary>
        public TWbAssetClassItem[] GetSmallClassItems(string strClassCode, bool bHaveFail)
        {
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            TWbAssetClassItem[] ucItems;
            List<TWbAssetClassItem> ucPool;
            if (strClassCode.Length == 0)
            { ExceptionInfo = new ArgumentException(); return new TWbAssetClassItem[0]; }
            ucItems = GetAssetClassItems(bHaveFail);
            ucPool = new List<TWbAssetClassItem>();
            for (int i = 0; i < ucItems.Length; i++)
                if (ucItems[i].ParentClassCode == strClassCode) ucPool.Add(ucItems[i]);
            return ucPool.ToArray();
        }
    }
}
