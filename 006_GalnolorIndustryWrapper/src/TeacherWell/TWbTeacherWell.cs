/*
 * Wraps the teacher-well web service. The base handler gets the remote method name for each
 * standard operation and builds entities keyed by RecId. No local pool is kept, because the
 * refresh check always answers false and the pool hooks are empty. GetWellCodes reads a teacher's
 * records through the base Read and collects their well codes, and Save posts a teacher's whole
 * set of records as one JSON string. Both report failure through ExceptionInfo instead of
 * throwing.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherArchives;

namespace Galnolor.IndustryWrapper.TeacherWell
{
    public class TWbTeacherWell : TWbWsdatumHandler<string, BrTeacherArchivesWellField, TBrTeacherArchivesWellOrder, TBrTeacherArchivesWellFields, TBrTeacherArchivesWellOrders, TBrTeacherArchivesWell, TBrTeacherArchivesWellSet>
    {
        public TWbTeacherWell(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateTeacherArchivesWell";
                case WbWsmethodType.Update: return "UpdateTeacherArchivesWell";
                case WbWsmethodType.Read: return "ReadTeacherArchivesWell";
                case WbWsmethodType.ReadByCode: return "ReadTeacherArchivesWellByCode";
                case WbWsmethodType.Delete: return "DeleteTeacherArchivesWell";
            }
            return "";
        }

        /// <summary>
        /// Keys handled by the base class are record ids, so the seeded entity gets RecId, not the
        /// teacher code.
        /// </summary>
        protected override TBrTeacherArchivesWell BuildInstance(string strKey)
        {
            TBrTeacherArchivesWell brentity = new TBrTeacherArchivesWell();
            brentity.RecId = strKey;
            return brentity;
        }

        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return (false);
        }

        /// <summary>
        /// Names RecId, TeacherCode and WellCode as the refresh fields, though InspectRefresh here
        /// always returns false.
        /// </summary>
        protected override TBrTeacherArchivesWell PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeacherArchivesWellFields fields)
        {
          fields = new TBrTeacherArchivesWellFields(BrTeacherArchivesWellField.RecId, BrTeacherArchivesWellField.TeacherCode, BrTeacherArchivesWellField.WellCode);
          TBrTeacherArchivesWell br = new TBrTeacherArchivesWell();
          return br;
        }

        protected override void UpdatePoolContent(TBrTeacherArchivesWellSet infos, TBrTeacherArchivesWellFields fields, object interfix)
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
        /// Returns null both for a blank key, with an ArgumentException recorded, and when the read
        /// yields no set. A teacher whose read returns an empty set gets an empty array.
        /// </summary>
        public string[] GetWellCodes(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // The entity serves as a filter on TeacherCode, and only WellCode is requested, which
            // is the one property read from each row below.
            TBrTeacherArchivesWell br = new TBrTeacherArchivesWell();
            br.TeacherCode = strKey;
            TBrTeacherArchivesWellFields fields = new TBrTeacherArchivesWellFields();
            fields.Add(BrTeacherArchivesWellField.WellCode);
            TBrTeacherArchivesWellSet set = base.Read(br, fields, null, null);
            if (set == null || set == default(TBrTeacherArchivesWellSet)) return default(string[]);
            List<string> wells = new List<string>();
            
            for (int i = 0; i < set.Count; i++)
            {
                wells.Add(set[i].WellCode);
            }

            return wells.ToArray();
        }

        /// <summary>
        /// A blank teacher code sets an ArgumentNullException and returns false. A null set is
        /// replaced with an empty one, so the remote call is still made, carrying the export of an
        /// empty set.
        /// </summary>
        public bool Save(string strTeacherCode, TBrTeacherArchivesWellSet infos)
        {
            strTeacherCode = TCoStringAffair.TrimString(strTeacherCode);
            if (strTeacherCode.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            if (infos == null) infos = new TBrTeacherArchivesWellSet();

            bool bDo = false;
            try
            {                          
                // Any exception, including a reply that cannot be unboxed to bool, is kept in
                // ExceptionInfo, and the method returns false.
                bDo = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveTeacherArchivesWell", strTeacherCode, infos.ExportJsonString());
                           
            }
            catch (Exception e)
            {
                ExceptionInfo = e;
            }
            return bDo;
        }       
    }
}
