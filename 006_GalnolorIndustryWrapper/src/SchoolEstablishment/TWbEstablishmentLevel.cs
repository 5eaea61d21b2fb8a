/*
 * Wraps the establishment-level web service. The base handler learns which remote method serves
 * each create, update, read, read-by-code and delete operation, and how to seed an entity from a
 * level code. No local pool is kept: the refresh check here always answers false, and the pool
 * hooks do nothing. Each SaveProportion overload trims and validates its arguments, requires the
 * proportions to add up to exactly 100, packs level codes and proportions into JSON arrays, and
 * posts them in one remote call. Failure is reported by returning false with the cause left in
 * ExceptionInfo, not by throwing.
 */
using System;
using System.Collections;
using System.Web.Security;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.EstablishmentLevel;
using Galnolor.IndustryWrapper.Teacher;

namespace Galnolor.IndustryWrapper.SchoolEstablishment
{
    public class TWbEstablishmentLevel : TWbWsdatumHandler<string, BrEstablishmentLevelField, TBrEstablishmentLevelOrder, TBrEstablishmentLevelFields, TBrEstablishmentLevelOrders, TBrEstablishmentLevel, TBrEstablishmentLevelSet>
    {
        public TWbEstablishmentLevel(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Any operation without a case here yields an empty method name.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateEstablishmentLevel";
                case WbWsmethodType.Update: return "UpdateEstablishmentLevel";
                case WbWsmethodType.Read: return "ReadEstablishmentLevel";
                case WbWsmethodType.ReadByCode: return "ReadEstablishmentLevelByCode";
                case WbWsmethodType.Delete: return "DeleteEstablishmentLevel";
            }
            return "";
        }

        /// <summary>
        /// The key passed in is a level code, so the seeded entity has only LevelCode set.
        /// </summary>
        protected override TBrEstablishmentLevel BuildInstance(string strKey)
        {
            TBrEstablishmentLevel brentity = new TBrEstablishmentLevel();
            brentity.LevelCode = strKey;
            return brentity;
        }

        /// <summary>
        /// Always false, so this class never reports its data as stale, and with the empty pool
        /// hooks below nothing is cached locally.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return (false);
        }

        protected override TBrEstablishmentLevel PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrEstablishmentLevelFields fields)
        {
            fields = new TBrEstablishmentLevelFields ();
            TBrEstablishmentLevel br = new TBrEstablishmentLevel();
            return br;
        }

        protected override void UpdatePoolContent(TBrEstablishmentLevelSet infos, TBrEstablishmentLevelFields fields, object interfix)
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        protected override string[] RegulateKeys(string[] source)
        {
            return (RegulateCodes(source));
        }


        /// <summary>
        /// Saves level proportions for a term, duty and post. Every string is trimmed first, so
        /// whitespace-only values count as empty. Any of these sets an ArgumentException and
        /// returns false before any remote call: an Unknown term or duty, an empty post or
        /// strStuffCode, or a null Levels array.
        /// </summary>
        public bool SaveProportion(WbTermEnum term,  Galnolor.IndustryWrapper.Teacher.WbRankTypeInstitutions duty, string strPost,
             string[] Levels, Decimal[] decProportions, string strStuffCode)
        {
            strPost = TCoStringAffair.TrimString(strPost);
            strStuffCode = TCoStringAffair.TrimString(strStuffCode);

            if (term == WbTermEnum.Unknown || duty == WbRankTypeInstitutions.Unknown || strPost.Length == 0
                || Levels == null || strStuffCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            // Levels are regulated through RegulateCodes, and the proportions are summed and
            // turned into strings in their own order, so regKeys[i] is paired with
            // decProportions[i].
            string[] regKeys = RegulateKeys(Levels);
            String []strProportion = new String[decProportions.Length];
            Decimal total = 0;
            for (int i = 0; i < decProportions.Length; i++)
            {
                total = total + decProportions[i];
                strProportion[i] = decProportions[i].ToString();
            }

            // A regulated list that is empty, or whose length differs from the proportion count,
            // is rejected, because the positional pairing would otherwise shift.
            if (regKeys.Length == 0 
                || regKeys.Length != strProportion.Length
                )
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // The sum is compared exactly as a Decimal: 40, 35.5 and 24.5 pass, while 33.33 three
            // times gives 99.99 and is rejected.
            if(total != 100)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            ArrayList keys = new ArrayList();
            ArrayList values = new ArrayList();
            
            // When regKeys holds a repeated code, keys gets it once but values still gets every
            // proportion. For regKeys A, A, B with 50, 30, 20, the call sends keys [A, B] and
            // values [50, 30, 20].
            for (int i = 0; i < regKeys.Length; i++)
            {
                 if (!keys.Contains(regKeys[i]))
                     keys.Add(regKeys[i]);
                 values.Add(strProportion[i]);
            }  

            bool bDo = false;  
            // Term and duty are sent as their integer values in text. The bool cast sits inside
            // the try, so a transport error or a reply that cannot be unboxed to bool leaves bDo
            // false, with the exception kept in ExceptionInfo.
            try
            {
                bDo = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveProportionTermSchoolEstablishmentLevel", 
                                                  ((int)term).ToString(),                         
                                                  ((int)duty).ToString(),strPost,
                                                  JSON.JsonEncode(keys),
                                                  JSON.JsonEncode(values),
                                                  strStuffCode);
            }
            catch (Exception e)
            {
                ExceptionInfo = e;

            }
            return bDo;
        }

        /// <summary>
        /// Uses the same trimming, checks, pairing and packing as the term overload, but the
        /// proportions are keyed by a trimmed school code instead of a term and posted to a
        /// different remote method.
        /// </summary>
        public bool SaveProportion(string strSchoolCode, Galnolor.IndustryWrapper.Teacher.WbRankTypeInstitutions duty, string strPost,
            string[] Levels, Decimal[] decProportions, string strStuffCode)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);           
            strPost = TCoStringAffair.TrimString(strPost);
            strStuffCode = TCoStringAffair.TrimString(strStuffCode);

            if (strSchoolCode.Length == 0 ||   duty == WbRankTypeInstitutions.Unknown || strPost.Length == 0
                || Levels == null || strStuffCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            string[] regKeys = RegulateKeys(Levels);
            String[] strProportion = new String[decProportions.Length];
            Decimal total = 0;
            for (int i = 0; i < decProportions.Length; i++)
            {
                total = total + decProportions[i];
                strProportion[i] = decProportions[i].ToString();
            }

            if (regKeys.Length == 0
                || regKeys.Length != strProportion.Length
                )
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            if (total != 100)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            ArrayList keys = new ArrayList();
            ArrayList values = new ArrayList();

            for (int i = 0; i < regKeys.Length; i++)
            {
                if (!keys.Contains(regKeys[i]))
                    keys.Add(regKeys[i]);
                values.Add(strProportion[i]);
            }

            bool bDo = false;  
            try
            {
                bDo = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveProportionSchoolEstablishmentLevel",
                                    strSchoolCode,
                                    ((int)duty).ToString(), strPost,
                                    JSON.JsonEncode(keys), JSON.JsonEncode(values),
                                    strStuffCode);
           

            }
            catch (Exception e)
            {
                ExceptionInfo = e;

            }
            return bDo;
        }

     
    }
}
