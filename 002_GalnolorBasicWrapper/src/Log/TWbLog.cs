/*
 * Stores and reads user log records through a business object built per call. Each method opens a
 * connection from the configured database pool, creates an IBmLog through the instance factory
 * bound to that connection, and closes the connection before returning. Create, Update and Delete
 * run inside a transaction that is committed when the business object reports success and rolled
 * back otherwise; the reads pass a null transaction. Failure is reported as false or null, with
 * argument errors recorded in ExceptionInfo.
 */
using System;

using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.Helper.Log;

namespace Galnolor.BasicWrapper.Log
{
    public class TWbLog : TWbDatabase
    {
        public TWbLog( IWbBusinessParameter parameter ) : base( parameter )
        {
        }

        public bool Create( TBrUserLogInfo info )
        {
            if( info == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // A null connection means the pool could not supply one; the method returns false
            // without setting ExceptionInfo here.
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if( conn == null )
                return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            // The business object is given the transaction so its write belongs to it and is
            // undone by Rollback.
            IBmLog bm = Parameter.InstanceFactory.CreateIBmLog( conn, trans );

            // On failure the transaction is rolled back before the connection is closed, so no
            // partial write is kept.
            if( !bm.CreateUserLogInfo( info ) )
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            trans.Commit();
            conn.Close();

            return true;
        }

        public bool Update( TBrUserLogInfo info )
        {
            if( info == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if( conn == null )
                return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmLog bm = Parameter.InstanceFactory.CreateIBmLog( conn, trans );

            if( !bm.UpdateUserLogInfo( info, null ) )
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            trans.Commit();
            conn.Close();

            return true;
        }

        public bool Delete( TBrUserLogInfo info )
        {
            if( info == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if( conn == null )
                return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmLog bm = Parameter.InstanceFactory.CreateIBmLog( conn, trans );

            if( !bm.DeleteUserLogInfo( info ) )
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            trans.Commit();
            conn.Close();

            return true;
        }

        public TBrUserLogInfo Read( string strLogId )
        {
            strLogId = TCoStringAffair.TrimString( strLogId );

            if( strLogId.Length == 0 )
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // Reuses the array overload with a null field list and returns its first record, or
            // null when nothing matched or the read failed.
            TBrUserLogInfoSet set = Read( new string[]{ strLogId }, null );
            if( (set == null) || (set.Count==0) )
                return null;

            return set[0];
        }

        public TBrUserLogInfoSet Read( string[] ids, TBrUserLogInfoFields fields )
        {
            if( ids == null )
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // If no ID survives regulation, an empty set is returned without opening a connection,
            // so null always means an error.
            string[] strIds = RegulateCodes( ids );
            if( strIds.Length == 0 )
                return new TBrUserLogInfoSet();

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if( conn == null )
                return null;

            IBmLog bm = Parameter.InstanceFactory.CreateIBmLog( conn, null );
            TBrUserLogInfoSet set = bm.ReadUserLogInfo( strIds, fields );

            conn.Close();

            return set;
        }

        /// <summary>
        /// Query by example with field selection, ordering and paging; the arguments are not
        /// checked here and go straight to ReadUserLogInfo.
        /// </summary>
        public TBrUserLogInfoSet Read( TBrUserLogInfo info, TBrUserLogInfoFields fields, 
                TBrUserLogInfoOrders orders, TCoPageObject page )
        {
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if( conn == null )
                return null;

            IBmLog bm = Parameter.InstanceFactory.CreateIBmLog( conn, null );
            TBrUserLogInfoSet set = bm.ReadUserLogInfo( info, fields, orders, page );

            conn.Close();
            return set;
        }
    }
}
