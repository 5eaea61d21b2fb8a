/*
 * Maps knowledge-relation operations onto remote web service method names and builds key-only
 * entities for the TWbWsdatumHandler base class, with string keys. Its pool hooks do nothing:
 * InspectRefresh never reports a due refresh, PrepareRefresh returns no filter or field list, and
 * the update and removal hooks change nothing, so the class keeps no local state.
 */
using System;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.ManagementScope;
using Galnolor.EpsInterface.KnowledgeRelation;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.KnowledgeRelation
{
    public class TWbKnowledgeRelation : TWbWsdatumHandler<string,
        BrKnowledgeRelationField,
        TBrKnowledgeRelationOrder,
        TBrKnowledgeRelationFields,
        TBrKnowledgeRelationOrders,
        TBrKnowledgeRelation,
        TBrKnowledgeRelationSet>
    {

        public TWbKnowledgeRelation(
            string webserviceurl,
            string webserviceclass,
            int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Each supported operation gets its own remote method name, and any other value gives an
        /// empty string.
        /// </summary>
        protected override string GetWsmethodName(
            WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateKnowledgeRelation";
                case WbWsmethodType.Update:
                    return "UpdateKnowledgeRelation";
                case WbWsmethodType.Read:
                    return "ReadKnowledgeRelation";
                case WbWsmethodType.ReadByCode:
                    return "ReadKnowledgeRelationByCode";
                case WbWsmethodType.Delete:
                    return "DeleteKnowledgeRelation";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The returned entity has only RelationID filled, taken from the key as passed.
        /// </summary>
        protected override TBrKnowledgeRelation BuildInstance(string strKey)
        {
            TBrKnowledgeRelation instance = new TBrKnowledgeRelation();

            instance.RelationID = strKey;

            return instance;
        }

        /// <summary>
        /// Returns false for every time and interfix value.
        /// </summary>
        protected override bool InspectRefresh
        (
             DateTime dtRefreshTime,
             object interfix
        )
        {
            return false;
        }

        /// <summary>
        /// Both the out field list and the returned filter are null.
        /// </summary>
        protected override TBrKnowledgeRelation PrepareRefresh(
            DateTime dtRefreshTime,
            object interfix,
            out TBrKnowledgeRelationFields fields
        )
        {
            fields = null;

            TBrKnowledgeRelation filler = null;

            return filler;
        }

        protected override void UpdatePoolContent
        (
            TBrKnowledgeRelationSet infos,
            TBrKnowledgeRelationFields fields,
            object interfix
        )
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        /// <summary>
        /// Key normalisation is handed to the base RegulateCodes.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

    }
}
