/*
 * Wraps a remote service that stores links between chapter codes and resource attribute codes,
 * each link keyed by a string relation ID. The base handler drives the calls through the overrides
 * here: GetWsmethodName picks the remote method for each operation, BuildInstance turns a key into
 * a record, and RegulateKeys normalizes keys before use. The two public lookups put one side of
 * the link in a filter, ask Read for only the other side's field, and flatten the returned rows
 * into a string array. Blank input returns null and sets ExceptionInfo; a null result from Read
 * also returns null.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.ResourceChapterRelationInfo;

namespace Galnolor.IndustryWrapper.ChapterAttribute
{
    public class TWbChapterAttribute :
        TWbWsdatumHandler<string, BrResourceChapterRelationInfoField, TBrResourceChapterRelationInfoOrder, TBrResourceChapterRelationInfoFields,
            TBrResourceChapterRelationInfoOrders, TBrResourceChapterRelationInfo, TBrResourceChapterRelationInfoSet>
    {
        #region 构造和析构函数

        static TWbChapterAttribute()
        {

        }

        public TWbChapterAttribute(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        #endregion

        /// <summary>
        /// Maps each operation to its remote method name; an operation not listed here falls
        /// through to an empty string.
        /// </summary>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return ("CreateChapterAttribute");

                case WbWsmethodType.Update:
                    return ("UpdateChapterAttribute");

                case WbWsmethodType.Read:
                    return ("ReadChapterAttribute");

                case WbWsmethodType.ReadByCode:
                    return ("ReadChapterAttributeByCode");

                case WbWsmethodType.Delete:
                    return ("DeleteChapterAttribute");
            }

            return (string.Empty);
        }

        /// <summary>
        /// The key becomes ResourceChapterRelationID, so a key at this level is a relation ID
        /// rather than a chapter or attribute code.
        /// </summary>
        protected override TBrResourceChapterRelationInfo BuildInstance(string strKey)
        {

            TBrResourceChapterRelationInfo Info = new TBrResourceChapterRelationInfo();

            Info.ResourceChapterRelationID = strKey;

            return (Info);

        }

        /// <summary>
        /// Returns false for every refresh time and interfix.
        /// </summary>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {

            return false;

        }

        /// <summary>
        /// Names the relation ID, chapter code and attribute code as the fields to fetch, and
        /// returns a record with no filter values set.
        /// </summary>
        protected override TBrResourceChapterRelationInfo PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrResourceChapterRelationInfoFields fields)
        {

            fields = new TBrResourceChapterRelationInfoFields(BrResourceChapterRelationInfoField.ResourceChapterRelationID, BrResourceChapterRelationInfoField.ChapterCode, BrResourceChapterRelationInfoField.ResourceAttributeCode);

            TBrResourceChapterRelationInfo Info = new TBrResourceChapterRelationInfo();

            return (Info);

        }

        protected override void UpdatePoolContent(TBrResourceChapterRelationInfoSet infos, TBrResourceChapterRelationInfoFields fields, object interfix)
        {

        }

        protected override void RemovePoolContent(string[] keys)
        {

        }

        /// <summary>
        /// Delegates key normalization to the base RegulateCodes.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {

            return (RegulateCodes(source));

        }

        /// <summary>
        /// Returns the attribute codes linked to one chapter code. Example: if chapter "C1" has two
        /// rows with attribute codes "A" and "B", the result is {"A","B"}. There is one entry per
        /// row and duplicates are kept. A chapter with no rows gives an empty array, while null
        /// means blank input or a null result from Read.
        /// </summary>
        public string[] GetResourceAttributeCodes(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            // A key that trims to nothing is rejected before any remote call is made.
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return (null);
            }

            TBrResourceChapterRelationInfo Filter = new TBrResourceChapterRelationInfo();
            Filter.ChapterCode = strKey;

            // Only ResourceAttributeCode is requested, so the other fields of each returned row
            // are not used.
            TBrResourceChapterRelationInfoFields Fields = new TBrResourceChapterRelationInfoFields();
            Fields.Add(BrResourceChapterRelationInfoField.ResourceAttributeCode);

            TBrResourceChapterRelationInfoSet Infos = Read(Filter, Fields, null, null);
            if (Infos == null)
                return null;

            List<string> Result = new List<string>();
            for (int i = 0; i < Infos.Count; i++)
                Result.Add(Infos[i].ResourceAttributeCode);

            return (Result.ToArray());

        }

        /// <summary>
        /// Mirror of GetResourceAttributeCodes: it filters on the attribute code and collects
        /// ChapterCode from each row, with the same null and empty-array rules.
        /// </summary>
        public string[] GetChapterCodes(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return (null);
            }

            TBrResourceChapterRelationInfo Filter = new TBrResourceChapterRelationInfo();
            Filter.ResourceAttributeCode = strKey;

            TBrResourceChapterRelationInfoFields Fields = new TBrResourceChapterRelationInfoFields();
            Fields.Add(BrResourceChapterRelationInfoField.ChapterCode);

            TBrResourceChapterRelationInfoSet Infos = Read(Filter, Fields, null, null);
            if (Infos == null)
                return null;

            List<string> Result = new List<string>();
            for (int i = 0; i < Infos.Count; i++)
                Result.Add(Infos[i].ChapterCode);

            return (Result.ToArray());   
        }
    }
}
