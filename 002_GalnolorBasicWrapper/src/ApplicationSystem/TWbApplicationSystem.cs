/*
 * Keeps one process-wide, static cache of application-system configuration records, filled from a
 * web service through the base handler and read by the public query methods. Each getter calls
 * RefreshPool before reading, and the overrides here supply the refresh: InspectRefresh compares
 * against the pool's last update time, PrepareRefresh builds a request for rows edited since that
 * time and remembers the new time, and UpdatePoolContent commits that time and applies the
 * returned rows. The pool is shared by every instance, while the pending time belongs to the
 * instance that prepared the refresh.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsBasic.Pool;
using Galnolor.EpsInterface.DataCenter.DataAppSysConfig;
using Galnolor.EpsInterface.Wrapper;
namespace Galnolor.BasicWrapper.ApplicationSystem
{
    public class TWbApplicationSystem : TWbWsdatumHandler<string, 
        BrDataAppSysConfigField, TBrDataAppSysConfigOrder, 
        TBrDataAppSysConfigFields, TBrDataAppSysConfigOrders, 
        TBrDataAppSysConfig, TBrDataAppSysConfigSet>
    {
        /// <summary>
        /// Static, so every wrapper instance and every call to Reset read and change the same
        /// cache.
        /// </summary>
        private static TEpsAppSysConfigPool m_Pool;
        /// <summary>
        /// Holds the refresh time between PrepareRefresh and UpdatePoolContent on this instance; it
        /// is null at any other time.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbApplicationSystem()
        {
            m_Pool = new TEpsAppSysConfigPool();
        }

        public TWbApplicationSystem(string webserviceurl, string webserviceclass, int validity) 
            : base(webserviceurl, webserviceclass, validity) { }

        /// <summary>
        /// ReadByCode gets the empty string here, just like any value not listed in the switch.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateDataAppSysConfig";

                case WbWsmethodType.Update:
                    return "UpdateDataAppSysConfig";

                case WbWsmethodType.Read:
                    return "ReadDataAppSysConfig";

                case WbWsmethodType.ReadByCode:
                    return "";

                case WbWsmethodType.Delete:
                    return "DeleteDataAppSysConfig";
            }

            return "";
        }
        protected override TBrDataAppSysConfig BuildInstance(string strKey)
        {
            TBrDataAppSysConfig oInstance = new TBrDataAppSysConfig();
            oInstance.AppCode = strKey;

            return oInstance;
        }

        /// <summary>
        /// With the pool's UpdateTime at T and Validity 5, this returns false before T plus 5
        /// minutes and true from then on.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        /// <summary>
        /// All seven fields that UpdatePoolContent checks are requested here, so rows from this
        /// refresh take the whole-record add or modify path.
        /// </summary>
        protected override TBrDataAppSysConfig PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrDataAppSysConfigFields fields)
        {
            fields = new TBrDataAppSysConfigFields(new BrDataAppSysConfigField[] 
            {
                BrDataAppSysConfigField.AppCode,
                BrDataAppSysConfigField.AppName,
                BrDataAppSysConfigField.DatabaseType,
                BrDataAppSysConfigField.IsThirdParty,
                BrDataAppSysConfigField.SupplierCode,
                BrDataAppSysConfigField.IsSaas,
                BrDataAppSysConfigField.IsFail,
                BrDataAppSysConfigField.IsDelete
            });

            TBrDataAppSysConfig oInfo = new TBrDataAppSysConfig();
            oInfo.FromEditTime = m_Pool.UpdateTime;
            // The pool time is moved forward only once the read has succeeded, so the next delta
            // starts from this refresh time even if this read returns nothing.
            m_dtPendingUpdateTime = dtRefreshTime;
            return oInfo;
        }
        protected override void UpdatePoolContent(TBrDataAppSysConfigSet infos, TBrDataAppSysConfigFields fields, object interfix)
        {
            // The time is committed before the early return below, so a refresh that returns no
            // rows still moves the next delta's start forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Rows cannot be matched to pool entries without their code, so a field list that
            // lacks AppCode changes nothing.
            if (infos.Count == 0 || fields != null && !fields.Contains(BrDataAppSysConfigField.AppCode)) return;

            bool bHadAppCode = fields == null || fields.Contains(BrDataAppSysConfigField.AppCode);
            bool bHadAppName = fields == null || fields.Contains(BrDataAppSysConfigField.AppName);
            bool bHadDatabaseType = fields == null || fields.Contains(BrDataAppSysConfigField.DatabaseType);
            bool bHadIsThird = fields == null || fields.Contains(BrDataAppSysConfigField.IsThirdParty);
            bool bHadSupplyCode = fields == null || fields.Contains(BrDataAppSysConfigField.SupplierCode);
            bool bHadAppType = fields == null || fields.Contains(BrDataAppSysConfigField.IsSaas);
            bool bHadIsFail = fields == null || fields.Contains(BrDataAppSysConfigField.IsFail);
            if (!bHadAppCode && !bHadAppName && !bHadDatabaseType && !bHadIsThird && !bHadSupplyCode && !bHadAppType && !bHadIsFail) return;
            // IsDelete is not part of this check. A null field list counts as every field being
            // present.
            bool bWholeFields = bHadAppCode && bHadAppName && bHadDatabaseType && bHadIsThird && bHadSupplyCode && bHadAppType && bHadIsFail;

            for (int i = 0; i < infos.Count; i++)
            {
                TBrDataAppSysConfig info = infos[i];
                // A deletion flag removes the entry whatever fields were returned.
                if (info.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveAppSys(info.AppCode);
                else if (bWholeFields)
                {
                    // Rows whose IsDelete is any value other than -1 are added when the code is
                    // new and modified otherwise. Rows with -1 only go through ModifyAppSys.
                    if ((sbyte)info.IsDelete != -1) //还原也认为是新增
                    {
                        if (!m_Pool.IsExsitsAppSys(info.AppCode))
                            m_Pool.AddAppSys(info.AppCode, info.AppName, info.IsSaas, info.SupplierCode, info.IsThirdParty, info.DatabaseType, info.IsFail);
                        else
                            m_Pool.ModifyAppSys(info.AppCode, info.AppName, info.IsSaas, info.SupplierCode, info.IsThirdParty, info.DatabaseType, info.IsFail);
                    }
                    else
                        m_Pool.ModifyAppSys(info.AppCode, info.AppName, info.IsSaas, info.SupplierCode, info.IsThirdParty, info.DatabaseType, info.IsFail);
                }
                else
                {
                    // With only some fields present, the row changes an existing entry and nothing
                    // else. The present fields are copied onto the pooled entry, which is then
                    // written back through ModifyAppSys. Codes that are not in the pool are
                    // ignored.
                    TEpsAppSysConfig oAppSys = m_Pool.GetAppSys(info.AppCode);
                    if (oAppSys != null)
                    {
                        if (bHadAppCode) oAppSys.AppCode = info.AppCode;
                        if (bHadAppName) oAppSys.AppName = info.AppName;
                        if (bHadDatabaseType) oAppSys.DatabaseType = info.DatabaseType;
                        if (bHadIsThird) oAppSys.IsThirdParty = info.IsThirdParty;
                        if (bHadSupplyCode) oAppSys.SupplierCode = info.SupplierCode;
                        if (bHadIsFail) oAppSys.IsFail = info.IsFail;
                        if (bHadAppType) oAppSys.IsSaas = info.IsSaas;
                        m_Pool.ModifyAppSys(oAppSys.AppCode, oAppSys.AppName, oAppSys.IsSaas, oAppSys.SupplierCode, oAppSys.IsThirdParty, oAppSys.DatabaseType, oAppSys.IsFail);
                    }
                }
            }
        }
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveAppSys(keys);
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// Builds a throwaway instance to force a refresh. Because the pool is static, the result
        /// is visible to every instance. A failed refresh is rethrown as the exception the wrapper
        /// recorded.
        /// </summary>
        public static void Reset(string strWebServiceUrl, string strWebServiceClass, int nValidity)
        {
            TWbApplicationSystem wrapper = new TWbApplicationSystem(strWebServiceUrl, strWebServiceClass, nValidity);
            if (!wrapper.RefreshPool(null))
                throw wrapper.ExceptionInfo;
        }

        /// <summary>
        /// A blank or whitespace key stores an ArgumentException and returns null without
        /// refreshing. The result of RefreshPool is ignored, so a failed refresh still answers from
        /// the current pool contents.
        /// </summary>
        public string GetAppSysName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            return m_Pool.GetAppSysName(strKey);
        }

        public TEpsAppSysConfig[] GetAppSysItems()
        {
            RefreshPool(null);

            return m_Pool.GetAppSys();
        }

        /// <summary>
        /// Each filter is skipped when its argument is -1, an empty supplier code after trimming,
        /// or Unknown. For example, IsSaas True with the other arguments neutral returns only
        /// entries whose IsSaas is True.
        /// </summary>
        public TEpsAppSysConfig[] GetAppSyss(CoBooleanType IsSaas, string strSupplierCode, CoBooleanType IsThirdParty, WbApplicationSystemDatabaseType DatabaseType, CoBooleanType IsFail)
        {
            RefreshPool(null);

            strSupplierCode = TCoStringAffair.TrimString(strSupplierCode);

            List<TEpsAppSysConfig> lsApps = new List<TEpsAppSysConfig>();
            TEpsAppSysConfig[] arrApps = m_Pool.GetAppSys();
            for (int i = 0; i < arrApps.Length; i++)
            {
                TEpsAppSysConfig oApp = arrApps[i];
                if (((sbyte)IsSaas != -1) && (IsSaas != oApp.IsSaas))
                    continue;

                if ((strSupplierCode.Length != 0) && (strSupplierCode != oApp.SupplierCode))
                    continue;

                if (((sbyte)IsThirdParty != -1) && (IsThirdParty != oApp.IsThirdParty))
                    continue;

                // The enum is wrapped by its int value so that it can be compared with the
                // CoEnumerateInteger stored in the pool.
                if ((DatabaseType != WbApplicationSystemDatabaseType.Unknown) && (new CoEnumerateInteger((int)DatabaseType) != oApp.DatabaseType))
                    continue;

                if (((sbyte)IsFail != -1) && (IsFail != oApp.IsFail))
                    continue;

                lsApps.Add(oApp);
            }

            return lsApps.ToArray();
        }

        /// <summary>
        /// A null array stores an ArgumentNullException and returns null. Keys go through
        /// RegulateCodes first. If none remain, an empty array comes back without a refresh. Codes
        /// missing from the pool are skipped, so the result can be shorter than the input.
        /// </summary>
        public TEpsAppSysConfig[] GetAppSysItems(string[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            List<TEpsAppSysConfig> ls = new List<TEpsAppSysConfig>();
            string[] arrKeys = RegulateKeys(keys);
            if (arrKeys.Length > 0)
            {
                RefreshPool(null);
                for (int i = 0; i < arrKeys.Length; i++)
                {
                    TEpsAppSysConfig app = m_Pool.GetAppSys(arrKeys[i]);
                    if (app != null)
                        ls.Add(app);
                }
            }

            return ls.ToArray();
        }

        public TEpsAppSysConfig GetAppSysItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);

            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool(null);

            return m_Pool.GetAppSys(strKey);
        }
    }
}
