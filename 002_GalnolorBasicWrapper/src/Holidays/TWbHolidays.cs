using System;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Holidays;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness.HttpService;
using System.Collections;

namespace Galnolor.BasicWrapper.Holidays
{
/// <summary>
/// holidays Classes
/// </summary>
    public class TWbHolidays : TWbWsdatumHandler<String,
                                                 BrHolidaysField,
                                                 TBrHolidaysOrder,
                                                 TBrHolidaysFields,
                                                 TBrHolidaysOrders,
                                                 TBrHolidays,
                                                 TBrHolidaysSet>
    {
        /// <summary>
        /// realtime pool of TBrHolidaysClass
        /// </summary>
        private static TWbHolidaysPool m_Pool;
        private DateTime? m_dtPendingUpdateTime;

        /// <summary>
        /// The pool is static, so every TWbHolidays instance, whatever its URL or validity, reads
        /// and refreshes the same cache; Reset works only because of this.
        /// </summary>
        static TWbHolidays()
        {
            m_Pool = new TWbHolidaysPool();
        }

        /// <summary>
        /// Default instructor
        /// </summary>
        /// <param name="webserviceurl">WebService Url</param>
        /// <param name="webserviceclass">WebService Class Name</param>
        /// <param name="validity">Data effectiveness cycle</param> 
        public TWbHolidays(string webserviceurl,
                                String webserviceclass,
                                int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Get IWsmethod method name by IWsmethod type, Necessary for WbWsmethodBridge.
        /// </summary>
        /// <param name="method">IWsmethod Type</param>
        /// <returns>method name</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateHolidays";
                case WbWsmethodType.Update:
                    return "UpdateHolidays";
                case WbWsmethodType.Read:
                    return "ReadHolidays";
                case WbWsmethodType.ReadByCode:
                    return "ReadHolidaysByCode";
                case WbWsmethodType.Delete:
                    return "DeleteHolidays";
            }
            return "";
        }
        /// <summary>
        /// Produce reference instants by main key, Necessary for WbWsmethodHandler.
        /// </summary>
        /// <param name="strKey">main key</param>
        /// <returns>main key</returns>
        protected override TBrHolidays BuildInstance(string strKey)
        {
            TBrHolidays instance = new TBrHolidays();
            instance.HolidaysCode = strKey;
            return instance;
        }

        /// <summary>
        /// Check pool fault, Necessary for TWbPoolSchema.
        /// </summary>
        /// <param name="dtRefreshTime">Reading time</param>
        /// <param name="interfix">interfix</param>
        /// <returns>To fault or not</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, Object interfix)
        {
            // The pool counts as stale once the read time reaches the last update time plus
            // Validity minutes; for example, updated at 10:00 with Validity 30, a read at 10:30 or
            // later triggers a refresh.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        /// <summary>
        /// Prepare refresh, Necessary for TWbPoolSchema.
        ///       Prepare GetFields(and GetSets), 
        ///       Prepare latest date/time.
        /// </summary>
        /// <param name="dtRefreshTime">Reading time</param>
        /// <param name="interfix">interfix</param>
        /// <returns>List of(instant*) after to prepare</returns>
        protected override TBrHolidays PrepareRefresh(DateTime dtRefreshTime,
                                                         Object interfix, out TBrHolidaysFields fields)
        {
            // Slot 0 is left null and slots 4 and 5 are filled out of order; the array positions
            // are what TBrHolidaysFields receives, so keep the length at 7 when adding fields.
            BrHolidaysField[] fieldArr = new BrHolidaysField[7];
            fieldArr[1] = BrHolidaysField.HolidaysName;
            fieldArr[2] = BrHolidaysField.StartDate;
            fieldArr[3] = BrHolidaysField.EndDate;
            fieldArr[5] = BrHolidaysField.HolidaysType;
            fieldArr[4] = BrHolidaysField.IsFail;
            fieldArr[6] = BrHolidaysField.EditTime;
            fields=new TBrHolidaysFields(fieldArr);
            TBrHolidays instance;


            // The request asks only for records edited since the previous update, so each refresh
            // is incremental.
            instance = new TBrHolidays();
            instance.FromEditTime = m_Pool.UpdateTime;                              //FromEditTime
            // UpdateTime advances only once the remote read has succeeded, so a failed read loses
            // no window.
            m_dtPendingUpdateTime = dtRefreshTime;

            return instance;
        }
        /// <summary>
        /// Update pool content, Necessary for TWbPoolSchema.
        /// </summary>        
        /// <param name="infos">List of(instant*)</param>
        /// <param name="fields">GetField list</param>
        /// <param name="interfix">interfix</param>
        protected override void UpdatePoolContent(TBrHolidaysSet infos, TBrHolidaysFields fields, Object interfix)
        {
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Without HolidaysCode in the returned fields, no row can be matched to a pool entry,
            // so nothing is applied; a null field list means every field was returned.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrHolidaysField.HolidaysCode)))
                return;

            bool lookuped_HolidaysName = (fields == null || fields.Contains(BrHolidaysField.HolidaysName));
            bool lookuped_StartDate = (fields == null || fields.Contains(BrHolidaysField.StartDate));
            bool lookuped_EndDate = (fields == null || fields.Contains(BrHolidaysField.EndDate));
            bool lookuped_HolidaysType = (fields == null || fields.Contains(BrHolidaysField.HolidaysType));
            bool lookuped_IsFail = (fields == null || fields.Contains(BrHolidaysField.IsFail));
            // If none of the cached columns came back there is nothing to merge, so the pool stays
            // untouched.
            if (lookuped_HolidaysName == false &&
                lookuped_StartDate == false &&
                lookuped_EndDate == false &&
                lookuped_HolidaysType == false &&
                lookuped_IsFail == false)
                return;

            // Only a full set of columns may create new pool entries; a partial set can only patch
            // entries that already exist.
            bool allLookuped = (lookuped_HolidaysName &&
                                lookuped_StartDate &&
                                lookuped_EndDate &&
                                lookuped_HolidaysType &&
                                lookuped_IsFail);
            

            for (int i = 0; i < infos.Count; i++)
            {
                TBrHolidays info = infos[i];
                
                // Rows flagged as deleted are removed whether or not their other columns were
                // returned.
                if(info.IsDelete == CoBooleanType.True)
                    m_Pool.RemoveHolidays(info.HolidaysCode);
                else if (allLookuped)
                {
                    // An IsDelete of Unknown only updates an existing entry, while a known False
                    // may also insert one.
                    if (info.IsDelete != CoBooleanType.Unknown)
                        m_Pool.AddOrModifyHolidays(info.HolidaysCode, info.HolidaysName, info.StartDate, info.EndDate, info.HolidaysType, info.IsFail);
                    else
                        m_Pool.ModifyHolidays(info.HolidaysCode, info.HolidaysName, info.StartDate, info.EndDate, info.HolidaysType, info.IsFail);
                }
                else
                {
                    // Partial rows for codes not yet in the pool are dropped, because the missing
                    // columns cannot be filled in.
                    TWbHolidaysItem item = m_Pool.GetHolidays(info.HolidaysCode);     //HolidaysCode
                    if (item != null)
                    {                   
                        if (lookuped_HolidaysName)     //HolidaysName
                            item.HolidaysName = info.HolidaysName;
                        if (lookuped_StartDate)     //StartDate
                            item.StartDate = info.StartDate;
                        if (lookuped_EndDate)     //EndDate
                            item.EndDate = info.EndDate;
                        if (lookuped_HolidaysType)     //HolidaysType
                            item.HolidaysType = info.HolidaysType;
                        if (lookuped_IsFail)     //IsFail
                            item.IsFail = info.IsFail;
                        // The item is written back with all its fields, so the columns not
                        // returned keep their cached values.
                        m_Pool.ModifyHolidays(item.HolidaysCode, item.HolidaysName, item.StartDate, item.EndDate, item.HolidaysType, item.IsFail);

                    }
                }
            }
            
        }
 
        /// <summary>
        /// Remove pool content, Necessary for TWbPoolSchema.
        /// </summary>
        /// <param name="keys">Array of()</param>
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveHolidays(keys);

        }

        /// <summary>
        /// Array of(delete Null or space),Necessary for TWbWsdatumHandler.
        /// </summary>
        /// <param name="source">key Array of()</param>
        /// <returns>Array of()</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// Get name from pool, Necessary for TWbWsdatumHandler.
        /// </summary>
        /// <param name="keys">Array of()</param>
        /// <returns>name Array</returns>
        protected Dictionary<string, string> GetPoolEntityNames(String[] keys)
        {
            return m_Pool.GetHolidaysNames(keys);
        }

        /// <summary>
        /// Get entity brief from pool, Necessary for TWbWsdatumHandler.
        /// </summary>
        /// <param name="keys">Array of()</param>
        /// <returns>brief Array</returns>
        protected TWbHolidaysItem[] GetPoolEntityBriefs(String[] keys)
        {
            // A null key list means every pool entry; an empty list goes to the keyed overload
            // instead.
            if (keys == null)
                return m_Pool.GetHolidayses();
            else
                return m_Pool.GetHolidayses(keys);
        }
        /// <summary>
        /// Reset TWbHolidaysBridger
        /// </summary>
        /// <param name="strWebServiceUrl">Name of url</param>
        /// <param name="strWebServiceClass">Name of WebServiceClass</param>
        /// <param name="nValidity">old time cycle</param>
        public static void Reset(string strWebServiceUrl, String strWebServiceClass, int nValidity)
        {
            // Any instance refreshes the shared static pool, so a throwaway wrapper is enough
            // here; a failed refresh is rethrown instead of being left in ExceptionInfo.
            TWbHolidays holidaysWrapper = new TWbHolidays(strWebServiceUrl,strWebServiceClass, nValidity);

            if (holidaysWrapper.RefreshPool(null) == false)
                throw holidaysWrapper.ExceptionInfo;
        }




        /// <summary>
        /// Get name array
        /// </summary>
        /// <param name="keys">Array of()</param>
        /// <returns>name list</returns>
        public Dictionary<string, string> GetHolidaysNames( string[] keys)
        {
            // Failures are reported through ExceptionInfo with a null result rather than by
            // throwing, so callers must check it.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // When every key trims to empty or null, an empty result comes back without touching
            // the pool or the remote service.
            String[] regulateKeys = RegulateKeys(keys);
            if (regulateKeys.Length == 0)
                return new Dictionary<string, string>();

            // The return value of RefreshPool is ignored here, so a failed refresh serves whatever
            // the pool already holds.
            RefreshPool(null);
            return GetPoolEntityNames(regulateKeys);
        }
        /// <summary>
        /// Get Name
        /// </summary>
        /// <param name="strKey">Name</param>
        /// <returns>
        /// Name
        /// </returns>
        public string GetHolidaysName(String strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            Dictionary<string, string> names = GetPoolEntityNames(new String[] { strKey });
            // A code missing from the pool yields null, the same result as invalid input;
            // ExceptionInfo separates the two cases.
            return names.ContainsKey(strKey) ? names[strKey] : null;

        }
        /// <summary>
        /// all Holidays hash list.
        /// </summary>
        /// <returns>array list</returns>
        public TWbHolidaysItem[] GetHolidaysItems()
        {
            RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// Holidays type hash list.
        /// </summary>
        /// <param name="HolidaysType">HolidaysType</param>
        /// <param name="IsFail">Dispose Flag</param>
        /// <returns>Holidays list</returns>
        public TWbHolidaysItem[] GetHolidaysItems(CoEnumerateInteger HolidaysType, CoBooleanType IsFail)
        {
            RefreshPool(null);
            return m_Pool.GetHolidayses(HolidaysType, IsFail);
        }
        /// <summary>
        /// Holidays type hash list.
        /// </summary>
        /// <param name="HolidaysType">HolidaysType</param>
        /// <returns>Holidays list</returns>
        public TWbHolidaysItem[] GetHolidaysItems(CoEnumerateInteger HolidaysType)
        {
            RefreshPool(null);
            return m_Pool.GetHolidayses(HolidaysType);
        }
        /// <summary>
        /// Get array of object, must not  null and empty and error.
        /// </summary>
        /// <param name="keys">string[] HolidaysCode</param>
        /// <returns>brief array</returns>
        public TWbHolidaysItem[] GetHolidaysItems(String[] keys)
        {
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }
            String[] regulateKeys = RegulateKeys(keys);
            if (regulateKeys.Length == 0)
                return new TWbHolidaysItem[0];

            RefreshPool(null);
            return GetPoolEntityBriefs(regulateKeys);
        }
        /// <summary>
        /// Get brief object, null if failed.
        /// </summary>
        /// <param name="strKey">Holidays Code</param>
        /// <returns>brief</returns>
        public TWbHolidaysItem GetHolidaysItem(String strKey)
        {

            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            TWbHolidaysItem[] items = GetPoolEntityBriefs(new String[] { strKey });
            // Only the first brief is used; an unknown code gives null.
            return (items.Length == 0) ? null : items[0];

        }
        #region
        
        /// <summary>
        /// copy Category
        /// </summary>
        /// <param name="FromHolidaysType">from</param>
        /// <param name="ToHolidaysType">to</param>
        /// <param name="FromDate">from date</param>
        /// <param name="ToDate">to date</param>
        /// <param name="strMakeMan">Orgnized by</param>
        /// <returns>No Problem return true;if error return false</returns>
        public bool Copy(CoEnumerateInteger FromHolidaysType, CoEnumerateInteger ToHolidaysType,
                             DateTime FromDate, DateTime ToDate, String strMakeMan)
        {
            strMakeMan = TCoStringAffair.TrimString(strMakeMan);            
            Boolean blSucceed = false;
            // The parameters go to the remote CopyCategory as one JSON object; the dates use the
            // current culture's default ToString format.
            Hashtable html = new Hashtable();
            html.Add("FromHolidaysType", FromHolidaysType.Value.ToString());
            html.Add("ToHolidaysType", ToHolidaysType.Value.ToString());
            html.Add("FromDate", FromDate.ToString());
            html.Add("ToDate", ToDate.ToString());
            html.Add("MakeMan", strMakeMan);
            try
            {

                // A remote failure or a non-Boolean reply ends up in ExceptionInfo, and the method
                // returns false.
                blSucceed = (Boolean)TBoHttpService.CallMethod(WebServiceUrl,WebServiceClass,
                                                               "CopyCategory",
                                                               new object[] { JSON.JsonEncode(html) });
            }
            catch (Exception e)
            {

                ExceptionInfo = e;
            }
            return blSucceed;
           
        }
        #endregion
    }

}
