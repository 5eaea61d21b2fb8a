/*
 * Caches purchasing units fetched from a web service in a static pool of entity briefs and keeps
 * that pool current through incremental refreshes. InspectRefresh checks the pool's age against
 * Validity minutes. PrepareRefresh asks for units edited since the pool's UpdateTime and stores
 * the new time as pending, and UpdatePoolContent commits that time and merges the rows. The Get*
 * overrides expose pool contents to the base TWbEntity. BatchFailure calls a remote method over
 * the HTTP service for a list of unit codes, bypassing the pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.EpsInterface.PurchasingUnit;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoDatabase;

using Galnolor.CoCommon;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Entity
{
    public class TWbPurchasingUnit
    : TWbEntity<BrPurchasingUnitInfoField,
    TBrPurchasingUnitInfoOrder, TBrPurchasingUnitInfoFields, TBrPurchasingUnitInfoOrders,
    TBrPurchasingUnitInfo, TBrPurchasingUnitInfoSet>
    {
        #region 公共静态量

        /// <summary>
        /// Static, so one pool and its UpdateTime serve every instance; the instance field below
        /// only carries the requested time from PrepareRefresh to UpdatePoolContent.
        /// </summary>
        private static TWbEntityPool m_EntityPool;
        private DateTime? m_dtPendingUpdateTime;

        static TWbPurchasingUnit()
        {
            m_EntityPool = new TWbEntityPool();
        }

        #endregion

        public TWbPurchasingUnit( string strWebServiceUrl, string strWebServiceClass, int nValidity )
            :base( strWebServiceUrl, strWebServiceClass, nValidity ) {}

        protected override string GetWsmethodName( WbWsmethodType method )
        {
            switch ( method )
            {
            case WbWsmethodType.Create:
                return "CreatePurchasingUnitInfo";
            case WbWsmethodType.Update:
                return "UpdatePurchasingUnitInfo";
            case WbWsmethodType.Read:
                return "ReadPurchasingUnitInfo";
            case WbWsmethodType.ReadByCode:
                return "ReadPurchasingUnitInfoByCode";
            case WbWsmethodType.Delete:
                return "DeletePurchasingUnitInfo";
            default:
                return "";
            }
        }

        /// <summary>
        /// Creates a unit record that carries only its key in UnitCode.
        /// </summary>
        protected override TBrPurchasingUnitInfo BuildInstance( string strKey )
        {
            TBrPurchasingUnitInfo br = new TBrPurchasingUnitInfo();
            br.UnitCode = strKey;
            return br;
        }

        #region 池管理

        /// <summary>
        /// Due when the requested time reaches UpdateTime plus Validity minutes; with Validity 0,
        /// every call at or after UpdateTime is due.
        /// </summary>
        protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix )
        {
            return dtRefreshTime >= m_EntityPool.UpdateTime.AddMinutes( Validity );
        }

        protected override TBrPurchasingUnitInfo PrepareRefresh( DateTime dtRefreshTime,
            object interfix, out TBrPurchasingUnitInfoFields fields )
        {
            // Requests only the code, the two names, the failure flag and IsDelete, which covers
            // everything the pool keeps, so the merge below takes its full-replace path.
            fields = new TBrPurchasingUnitInfoFields( new BrPurchasingUnitInfoField[] {
                BrPurchasingUnitInfoField.UnitCode,
                BrPurchasingUnitInfoField.UnitName, BrPurchasingUnitInfoField.ShortName,
                BrPurchasingUnitInfoField.IsFail, BrPurchasingUnitInfoField.IsDelete
            });

            TBrPurchasingUnitInfo br = new TBrPurchasingUnitInfo();
            // The query covers edits made since the last refresh; the pool's timestamp is replaced
            // only once the fetched rows arrive, so a failed fetch asks for the same window again.
            br.FromEditTime = m_EntityPool.UpdateTime;
            m_dtPendingUpdateTime = dtRefreshTime;

            return br;
        }

        protected override void UpdatePoolContent( TBrPurchasingUnitInfoSet infos,
            TBrPurchasingUnitInfoFields fields, object interfix )
        {
            if ( m_dtPendingUpdateTime.HasValue )
            {
                m_EntityPool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // && binds before ||, so the method stops on no rows, or on a field list without
            // UnitCode, since rows could not then be matched. A null list counts as all fields.
            if ( infos.Count == 0 || fields != null
                && !fields.Contains( BrPurchasingUnitInfoField.UnitCode ) )
                return;
            bool bUnitName, bShortName, bFail, bContains;
            bUnitName = fields == null || fields.Contains( BrPurchasingUnitInfoField.UnitName );
            bShortName = fields == null || fields.Contains( BrPurchasingUnitInfoField.ShortName );
            bFail = fields == null || fields.Contains( BrPurchasingUnitInfoField.IsFail );
            // Nothing is merged when none of the three stored columns came back.
            if ( !bUnitName && !bShortName && !bFail ) return;
            // With all three columns present, each row can add or replace a pool entry; with
            // fewer, rows only patch entries already cached.
            bContains = ( bUnitName && bShortName && bFail ) ? true : false;

            for ( int i = 0; i < infos.Count; i++ )
            {
                TBrPurchasingUnitInfo br = infos[i];
                // Deleted rows leave the pool. Otherwise the three-valued IsFail is reduced to a
                // bool, so only True marks a unit as failed, while False and Unknown both store
                // false.
                if ( br.IsDelete == CoBooleanType.True )
                    m_EntityPool.Remove( br.UnitCode );
                else if ( bContains )
                {
                    // When IsDelete is known the unit may be new, so it is added or replaced;
                    // Unknown only updates a cached entry.
                    if ( br.IsDelete != CoBooleanType.Unknown )
                        m_EntityPool.AddOrModify( br.UnitCode, br.UnitName,
                            br.ShortName, br.IsFail == CoBooleanType.True );
                    else
                        m_EntityPool.Modify( br.UnitCode, br.UnitName,
                            br.ShortName, br.IsFail == CoBooleanType.True );
                }
                else
                {
                    // A partial row patches only a unit already cached; codes not in the pool are
                    // ignored.
                    TWbEntityBrief entity = m_EntityPool.GetEntity( br.UnitCode );
                    if ( entity != null )
                    {
                        if ( bUnitName )
                            entity.EntityName = br.UnitName;
                        if ( bShortName )
                            entity.ShortName = br.ShortName;
                        if ( bFail )
                            entity.IsFail = ( br.IsFail == CoBooleanType.True );
                        // Writes the patched brief back with all its values, including unchanged
                        // ones.
                        m_EntityPool.Modify( entity.EntityCode, entity.EntityName,
                            entity.ShortName, entity.IsFail );
                    }
                }
            }
        }

        protected override void RemovePoolContent( string[] keys )
        {
            m_EntityPool.Remove( keys );
        }

        /// <summary>
        /// Name and short-name lookups are answered straight from the pool as code-to-text
        /// dictionaries.
        /// </summary>
        protected override Dictionary<string, string> GetPoolEntityNames( string[] keys )
        {
            return m_EntityPool.GetEntityNames( keys );
        }

        protected override Dictionary<string, string> GetPoolShortNames( string[] keys )
        {
            return m_EntityPool.GetShortNames( keys );
        }

        /// <summary>
        /// Null keys return every cached brief; otherwise only the listed codes are returned.
        /// </summary>
        protected override TWbEntityBrief[] GetPoolEntityBriefs( string[] keys )
        {
            if ( keys == null )
                return m_EntityPool.GetEntities();
            return m_EntityPool.GetEntities( keys );
        }

        #endregion
        #region 静态接口

        /// <summary>
        /// Builds a temporary handler and refreshes the shared static pool through it; a failed
        /// refresh throws the recorded ExceptionInfo.
        /// </summary>
        public static void Reset( string strWebServiceUrl, string strWebServiceClass, int nValidity )
        {
            TWbPurchasingUnit wbEntity = new TWbPurchasingUnit( strWebServiceUrl, strWebServiceClass, nValidity );
            if ( !wbEntity.RefreshPool( null ) )
                throw wbEntity.ExceptionInfo;
        }

        #endregion
        #region 扩展接口

        /// <summary>
        /// Null or empty input records ArgumentException and returns false. Otherwise each key is
        /// trimmed before anything is sent to the service.
        /// </summary>
        public bool BatchFailure( string[] keys )
        {
            if ( keys == null || keys.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            // 过滤字符串
            bool bResult = false;
            // Keys are trimmed in place, so the caller's array changes, and blank keys are
            // dropped. For example, {" A ", "", "B"} becomes {"A", "", "B"} and the list holds "A"
            // and "B".
            ArrayList kList = new ArrayList();
            for ( int i = 0; i < keys.Length; i++ )
            {
                keys[i] = TCoStringAffair.TrimString( keys[i] );
                if ( keys[i].Length > 0 ) kList.Add( keys[i] );
            }
            // If no key survives trimming, the method reports success without calling the service.
            if ( kList.Count == 0 ) return true;

            // 远程调用本方法
            try 
            {
                // The kept codes go as one JSON-encoded argument, and the reply is cast to bool
                // inside the try. A call failure or a non-bool reply is stored in ExceptionInfo
                // and false is returned. The pool is not updated here.
                bResult = (bool)TBoHttpService.CallMethod( WebServiceUrl, WebServiceClass,
                    "BatchFailurePurchasingUnitInfo", new object[] { JSON.JsonEncode( kList ) } );
            }
            catch ( Exception e ) 
            { 
                ExceptionInfo = e;
            }

            return bResult;
        }
        
        #endregion
    }
}
