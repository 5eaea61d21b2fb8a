/*
 * Keeps one process-wide pool of province records in step with a remote web service and answers
 * lookups from it. The protected overrides are the hooks the inherited handler uses:
 * InspectRefresh decides whether the validity window has passed, PrepareRefresh builds an
 * incremental request for records edited since the pool's UpdateTime, and UpdatePoolContent
 * applies each returned record as a removal, a full write or a per-field patch. The pool's
 * UpdateTime is only moved forward through m_dtPendingUpdateTime, which PrepareRefresh sets and
 * UpdatePoolContent consumes. Public lookups call RefreshPool(null) first and then read the pool;
 * lookups by string ID scan every pool item comparing ProvinceID. Bad arguments are reported by
 * setting ExceptionInfo and returning null or false; only Reset throws.
 */
using System;
using System.Collections.Generic;
using System.Collections;


using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

using Galnolor.EpsInterface.Province;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.AdministrativeArea
{
    public class TWbProvince : TWbWsdatumHandler<string, BrProvinceField, 
            TBrProvinceOrder, TBrProvinceFields, TBrProvinceOrders, TBrProvince, TBrProvinceSet>
    {
        /// <summary>
        /// Static, so every instance in the process reads and writes the same pool; its UpdateTime
        /// is the edit time up to which records have been fetched.
        /// </summary>
        private static TWbProvincePool m_Pool;
        /// <summary>
        /// Per-instance hand-off between PrepareRefresh and UpdatePoolContent; null when no refresh
        /// is pending.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        /// <summary>
        /// Runs once, before the first use of the type, so m_Pool exists before any instance is
        /// built.
        /// </summary>
        static TWbProvince()
        {
            m_Pool = new TWbProvincePool();
        }

        public TWbProvince( string webserviceurl, string webserviceclass, int validity ) : 
            base( webserviceurl, webserviceclass, validity )
        {
        }

        // interface for inheriting & overriding
        protected override string GetWsmethodName( WbWsmethodType method )
        {
            // Maps each operation kind to the remote method name used for provinces.
            switch( method )
            {
            case WbWsmethodType.Create:
                return "CreateProvinceInfo";

            case WbWsmethodType.Update:
                return "UpdateProvinceInfo";

            case WbWsmethodType.Read:
                return "ReadProvinceInfo";

            case WbWsmethodType.ReadByCode:
                return "ReadProvinceInfoByCode";

            case WbWsmethodType.Delete:
                return "DeleteProvinceInfo";
            }

            // Any operation kind not listed above gets an empty method name.
            return "";
        }

        /// <summary>
        /// Only SerialID is filled in, from the string key converted by StrToInt; every other field
        /// is left at its default.
        /// </summary>
        protected override TBrProvince BuildInstance(string strKey)
        {
            TBrProvince info = new TBrProvince();
            info.SerialID = TCoTranslateAffair.StrToInt( strKey );
            return info;
        }

        protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix )
        {
            // Refresh is due once the validity window, in minutes, has passed since the last
            // applied fetch: with Validity 30 and UpdateTime 10:00, a refresh time of 10:29
            // returns false and 10:30 returns true. The interfix argument is not used.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }

        protected override TBrProvince PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrProvinceFields fields)
        {
            TBrProvince info;

            // Requests every field, including SerialID and IsDelete, so the reply takes the
            // whole-record path in UpdatePoolContent rather than per-field patching.
            BrProvinceField[] fs = new BrProvinceField[]{BrProvinceField.SerialID, 
                    BrProvinceField.ProvinceID, BrProvinceField.ProvinceName,
                    BrProvinceField.ProvinceUpID, BrProvinceField.ProvinceUpIDNumber,
                    BrProvinceField.ProvincePath, BrProvinceField.ProvinceType, 
                    BrProvinceField.ProvinceTypeNumber, BrProvinceField.ShortName,
                    BrProvinceField.Spell, BrProvinceField.AreaID, 
                    BrProvinceField.PostCode, BrProvinceField.IsFail,
                    BrProvinceField.IsDelete};

            fields = new TBrProvinceFields( fs );
            info = new TBrProvince();
            // Asks only for records edited since the pool was last brought up to date, which makes
            // each refresh incremental.
            info.FromEditTime = m_Pool.UpdateTime;

            // The pool time advances only once the fetch has succeeded, in UpdatePoolContent, so a
            // failed fetch loses no window.
            m_dtPendingUpdateTime = dtRefreshTime;
            return info;
        }

        /// <summary>
        /// Applies a fetched set to the pool; fields tells which properties of each record were
        /// actually returned, and a null fields means all of them.
        /// </summary>
        protected override void UpdatePoolContent( TBrProvinceSet infos, TBrProvinceFields fields, object interfix )
        {
            // This runs before the empty-set check, so a reply with no changes still moves the
            // window forward.
            if( m_dtPendingUpdateTime.HasValue )
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            if( infos.Count == 0 )
                return;

            // Without SerialID a returned record cannot be matched to a pool entry, so nothing is
            // applied.
            bool bHasIdField = fields==null || fields.Contains( BrProvinceField.SerialID );

            if( !bHasIdField )
                return;

            bool bHasProvinceIdField = fields==null || fields.Contains( BrProvinceField.ProvinceID );
            bool bHasProvinceNameField = fields==null || fields.Contains( BrProvinceField.ProvinceName );
            bool bHasProvinceUpIDField = fields==null || fields.Contains( BrProvinceField.ProvinceUpID );
            bool bHasProvinceUpIDNumberField = fields==null || fields.Contains( BrProvinceField.ProvinceUpIDNumber );
            bool bHasProvincePathField = fields==null || fields.Contains( BrProvinceField.ProvincePath );
            bool bHasProvinceTypeField = fields==null || fields.Contains( BrProvinceField.ProvinceType );
            bool bHasProvinceTypeNumberField = fields==null || fields.Contains( BrProvinceField.ProvinceTypeNumber );
            bool bHasShortNameField = fields==null || fields.Contains( BrProvinceField.ShortName );
            bool bHasSpellField = fields==null || fields.Contains( BrProvinceField.Spell );
            bool bHasAreaIdField = fields==null || fields.Contains( BrProvinceField.AreaID );
            bool bHasPostcodeField = fields==null || fields.Contains( BrProvinceField.PostCode );
            bool bHasIsFailField = fields==null || fields.Contains( BrProvinceField.IsFail );

            // If no data field beyond the key came back, the records carry nothing to store and
            // the loop is skipped.
            bool bHasInfoFieldExpectFourKey = bHasProvinceIdField || bHasProvinceNameField ||
                    bHasProvinceUpIDField || bHasProvinceUpIDNumberField ||
                    bHasProvincePathField || bHasProvinceTypeField ||
                    bHasProvinceTypeNumberField || bHasShortNameField ||
                    bHasSpellField || bHasAreaIdField ||
                    bHasPostcodeField || bHasIsFailField;

            if( !bHasInfoFieldExpectFourKey )
                return;

            // True only when all twelve data fields are present, so a record can be written whole
            // instead of merged field by field.
            bool bHasNoDeletedUpdatingFields = bHasProvinceIdField && bHasProvinceNameField &&
                    bHasProvinceUpIDField && bHasProvinceUpIDNumberField &&
                    bHasProvincePathField && bHasProvinceTypeField &&
                    bHasProvinceTypeNumberField && bHasShortNameField &&
                    bHasSpellField && bHasAreaIdField &&
                    bHasPostcodeField && bHasIsFailField;

            bool bHasNoDeletedUpdatingFetchFields = bHasNoDeletedUpdatingFields && bHasIsFailField;

            for( int i=0; i<infos.Count; i++ )
            {
                TBrProvince info = infos[i];

                // A record flagged as deleted removes its entry whatever other fields it carries.
                if( info.IsDelete == CoBooleanType.True )
                    m_Pool.RemoveProvince( info.SerialID );
                else
                {
                    if( bHasNoDeletedUpdatingFetchFields )
                    {
                        // A known IsDelete (not True, so False) may add a new entry; when IsDelete
                        // is Unknown the record goes through ModifyProvince instead of
                        // AddOrModifyProvince.
                        if( info.IsDelete != CoBooleanType.Unknown )
                            m_Pool.AddOrModifyProvince( info.SerialID,
                                info.ProvinceID, info.ProvinceName,
                                info.ProvinceUpID, info.ProvinceUpIDNumber,
                                info.ProvincePath, info.ProvinceType,
                                info.ProvinceTypeNumber, info.ShortName,
                                info.Spell, info.AreaID,
                                info.PostCode, info.IsFail );
                        else
                            m_Pool.ModifyProvince( info.SerialID,
                                info.ProvinceID, info.ProvinceName,
                                info.ProvinceUpID, info.ProvinceUpIDNumber,
                                info.ProvincePath, info.ProvinceType,
                                info.ProvinceTypeNumber, info.ShortName,
                                info.Spell, info.AreaID,
                                info.PostCode, info.IsFail );
                    }
                    else
                    {
                        // Partial field set: the existing entry is read, only the returned fields
                        // are overwritten, and the merged values are written back. A record whose
                        // SerialID is not already in the pool is skipped, so a partial reply never
                        // creates an entry.
                        TWbProvinceItem item = m_Pool.GetProvince( info.SerialID );
                        if( item != null )
                        {
                            if( bHasProvinceIdField )
                                item.ProvinceID = info.ProvinceID;

                            if( bHasProvinceNameField )
                                item.ProvinceName = info.ProvinceName;

                            if( bHasProvinceUpIDField )
                                item.ProvinceUpID = info.ProvinceUpID;

                            if( bHasProvinceUpIDNumberField )
                                item.ProvinceUpIDNumber = info.ProvinceUpIDNumber;

                            if( bHasProvincePathField )
                                item.ProvincePath = info.ProvincePath;

                            if( bHasProvinceTypeField )
                                item.ProvinceType = info.ProvinceType;

                            if( bHasProvinceTypeNumberField )
                                item.ProvinceTypeNumber = info.ProvinceTypeNumber;

                            if( bHasShortNameField )
                                item.ShortName = info.ShortName;

                            if( bHasSpellField )
                                item.Spell = info.Spell;

                            if( bHasAreaIdField )
                                item.AreaID = info.AreaID;

                            if( bHasPostcodeField )
                                item.PostCode = info.PostCode;

                            if( bHasIsFailField )
                                item.IsFail = info.IsFail;

                            // Writes the merged values back through the pool, as the other
                            // branches do, rather than relying on the assignments to the item
                            // alone.
                            m_Pool.ModifyProvince( item.SerialID,
                                item.ProvinceID, item.ProvinceName,
                                item.ProvinceUpID, item.ProvinceUpIDNumber,
                                item.ProvincePath, item.ProvinceType,
                                item.ProvinceTypeNumber, item.ShortName,
                                item.Spell, item.AreaID,
                                item.PostCode, item.IsFail );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keys arrive as strings and are converted with StrToInt before a single batch removal.
        /// </summary>
        protected override void RemovePoolContent(string[] keys)
        {
            List<int> nlist = new List<int>();
            for( int i=0; i<keys.Length; i++ )
                nlist.Add( TCoTranslateAffair.StrToInt( keys[i] ) );

            m_Pool.RemoveProvince( nlist.ToArray() );
        }

        protected override string[] RegulateKeys( string[] source )
        {
            // Key lists are normalised by the inherited RegulateCodes before use.
            return RegulateCodes( source );
        }

        protected Dictionary<int, string> GetPoolEntityNames(int[] keys)
        {
            return m_Pool.GetProvinceNames( keys );
        }

        protected TWbProvinceItem[] GetPoolEntityBriefs(int[] keys)
        {
            // A null key array means all provinces; GetProvinceItems() relies on this.
            if( keys == null )
                return m_Pool.GetProvinces();

            return m_Pool.GetProvinces( keys );
        }

        // Methods:
        public static void Reset( string strWebServiceUrl, string strWebServiceClass, int nValidity )
        {
            // Builds a temporary instance only to run a refresh; because the pool is static, this
            // fills the pool shared by every other instance. A failed refresh throws the exception
            // the handler recorded.
            TWbProvince wb = new TWbProvince( strWebServiceUrl, strWebServiceClass, nValidity );
            if( !wb.RefreshPool( null ) )
                throw wb.ExceptionInfo;
        }

        /// <summary>
        /// An empty array is passed through to the pool; only null is rejected.
        /// </summary>
        public Dictionary<int, string> GetProvinceNames(int[] keys)
        {
            if( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // The result of RefreshPool is ignored here and in the other lookups, so a failed
            // refresh still answers from whatever the pool already holds.
            RefreshPool( null );
            return GetPoolEntityNames( keys );
        }

        public Dictionary<string, string> GetProvinceNames( string[] keys )
        {
            if( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // If no key survives regulation, an empty dictionary is returned without refreshing.
            string[] provinceids = RegulateKeys( keys );
            if( provinceids.Length == 0 )
                return new Dictionary<string, string>();

            RefreshPool( null );
            Dictionary<string, string> dict = new Dictionary<string, string>();
            TWbProvinceItem[] pItems = m_Pool.GetProvinces();

            // Each requested ID is matched against every pool item by ProvinceID; the first match
            // supplies the name, and IDs with no match are simply absent from the result.
            for( int i=0; i<provinceids.Length; i++ )
            {
                for( int j=0; j<pItems.Length; j++ )
                {
                    if( pItems[j].ProvinceID == provinceids[i] )
                    {
                        dict.Add( provinceids[i], pItems[j].ProvinceName );
                        break;
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Answers by SerialID; the string overload below answers by ProvinceID.
        /// </summary>
        public string GetProvinceName(int nKey)
        {
            RefreshPool( null );
            return m_Pool.GetProvinceName( nKey );
        }

        public string GetProvinceName( string strKey )
        {
            // The key is trimmed first, so an all-blank key is rejected as an ArgumentException
            // rather than searched for.
            strKey = TCoStringAffair.TrimString( strKey );

            if( strKey.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool( null );
            TWbProvinceItem[] pItems = m_Pool.GetProvinces();

            // Linear scan of the whole pool; returns the first item whose ProvinceID matches, or
            // null when none does.
            for( int i=0; i<pItems.Length; i++ )
            {
                if( pItems[i].ProvinceID == strKey )
                {
                    return pItems[i].ProvinceName;
                }
            }

            return null;
        }

        public TWbProvinceItem[] GetProvinceItems()
        {
            RefreshPool( null );
            return GetPoolEntityBriefs( null );
        }

        public TWbProvinceItem[] GetProvinceItems( int[] keys )
        {
            if( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // An empty array returns an empty result without triggering a refresh.
            if( keys.Length == 0 )
                return new TWbProvinceItem[0];

            RefreshPool( null );
            return GetPoolEntityBriefs( keys );
        }

        public TWbProvinceItem[] GetProvinceItems( string[] keys )
        {
            if( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] provinceids = RegulateKeys( keys );
            if( provinceids.Length == 0 )
                return new TWbProvinceItem[0];

            RefreshPool( null );
            TWbProvinceItem[] pItems = m_Pool.GetProvinces();
            List<TWbProvinceItem> dList = new List<TWbProvinceItem>();

            for( int i=0; i<provinceids.Length; i++ )
            {
                for( int j=0; j<pItems.Length; j++ )
                {
                    if( pItems[j].ProvinceID == provinceids[i] )
                    {
                        // Matches are returned as Clone() results; GetProvinceItem(string) below
                        // instead returns the pool's array element directly.
                        dList.Add( (TWbProvinceItem)pItems[j].Clone() );
                        break;
                    }
                }
            }

            return dList.ToArray();
        }

        public TWbProvinceItem GetProvinceItem(int nKey)
        {
            RefreshPool( null );
            return m_Pool.GetProvince( nKey );
        }

        public TWbProvinceItem GetProvinceItem( string strKey )
        {
            strKey = TCoStringAffair.TrimString( strKey );

            if( strKey.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool( null );
            TWbProvinceItem[] pItems = m_Pool.GetProvinces();

            for( int i=0; i<pItems.Length; i++ )
            {
                if( pItems[i].ProvinceID == strKey )
                    return pItems[i];
            }

            return null;
        }

        /// <summary>
        /// Asks the remote service to mark the given provinces as failed, sending the keys as
        /// strings in one JSON-encoded list. The local pool is not changed here. Returns the
        /// service's boolean answer, or false with ExceptionInfo set if the call or the cast of its
        /// result throws.
        /// </summary>
        public bool BatchFailure(int[] keys)
        {
            if( keys == null || keys.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            bool bSuccess = false;
            ArrayList array = new ArrayList();

            for( int i=0; i<keys.Length; i++ )
                array.Add( keys[i].ToString() );

            if( array.Count == 0 )
                return true;

            try
            {
                bSuccess = (bool)TBoHttpService.CallMethod( WebServiceUrl, WebServiceClass, "BatchFailureProvinceInfo",
                        new object[]{ JSON.JsonEncode( array ) } );
            }
            catch(Exception e)
            {
                ExceptionInfo = e;
            }

            return bSuccess;
        }

        public TWbProvinceItem[] GetProvinceItems(bool bHaveFail)
        {
            RefreshPool( null );

            // Passing false keeps only items whose IsFail is CoBooleanType.False; passing true
            // returns every province.
            if( bHaveFail == false )
                return m_Pool.GetProvinces( CoBooleanType.False );

            return GetPoolEntityBriefs( null );
        }

        /// <summary>
        /// Returns clones of every province whose numeric parent ID equals the argument, or an
        /// empty array when none match; no argument is rejected.
        /// </summary>
        public TWbProvinceItem[] GetProvinceItems( int nUpIdNumber )
        {
            RefreshPool( null );

            TWbProvinceItem[] pItems = m_Pool.GetProvinces();
            List<TWbProvinceItem> dList = new List<TWbProvinceItem>();

            for( int i=0; i<pItems.Length; i++ )
            {
                if( pItems[i].ProvinceUpIDNumber == nUpIdNumber )
                {
                    dList.Add( (TWbProvinceItem)pItems[i].Clone() );
                }
            }

            return dList.ToArray();
        }

        public TWbProvinceItem[] GetProvinceItems( string strUpId )
        {
            // Same lookup by the string parent ID, which is trimmed first; a blank value is
            // rejected before any refresh.
            strUpId = TCoStringAffair.TrimString( strUpId );

            if( strUpId.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool( null );
            TWbProvinceItem[] pItems = m_Pool.GetProvinces();
            List<TWbProvinceItem> dList = new List<TWbProvinceItem>();

            for( int i=0; i<pItems.Length; i++ )
            {
                if( pItems[i].ProvinceUpID == strUpId )
                {
                    dList.Add( (TWbProvinceItem)pItems[i].Clone() );
                }
            }

            return dList.ToArray();
        }
    }
}
