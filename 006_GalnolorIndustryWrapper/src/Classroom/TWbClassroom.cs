/*
 * Caches classroom records fetched from a web service and answers lookups by classroom code from
 * that cache. A static pool is shared by every instance, while each instance remembers the refresh
 * time it requested. InspectRefresh decides when the pool is older than Validity minutes.
 * PrepareRefresh builds a query for rows edited since the pool's timestamp and records a pending
 * timestamp, which UpdatePoolContent commits before merging the fetched rows. The public lookups
 * validate their keys, call RefreshPool, then read from the pool, and they report bad input
 * through ExceptionInfo instead of throwing.
 */
using System;
using System.Collections.Generic;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.Classroom;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Classroom
{
    /// <summary>
    /// Binds the generic handler to string keys and to the classroom field, order, record and set
    /// types.
    /// </summary>
    public class TWbClassroom
    : TWbWsdatumHandler<string, BrClassroomField,
    TBrClassroomOrder, TBrClassroomFields, TBrClassroomOrders,
    TBrClassroom, TBrClassroomSet>
    {
        #region 公共静态量

        /// <summary>
        /// Static, so a single cache and a single UpdateTime are shared by all instances; the
        /// static constructor creates it once.
        /// </summary>
        private static TWbClassroomPool m_Pool;
        /// <summary>
        /// Per-instance refresh time, set by PrepareRefresh and moved into the shared pool by
        /// UpdatePoolContent. Null means no timestamp is waiting to be committed.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbClassroom()
        {
            m_Pool = new TWbClassroomPool();
        }

        #endregion

        public TWbClassroom( string webserviceurl, string webserviceclass, int validity )
            :base( webserviceurl, webserviceclass, validity ) {}

        /// <summary>
        /// Maps each operation to its remote method name; any other operation yields an empty
        /// string.
        /// </summary>
        protected override string GetWsmethodName( WbWsmethodType method )
        {
            switch ( method )
            {
            case WbWsmethodType.Create:
                return "CreateClassroom";
            case WbWsmethodType.Update:
                return "UpdateClassroom";
            case WbWsmethodType.Read:
                return "ReadClassroom";
            case WbWsmethodType.ReadByCode:
                return "ReadClassroomByCode";
            case WbWsmethodType.Delete:
                return "DeleteClassroom";
            default:
                return "";
            }
        }

        /// <summary>
        /// Creates a record that carries only the key in ClassroomCode; every other member keeps
        /// TBrClassroom's own defaults.
        /// </summary>
        protected override TBrClassroom BuildInstance( string strKey )
        {
            TBrClassroom br = new TBrClassroom();
            br.ClassroomCode = strKey;
            return br;
        }

        #region 池管理

        /// <summary>
        /// A refresh is due once the requested time reaches the pool's UpdateTime plus Validity
        /// minutes. With UpdateTime 10:00 and Validity 30, a call at 10:29 returns false and one at
        /// 10:30 returns true. interfix is not consulted.
        /// </summary>
        protected override bool InspectRefresh( DateTime dtRefreshTime, object interfix )
        {
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes( Validity );
        }

        protected override TBrClassroom PrepareRefresh( DateTime dtRefreshTime,
            object interfix, out TBrClassroomFields fields )
        {
            // Asks for the code, the nine other columns the pool stores, and IsDelete. Because all
            // ten stored columns come back, UpdatePoolContent takes its whole-record path for
            // these rows.
            fields = new TBrClassroomFields( new BrClassroomField[] {
                BrClassroomField.ClassroomCode,
                BrClassroomField.ClassroomNumber, BrClassroomField.UnitCode,
                BrClassroomField.Area, BrClassroomField.Face,
                BrClassroomField.Floor, BrClassroomField.Property,
                BrClassroomField.ClassID, BrClassroomField.Capacity, BrClassroomField.IsFail,
                BrClassroomField.IsDelete
            });

            TBrClassroom br = new TBrClassroom();
            // Edits since the old timestamp are asked for; the pool gets the new one only once the
            // fetched rows arrive, so a failed fetch asks for the same window again.
            br.FromEditTime = m_Pool.UpdateTime;
            m_dtPendingUpdateTime = dtRefreshTime;

            return br;
        }

        protected override void UpdatePoolContent( TBrClassroomSet infos,
            TBrClassroomFields fields, object interfix )
        {
            // The pending timestamp is committed before the row checks. An empty result therefore
            // still advances the window, and the next InspectRefresh measures Validity from this
            // refresh.
            if ( m_dtPendingUpdateTime.HasValue )
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }
            // && binds tighter than ||, so the method stops when there are no rows, or when a
            // field list was given without ClassroomCode, because rows could not then be matched
            // to cached entries. A null field list counts as every field present.
            if ( infos.Count == 0 || fields != null
                && !fields.Contains( BrClassroomField.ClassroomCode ) )
                return;
            bool bClassroomCode, bClassroomNumber, bUnitCode, bArea, bFace, bFloor;
            bool bProperty, bClassID, bCapacity, bFail, bContains;
            bClassroomCode = fields == null || fields.Contains( BrClassroomField.ClassroomCode );
            bClassroomNumber = fields == null || fields.Contains( BrClassroomField.ClassroomNumber );
            bUnitCode = fields == null || fields.Contains( BrClassroomField.UnitCode );
            bArea = fields == null || fields.Contains( BrClassroomField.Area );
            bFace = fields == null || fields.Contains( BrClassroomField.Face );
            bFloor = fields == null || fields.Contains( BrClassroomField.Floor );
            bProperty = fields == null || fields.Contains( BrClassroomField.Property );
            bClassID = fields == null || fields.Contains( BrClassroomField.ClassID );
            bCapacity = fields == null || fields.Contains( BrClassroomField.Capacity );
            bFail = fields == null || fields.Contains( BrClassroomField.IsFail );
            if ( !bClassroomCode && !bClassroomNumber && !bUnitCode && !bArea && !bFace && !bFloor
                 && !bProperty && !bClassID && !bCapacity && !bFail )
                return;
            // True only when all ten stored columns are present, which selects whole-record
            // merging; otherwise cached items are patched column by column.
            bContains = ( bClassroomCode && bClassroomNumber && bUnitCode && bArea && bFace && bFloor
                 && bProperty && bClassID && bCapacity && bFail ) ? true : false;

            for ( int i = 0; i < infos.Count; i++ )
            {
                TBrClassroom br = infos[i];
                // A row flagged as deleted is removed from the pool, whatever columns came with
                // it.
                if ( br.IsDelete == CoBooleanType.True )
                    m_Pool.RemoveClassroom( br.ClassroomCode );
                else if ( bContains )
                {
                    // A row with a definite IsDelete value may be new, so it is added or replaced;
                    // one whose IsDelete is Unknown (not fetched) only updates a cached entry.
                    if ( br.IsDelete != CoBooleanType.Unknown )
                        m_Pool.AddOrModifyClassroom( br.ClassroomCode, br.ClassroomNumber,
                        br.UnitCode, br.Area, br.Face, br.Floor, br.Property, br.ClassID,
                        br.Capacity, br.IsFail );
                    else
                        m_Pool.ModifyClassroom( br.ClassroomCode, br.ClassroomNumber,
                        br.UnitCode, br.Area, br.Face, br.Floor, br.Property, br.ClassID,
                        br.Capacity, br.IsFail );
                }
                else
                {
                    // A partial row only patches an entry the pool already holds; a code not in
                    // the pool is skipped, since its missing columns could not be filled.
                    TWbClassroomItem classroom = m_Pool.GetClassroom( br.ClassroomCode );
                    if ( classroom != null )
                    {
                        if ( bClassroomCode ) 
                            classroom.ClassroomCode = br.ClassroomCode;
                        if ( bClassroomNumber )
                            classroom.ClassroomNumber = br.ClassroomNumber;
                        if ( bUnitCode )
                            classroom.UnitCode = br.UnitCode;
                        if ( bArea )
                            classroom.Area = br.Area;
                        if ( bFace )
                            classroom.Face = br.Face;
                        if ( bFloor )
                            classroom.Floor = br.Floor;
                        if ( bProperty )
                            classroom.Property = br.Property;
                        if ( bClassID )
                            classroom.ClassID = br.ClassID;
                        if ( bCapacity )
                            classroom.Capacity = br.Capacity;
                        if ( bFail )
                            classroom.IsFail = br.IsFail;
                        // Writes the patched item back through ModifyClassroom with all its
                        // values, including the ones left untouched.
                        m_Pool.ModifyClassroom( classroom.ClassroomCode, classroom.ClassroomNumber,
                            classroom.UnitCode, classroom.Area, classroom.Face, classroom.Floor, classroom.Property, classroom.ClassID,
                            classroom.Capacity, classroom.IsFail );
                    }
                }
            }
        }

        protected override void RemovePoolContent( string[] keys )
        {
            m_Pool.RemoveClassroom( keys );
        }

        /// <summary>
        /// Delegates key clean-up to the base RegulateCodes; the callers below treat an empty
        /// result as "no keys" and return early.
        /// </summary>
        protected override string[] RegulateKeys( string[] source )
        {
            return base.RegulateCodes( source );
        }

        /// <summary>
        /// Returns code-to-classroom-number pairs for the given codes, read from the shared pool.
        /// </summary>
        protected Dictionary<string, string> GetPoolEntityNames( string[] keys )
        {
            return m_Pool.GetClassroomNumbers( keys );
        }

        /// <summary>
        /// A null key array returns every cached item; otherwise only the listed codes are
        /// returned.
        /// </summary>
        protected TWbClassroomItem[] GetPoolEntityBriefs( string[] keys )
        {
            if ( keys == null )
                return m_Pool.GetClassroomes();
            return m_Pool.GetClassroomes( keys );
        }

        #endregion
        #region 静态接口

        /// <summary>
        /// Builds a throwaway handler and calls RefreshPool on it. Because the pool is static, this
        /// fills the cache used by all instances. If the refresh reports failure, the handler's
        /// ExceptionInfo is thrown.
        /// </summary>
        public static void Reset( string strWebServiceUrl, string strWebServiceClassroom, int nValidity )
        {
            TWbClassroom wbClassroom = new TWbClassroom( strWebServiceUrl, strWebServiceClassroom, nValidity );
            if ( !wbClassroom.RefreshPool( null ) )
                throw wbClassroom.ExceptionInfo;
        }

        #endregion
        #region 业务接口

        /// <summary>
        /// Null keys record ArgumentNullException and return null. Keys that regulate to nothing
        /// return an empty dictionary without touching the service. The result of RefreshPool is
        /// not checked, so the names come from whatever the pool holds.
        /// </summary>
        public Dictionary<string, string> GetClassroomNumbers( string[] keys )
        {
            if ( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] info = RegulateKeys( keys );
            if ( info.Length == 0 )
                return new Dictionary<string, string>();

            RefreshPool( null );
            return GetPoolEntityNames( info );
        }

        /// <summary>
        /// A key that is blank after trimming records ArgumentException and returns null. A code
        /// absent from the pool also yields null, with no exception recorded.
        /// </summary>
        public string GetClassroomNumber( string strKey )
        {
            strKey = TCoStringAffair.TrimString( strKey );
            if ( strKey.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool( null );
            Dictionary<string, string> info = GetPoolEntityNames( new string[] { strKey } );
            return info.ContainsKey( strKey ) ? info[strKey] : null;
        }

        /// <summary>
        /// Returns every cached item after a refresh attempt.
        /// </summary>
        public TWbClassroomItem[] GetClassroomItems()
        {
            RefreshPool( null );
            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// Validates keys the same way as GetClassroomNumbers: null keys record
        /// ArgumentNullException and return null, and an empty regulated list returns an empty
        /// array.
        /// </summary>
        public TWbClassroomItem[] GetClassroomItems( string[] keys )
        {
            if ( keys == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] info = RegulateKeys( keys );
            if ( info.Length == 0 )
                return new TWbClassroomItem[0];

            RefreshPool( null );
            return GetPoolEntityBriefs( info );
        }

        /// <summary>
        /// Looks up one trimmed code and returns the first matching item, or null when the pool has
        /// none.
        /// </summary>
        public TWbClassroomItem GetClassroomItem( string strKey )
        {
            strKey = TCoStringAffair.TrimString( strKey );
            if ( strKey.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            RefreshPool( null );
            TWbClassroomItem[] info = GetPoolEntityBriefs( new string[] { strKey } );
            return ( info.Length == 0 ) ? null : info[0];
        }

        #endregion
    }
}
