/*
 * Wraps the file-list web service for saving the files linked to one record, with no local cache
 * behind it. The pool hooks are stubs: InspectRefresh never reports a refresh as due,
 * PrepareRefresh builds an empty request with no field list, and the update and remove hooks do
 * nothing. The method-name map and Save carry the behavior.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsBasic.Pool;
using Galnolor.EpsInterface.Helper.File;

namespace Galnolor.BasicWrapper.FileList
{
    public class TWbFileList : TWbWsdatumHandler<string, BrFileListField, TBrFileListOrder,
        TBrFileListFields, TBrFileListOrders, TBrFileList, TBrFileListSet>
    {
        static TWbFileList()
        {
        }

        /// <summary>
        /// All five operations map to a named service method, including ReadByCode.
        /// </summary>
        protected override string GetWsmethodName( WbWsmethodType method )
        {
            switch( method )
            {
                case WbWsmethodType.Create:
                    return "CreateFileList";
                case WbWsmethodType.Update:
                    return "UpdateFileList";
                case WbWsmethodType.Read:
                    return "ReadFileList";
                case WbWsmethodType.ReadByCode:
                    return "ReadFileListByCode";
                case WbWsmethodType.Delete:
                    return "DeleteFileList";                   
                default:
                    return "";
            }
        }

        public TWbFileList( string webserviceurl, string webserviceclass, int validity )
            :base( webserviceurl, webserviceclass, validity )
        {

        }
        /// <summary>
        /// The record id is the key.
        /// </summary>
        protected override TBrFileList BuildInstance( string strKey )
        {
            TBrFileList info = new TBrFileList();
            info.RecId = strKey;
            return info;
        }

        protected override bool InspectRefresh( System.DateTime dtRefreshTime, object interfix )
        {
            return false;
        }

        protected override TBrFileList PrepareRefresh( System.DateTime dtRefreshTime, object interfix, out TBrFileListFields fields )
        {
            fields = null;
            TBrFileList info = new TBrFileList();
            return info;
        }

        protected override void UpdatePoolContent( TBrFileListSet infos, TBrFileListFields fields, object interfix )
        {
        }

        protected override void RemovePoolContent( string[] keys )
        {
        }

        protected override string[] RegulateKeys( string[] source )
        {
            return RegulateCodes( source );
        }

        /// <summary>
        /// Sends the whole set for one link id in a single call. A blank link id stores
        /// ArgumentNullException and returns false without calling the service. A null set is
        /// replaced by an empty one, so the service still receives an empty set's JSON. A failed
        /// call is kept in ExceptionInfo and returns false.
        /// </summary>
        public bool Save( string strLinkId, TBrFileListSet infos )
        {
            strLinkId = TCoStringAffair.TrimString( strLinkId );
            if ( strLinkId.Length == 0 ) 
            { 
                this.ExceptionInfo = new ArgumentNullException(); 
                return false; 
            }
            if ( infos == null )
                infos = new TBrFileListSet();

            bool bRes = false;
            try
            {
                bRes = ( bool )TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "SaveFileList", new object[] { strLinkId, infos.ExportJsonString() } );
            }
            catch ( Exception e )
            {
                this.ExceptionInfo = e;
            }

            return bRes;
        }
    }
}
