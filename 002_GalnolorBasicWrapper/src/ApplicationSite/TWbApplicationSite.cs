/*
 * Keeps a process-wide cache of application-site configuration in step with a web service and
 * answers lookups from it. All instances share the static pool. Each pool lookup calls RefreshPool
 * first, then reads from the pool. A refresh is incremental: PrepareRefresh asks for records
 * edited since the pool's time and parks the new time in m_dtPendingUpdateTime, and
 * UpdatePoolContent, which must follow on the same instance, fetches the batch's space relations,
 * commits that time and then adds, modifies or removes pool entries. The remaining methods call
 * the service directly for reads by address, connection strings and saves, and record failures in
 * ExceptionInfo instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.DataCenter.DataAppSiteConfig;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsBasic.Pool;
using Galnolor.EpsBasic.Common;
using Galnolor.EpsInterface.SpaceSiteRelation;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.ApplicationSite
{
    public class TWbApplicationSite : TWbWsdatumHandler<string, BrDataAppSiteConfigField, TBrDataAppSiteConfigOrder,
        TBrDataAppSiteConfigFields, TBrDataAppSiteConfigOrders, TBrDataAppSiteConfig, TBrDataAppSiteConfigSet>
    {
        /// <summary>
        /// Created once by the static constructor and shared by all instances, so a refresh through
        /// any wrapper changes what every other wrapper reads.
        /// </summary>
        static TEpsAppSiteConfigPool m_Pool;
        /// <summary>
        /// Refresh time chosen by PrepareRefresh and held until UpdatePoolContent has read the
        /// relations; null when no time is waiting to be committed.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;
        
        static TWbApplicationSite()
        {
            m_Pool = new TEpsAppSiteConfigPool();
        }
                
        public TWbApplicationSite( string webserviceurl, string webserviceclass, int validity )
            :base( webserviceurl, webserviceclass, validity )
        {

        }

        /// <summary>
        /// Maps each generic operation to its service method; ReadByCode and any value not listed
        /// get an empty name.
        /// </summary>
        protected override string GetWsmethodName( WbWsmethodType method )
        {
            switch( method )
            {
                case WbWsmethodType.Create:                    
                    return "CreateDataAppSiteConfig";
                case WbWsmethodType.Update:
                    return "UpdateDataAppSiteConfig";
                case WbWsmethodType.Read:
                    return "ReadDataAppSiteConfig";
                case WbWsmethodType.ReadByCode:
                    return "";                    
                case WbWsmethodType.Delete:
                    return "DeleteDataAppSiteConfig";                    
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds a lookup record whose only key field is the site code.
        /// </summary>
        protected override TBrDataAppSiteConfig BuildInstance( string strKey )
        {
            TBrDataAppSiteConfig info = new TBrDataAppSiteConfig();
            info.SiteCode = strKey;
            return info;
        }

        /// <summary>
        /// A refresh is due once the validity window has passed since the pool's last committed
        /// time: with the pool at 10:00 and Validity 5, a refresh at 10:04 is not due but one at
        /// 10:05 is. The pool time moves only in UpdatePoolContent, so a failed refresh stays due.
        /// </summary>
        protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix )
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes( this.Validity );
        }

        /// <summary>
        /// Fetches space/site relations for every site in the batch in one service call; returns
        /// null for an empty batch or an empty reply, and a failed call is kept in ExceptionInfo
        /// and rethrown so the refresh leaves the pool as it was.
        /// </summary>
        protected TBrSpaceSiteRelationSet ReadSpaceSiteRelation( TBrDataAppSiteConfigSet infos )
        {
            if( infos == null || infos.Count == 0 )
            {
                return null;
            }

            string strContent = "";
            ArrayList al = new ArrayList();
            for( int i = 0; i < infos.Count; i++ )
            {
                al.Add( infos[i].SiteCode );
            }

            try
            {
                // Sends all site codes as one JSON array, with the literal "0" as the second
                // argument.
                strContent = ( string )TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "ReadSpaceSiteRelationByCodes", new object[] { JSON.JsonEncode( al ), (0).ToString() } );
            }
            catch( Exception e )
            {
                this.ExceptionInfo = e;
                throw;
            }

            // A blank reply is reported as null, which GetSpaceTypes treats as having no matching
            // relations.
            strContent = TCoStringAffair.TrimString( strContent );
            if( strContent.Length == 0 )
                return null;

            TBrSpaceSiteRelationSet infosResult = new TBrSpaceSiteRelationSet();
            infosResult.ImportJsonString( strContent );

            return infosResult;
        }
       
        /// <summary>
        /// Collects one site's work-space types as a list with a semicolon on both sides of each
        /// value. Relations of type Site whose RelationCode equals the trimmed code add their
        /// WorkSpaceType, in set order, so types 2 and 5 give ";2;5;". No match, a blank code or a
        /// null set gives an empty string.
        /// </summary>
        protected string GetSpaceTypes( TBrSpaceSiteRelationSet infos, string code )
        {
            code = TCoStringAffair.TrimString( code );
            if( infos == null || code.Length == 0 )
                return "";

            string result = "";

            for( int i = 0; i < infos.Count; i++ )
            {
                if( infos[i].RelationCode == code && infos[i].RelationType.Value == (int)WbWorkSpaceRelationType.Site )
                {
                    if( result.Length == 0 )
                        result = ";";

                    result = result + infos[i].WorkSpaceType.Value.ToString() + ";";
                }
            }

            return result;
        }

        protected override TBrDataAppSiteConfig PrepareRefresh( DateTime dtRefreshTime, object interfix, out TBrDataAppSiteConfigFields fields )
        {
            // Requests all thirteen pool fields plus IsDelete, so every flag in UpdatePoolContent
            // comes out true and the full add-or-modify path is taken.
            fields = new TBrDataAppSiteConfigFields( BrDataAppSiteConfigField.SiteCode, BrDataAppSiteConfigField.SiteName, 
                BrDataAppSiteConfigField.ConStr, BrDataAppSiteConfigField.SiteAddr,  BrDataAppSiteConfigField.AppCode,
                BrDataAppSiteConfigField.SiteState, BrDataAppSiteConfigField.UnitCode, BrDataAppSiteConfigField.WspAth,
                BrDataAppSiteConfigField.IntranetIP, BrDataAppSiteConfigField.EducationNetworkIP, BrDataAppSiteConfigField.SiteProperty,
                BrDataAppSiteConfigField.IsSaas, BrDataAppSiteConfigField.ClassCode, BrDataAppSiteConfigField.IsDelete );

            TBrDataAppSiteConfig info = new TBrDataAppSiteConfig();
            // Asks only for records edited since the previous refresh. The pool time moves forward
            // only once the call and the relation read have succeeded, so a failed call loses no
            // window.
            info.FromEditTime = m_Pool.UpdateTime;
            m_dtPendingUpdateTime = dtRefreshTime;
            return info;
        }

        protected override void UpdatePoolContent( TBrDataAppSiteConfigSet infos, TBrDataAppSiteConfigFields fields, object interfix )
        {
            // Relations are read once per batch, not once per site. A failed read leaves the pool
            // and its time as they were, so the next refresh fetches the batch again.
            TBrSpaceSiteRelationSet infosRelation;
            try
            {
                infosRelation = this.ReadSpaceSiteRelation( infos );
            }
            catch( Exception )
            {
                return;
            }
            // The time is committed before the empty-batch check below, so a refresh that finds no
            // edited records still moves the window forward.
            if( m_dtPendingUpdateTime.HasValue )
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // Without SiteCode in the field list no record can be matched to a pool entry, so
            // nothing is applied.
            if( infos.Count == 0 || fields != null && !fields.Contains( BrDataAppSiteConfigField.SiteCode ) )
                return;

            // Each flag is true when its field was requested; a null field list counts as
            // requesting every field.
            bool bCode = ( fields == null || fields.Contains( BrDataAppSiteConfigField.SiteCode ) );
            bool bName = ( fields == null || fields.Contains( BrDataAppSiteConfigField.SiteName ) );
            bool bConStr = ( fields == null || fields.Contains( BrDataAppSiteConfigField.ConStr ) );
            bool bAddr = ( fields == null || fields.Contains( BrDataAppSiteConfigField.SiteAddr ) );
            bool bAppCode = ( fields == null || fields.Contains( BrDataAppSiteConfigField.AppCode ) );
            bool bState = ( fields == null || fields.Contains( BrDataAppSiteConfigField.SiteState ) );
            bool bUnitCode = ( fields == null || fields.Contains( BrDataAppSiteConfigField.UnitCode ) );
            bool bWspAth = ( fields == null || fields.Contains( BrDataAppSiteConfigField.WspAth ) );
            bool bIntranetIP = ( fields == null || fields.Contains( BrDataAppSiteConfigField.IntranetIP ) );
            bool bEducationNetworkIP = ( fields == null || fields.Contains( BrDataAppSiteConfigField.EducationNetworkIP ) );
            bool bSiteProperty = ( fields == null || fields.Contains( BrDataAppSiteConfigField.SiteProperty ) );
            bool bIsSaas = ( fields == null || fields.Contains( BrDataAppSiteConfigField.IsSaas ) );
            bool bClassCode = fields == null || fields.Contains( BrDataAppSiteConfigField.ClassCode );
            if( !bCode && !bName && !bConStr && !bAddr && !bAppCode && !bState &&
                !bUnitCode && !bWspAth && !bIntranetIP && !bEducationNetworkIP &&
                !bSiteProperty && !bIsSaas && !bClassCode )
                return;

            // bMatch means each record carries every pool field, so it can create or fully replace
            // an entry; otherwise only the requested fields are merged into an entry that already
            // exists.
            bool bMatch = bCode && bName && bConStr && bAddr && bAppCode && bState &&
                bUnitCode && bWspAth && bIntranetIP && bEducationNetworkIP &&
                bSiteProperty && bIsSaas && bClassCode;

            for( int i = 0; i < infos.Count; i++ )
            {
                TBrDataAppSiteConfig info = infos[i];
                // Computed from this batch's relations and passed on each add or modify.
                string strSpaceTypes = this.GetSpaceTypes( infosRelation, info.SiteCode );

                // A record flagged as deleted removes the site whatever fields were requested.
                if( info.IsDelete == CoBooleanType.True )
                {
                    m_Pool.RemoveAppSite( info.SiteCode );
                    continue;
                }

                if( bMatch )
                {
                    // When IsDelete's integer value is -1, the existence check is skipped and
                    // ModifyAppSite is called directly; any other value adds the site if the pool
                    // lacks it and modifies it otherwise.
                    if( ( int )info.IsDelete != -1 )
                    {
                        bool bExists = m_Pool.IsExsitsAppSite( info.SiteCode );
                        if( !bExists )
                            m_Pool.AddAppSite( info.SiteCode, info.UnitCode, info.AppCode, info.SiteName, info.SiteAddr, info.WspAth, info.ConStr,
                                info.IntranetIP, info.EducationNetworkIP, info.SiteState, strSpaceTypes, info.SiteProperty, info.IsSaas,info.ClassCode );
                        else
                            m_Pool.ModifyAppSite( info.SiteCode, info.UnitCode, info.AppCode, info.SiteName, info.SiteAddr, info.WspAth, info.ConStr, 
                                info.IntranetIP, info.EducationNetworkIP, info.SiteState, strSpaceTypes, info.SiteProperty, info.IsSaas, info.ClassCode );
                    }
                    else
                    {
                        m_Pool.ModifyAppSite( info.SiteCode, info.UnitCode, info.AppCode, info.SiteName, info.SiteAddr, info.WspAth, info.ConStr, 
                            info.IntranetIP, info.EducationNetworkIP, info.SiteState, strSpaceTypes, info.SiteProperty, info.IsSaas, info.ClassCode );
                    }
                }
                else
                {
                    // Partial merge: a site not already in the pool is skipped rather than added.
                    // Fields that were not requested keep their pool values, and the merged entry
                    // is written back through ModifyAppSite with the freshly computed space types.
                    TEpsAppSiteConfig appSite = m_Pool.GetAppSite( info.SiteCode );
                    if( appSite != null )
                    {
                        if( bCode )
                            appSite.SiteCode = info.SiteCode;
                        if( bName )
                            appSite.SiteName = info.SiteName;
                        if( bConStr )
                            appSite.ConStr = info.ConStr;
                        if( bAddr )
                            appSite.SiteAddr = info.SiteAddr;
                        if( bAppCode )
                            appSite.AppCode = info.AppCode;
                        if( bState )
                            appSite.SiteState = info.SiteState;
                        if( bUnitCode )
                            appSite.UnitCode = info.UnitCode;
                        if( bWspAth )
                            appSite.WsPath = info.WspAth;
                        if( bIntranetIP )
                            appSite.IntranetIP = info.IntranetIP;
                        if( bEducationNetworkIP )
                            appSite.EducationNetworkIP = info.EducationNetworkIP;
                        if( bSiteProperty )
                            appSite.SiteProperty = info.SiteProperty;
                        if( bIsSaas )
                            appSite.IsSaas = info.IsSaas;
                        if( bClassCode )
                            appSite.ClassCode = info.ClassCode;

                        m_Pool.ModifyAppSite( appSite.SiteCode, appSite.UnitCode, appSite.AppCode, appSite.SiteName, appSite.SiteAddr, appSite.WsPath, appSite.ConStr,
                            appSite.IntranetIP, appSite.EducationNetworkIP, appSite.SiteState, strSpaceTypes, appSite.SiteProperty, appSite.IsSaas, appSite.ClassCode );
                    }
                }
            }
        }

        /// <summary>
        /// Removes the given site codes from the shared pool, so no instance sees them afterwards.
        /// </summary>
        protected override void RemovePoolContent( string[] keys )
        {
            m_Pool.RemoveAppSite( keys );
        }

        protected override string[] RegulateKeys( string[] source )
        {
            return RegulateCodes( source );
        }

        /// <summary>
        /// Refreshes through a new wrapper and, when RefreshPool reports failure, throws the
        /// exception it stored in ExceptionInfo instead of returning.
        /// </summary>
        public static void Reset( string strWebServiceUrl, string strWebServiceClass, int nValidity )
        {
            TWbApplicationSite wrapper = new TWbApplicationSite( strWebServiceUrl, strWebServiceClass, nValidity );
            if( !wrapper.RefreshPool( null ) )
                throw wrapper.ExceptionInfo;
        }

        /// <summary>
        /// 通过站点代码取得站点名称
        /// </summary>
        /// <param name="strKey">站点代码</param>
        /// <returns></returns>
        public string GetSiteName( string strKey )
        {
            // A blank code is rejected before the pool is touched: ArgumentException goes to
            // ExceptionInfo and null is returned.
            strKey = TCoStringAffair.TrimString( strKey );
            if( strKey.Length == 0 )
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            // The refresh result is ignored, so if the service call fails the name comes from
            // whatever the pool already holds.
            this.RefreshPool( null );

            return m_Pool.GetAppSiteName( strKey );
        }

        /// <summary>
        /// Returns the pool's contents after a refresh attempt; the overloads below follow the same
        /// pattern and differ only in the filter passed to the pool.
        /// </summary>
        public TEpsAppSiteConfig[] GetAppSiteItems()
        {
            this.RefreshPool( null );
            return m_Pool.GetAppSites();
        }

        /// <summary>
        /// 取得应用站点信息
        /// </summary>
        /// <param name="SiteState">站点状态</param>
        /// <returns></returns>
        public TEpsAppSiteConfig[] GetAppSiteItems( CoEnumerateInteger SiteState )
        {
            this.RefreshPool( null );
            return m_Pool.GetAppSites( SiteState );
        }
        
        public TEpsAppSiteConfig[] GetAppSiteItems( EpsSiteState SiteState )
        {
            this.RefreshPool( null );
            // The enum is wrapped as an integer filter, so this overload runs the same pool query
            // as the CoEnumerateInteger overload.
            return m_Pool.GetAppSites( new CoEnumerateInteger( ( int )SiteState ) );
        }

        public TEpsAppSiteConfig[] GetAppSiteItems( string strUnitCode )
        {
            this.RefreshPool( null );
            strUnitCode = TCoStringAffair.TrimString( strUnitCode );
            return m_Pool.GetAppSites( strUnitCode ); ;
        }

        public TEpsAppSiteConfig[] GetAppSiteItems( string strUnitCode, EpsSiteState SiteState )
        {
            this.RefreshPool( null );
            strUnitCode = TCoStringAffair.TrimString( strUnitCode );
            return m_Pool.GetAppSites( strUnitCode, new CoEnumerateInteger( ( int )SiteState ) ); ;
        }
        

        public TEpsAppSiteConfig[] GetAppSites( string strUnitCode, EpsSiteState SiteState, WbWorkSpaceType WorkSpaceType, WbApplicationSiteProperty SiteProperty, CoBooleanType IsSaas )
        {
            this.RefreshPool( null );
            strUnitCode = TCoStringAffair.TrimString( strUnitCode );
            // Each enum filter is passed to the pool as its integer value wrapped in
            // CoEnumerateInteger; the filtering itself happens in the pool.
            return m_Pool.GetAppSites( strUnitCode, new CoEnumerateInteger( ( int )SiteState ), new CoEnumerateInteger( ( int )WorkSpaceType ), new CoEnumerateInteger( ( int )SiteProperty ), IsSaas );
        }

        public TEpsAppSiteConfig[] GetAppSiteItems( string[] keys )
        {
            // Null keys are an error (ArgumentNullException and a null result), while keys that
            // regulate to nothing give an empty array without any refresh.
            if( keys == null )
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            List<TEpsAppSiteConfig> result = new List<TEpsAppSiteConfig>();
            string[] actKeys = RegulateKeys( keys );
            if( actKeys.Length > 0 )
            {
                this.RefreshPool( null );
                for( int i = 0; i < actKeys.Length; i++ )
                {
                    // Unknown codes are skipped, so the result can be shorter than actKeys;
                    // matches keep the order of actKeys.
                    TEpsAppSiteConfig info = m_Pool.GetAppSite( actKeys[i] );
                    if( info != null )
                        result.Add( info );
                }
            }

            return result.ToArray();
        }

        public TEpsAppSiteConfig GetAppSiteItem( string strKey )
        {
            strKey = TCoStringAffair.TrimString( strKey );
            if( strKey.Length == 0 )
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            this.RefreshPool( null );

            return m_Pool.GetAppSite( strKey );
        }

        /// <summary>
        /// Bypasses the pool and asks the service directly by site address. A failed call is stored
        /// in ExceptionInfo, and because the content then stays empty the method returns null, as
        /// it does when the reply is blank.
        /// </summary>
        public TBrDataAppSiteConfig ReadAppSiteBySiteAddr( string strSiteAddr )
        {
            strSiteAddr = TCoStringAffair.TrimString( strSiteAddr );
            if( strSiteAddr.Length == 0 )
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            string strContent = "";
            try
            {
                strContent = ( string )TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "ReadDataAppSiteConfigBySiteAddr", new object[] { strSiteAddr } );
            }
            catch( Exception e )
            {
                this.ExceptionInfo = e;
            }

            strContent = TCoStringAffair.TrimString( strContent );
            if( strContent.Length == 0 ) return null;

            TBrDataAppSiteConfig result = new TBrDataAppSiteConfig();
            result.ImportJsonString( strContent );

            return result;
        }
        
        /// <summary>
        /// Only the school code is required; a blank app code is trimmed to empty and still sent. A
        /// failed call is stored in ExceptionInfo, and both a failure and a blank reply return
        /// null.
        /// </summary>
        public string ReadSchoolConnectionString( string strSchool, string strAppCode )
        {
            strSchool = TCoStringAffair.TrimString( strSchool );
            strAppCode = TCoStringAffair.TrimString( strAppCode );
            if( strSchool.Length == 0 )
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }
            
            string strContent = "";
            try
            {
                strContent = ( string )TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "ReadSchoolConnectionString", new object[] { strSchool, strAppCode } );
            }
            catch( Exception e )
            {
                this.ExceptionInfo = e;
            }

            strContent = TCoStringAffair.TrimString( strContent );
            if( strContent.Length == 0 ) return null;

            return strContent;
        }

        /// <summary>
        /// 保存应用站点数据
        /// </summary>
        /// <param name="infoSite">应用站点信息</param>
        /// <param name="infosRelations">关联关系信息</param>
        /// <returns></returns>
        public bool Save( TBrDataAppSiteConfig infoSite, TBrSpaceSiteRelationSet infosRelations )
        {
            if( infoSite == null )
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            bool res = false;
            // A null relation set is sent as an empty string, so the service always receives two
            // arguments.
            string strRelations = "";
            if( infosRelations != null )
                strRelations = infosRelations.ExportJsonString();
            try
            {
                // Writes through the service only and leaves the pool as it is. A false result
                // means the service returned false or the call failed; a failure also sets
                // ExceptionInfo.
                res = ( bool )TBoHttpService.CallMethod( this.WebServiceUrl, this.WebServiceClass, "SaveDataAppSiteConfig", new object[] { infoSite.ExportJsonString(), strRelations } );
            }
            catch( Exception e )
            {
                this.ExceptionInfo = e;
            }

            return res;
        }
    }
}
