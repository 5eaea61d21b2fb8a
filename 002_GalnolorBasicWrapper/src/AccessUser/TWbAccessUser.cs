/*
 * Wraps access-user storage so that each call takes a pooled connection, gets a data-access object
 * from the parameter's factory, runs one operation, and closes the connection before it returns.
 * Create, update and delete run inside a transaction: it is committed on success and rolled back
 * at the first failed call, so a batch either all succeeds or all fails. Reads pass no
 * transaction. Single-code overloads trim and check the code, then hand off to the array or object
 * forms. Argument errors are recorded in ExceptionInfo and reported as false or null.
 */
using Galnolor.EpsInterface.AccessUser;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using System;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.AccessUser
{
    /// <summary>
    /// Holds no fields of its own; each method opens and closes its own connection and uses only
    /// the inherited Parameter and ExceptionInfo.
    /// </summary>
    public class TWbAccessUser : TWbDatabase
    {
        public TWbAccessUser(IWbBusinessParameter parameter)
            : base(parameter) { }

        #region 操作接口

        /// <summary> 创建账户。 </summary>
        public bool Create(TBrAccessUserInfo info)
        {
            // A null info fails before any connection is opened, leaving an ArgumentNullException
            // in ExceptionInfo.
            if (info == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, trans);
            // This failure path returns before the commit below, so it must roll back and close
            // here; the connection is closed on both paths.
            if (dal.CreateAccessUserInfo(info) == false) { trans.Rollback(); conn.Close(); return false; }
            trans.Commit(); conn.Close();
            return true;
        }

        /// <summary> 更新账户。 </summary>
        public bool Update(TBrAccessUserInfo info, TBrAccessUserInfoFields fields)
        {
            if (info == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, trans);
            // fields is passed through unchecked, and the data-access object decides what it
            // selects.
            if (dal.UpdateAccessUserInfo(info, fields) == false) { trans.Rollback(); conn.Close(); return false; }
            trans.Commit(); conn.Close();
            return true;
        }

        /// <summary> 删除账户。 </summary>
        public bool Delete(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            // A code that is empty after trimming is an argument error. By contrast, an array
            // whose codes regulate to nothing counts as success in the array overload.
            if (strUserCode.Length == 0) { ExceptionInfo = new ArgumentException(); return false; }
            return Delete(new string[] { strUserCode });
        }

        /// <summary> 删除账户。 </summary>
        public bool Delete(string[] usercodes)
        {
            if (usercodes == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            string[] _usercodes = RegulateCodes(usercodes);
            // When regulation leaves no codes, there is nothing to delete, so true is returned
            // without opening a connection.
            if (_usercodes.Length == 0) return true;
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, trans);
            if (dal.DeleteAccessUserInfo(_usercodes) == false) { trans.Rollback(); conn.Close(); return false; }
            trans.Commit(); conn.Close();
            return true;
        }

        /// <summary> 查询账户。 </summary>
        public TBrAccessUserInfo Read(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0) { ExceptionInfo = new ArgumentException(); return null; }
            // Only the first match is returned. fields is null, so the data-access object decides
            // which columns are read.
            TBrAccessUserInfoSet infos = Read(new string[] { strUserCode }, null);
            if (infos == null || infos.Count == 0) return null;
            return infos[0];
        }

        /// <summary> 查询账户。 </summary>
        public TBrAccessUserInfoSet Read(string[] usercodes, TBrAccessUserInfoFields fields)
        {
            if (usercodes == null) { ExceptionInfo = new ArgumentNullException(); return null; }
            string[] _usercodes = RegulateCodes(usercodes);
            // An empty set, not null, means there was nothing to look up, so null from this method
            // signals a null argument or a missing connection.
            if (_usercodes.Length == 0) return new TBrAccessUserInfoSet();
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;
            // Reads pass a null transaction, so only the close is needed afterward.
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, null);
            TBrAccessUserInfoSet infos = dal.ReadAccessUserInfo(_usercodes, fields);
            conn.Close();
            return infos;
        }

        /// <summary> 查询账户。 </summary>
        public TBrAccessUserInfoSet Read(TBrAccessUserInfo info, TBrAccessUserInfoFields fields, TBrAccessUserInfoOrders orders,TCoPageObject page)
        {
            // There are no argument checks here: info, fields, orders and page go straight to the
            // data-access object, which decides how nulls are treated.
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, null);
            TBrAccessUserInfoSet infos = dal.ReadAccessUserInfo(info, fields, orders, page);
            conn.Close();
            return infos;
        }

        /// <summary> 创建账户。 </summary>
        public bool Create(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0) { ExceptionInfo = new ArgumentException(); return false; }
            TBrAccessUserInfo info = new TBrAccessUserInfo();
            info.UserCode = strUserCode;
            // The new account gets an empty description rather than null.
            info.Describe = "";
            return Create(info);
        }

        /// <summary> 创建账户。 </summary>
        public bool Create(string[] userCodes)
        {
            if (userCodes == null) { ExceptionInfo = new ArgumentNullException(); return false; }
            string[] _userCodes = RegulateCodes(userCodes);
            if (_userCodes.Length == 0) return true;
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmAccessUser dal = Parameter.InstanceFactory.CreateIBmAccessUser(conn, trans);
            // All inserts share one transaction. If the third of five codes fails, the first two
            // are rolled back too and false is returned.
            for (int i = 0; i < _userCodes.Length; i++)
            {
                TBrAccessUserInfo info = new TBrAccessUserInfo();
                info.UserCode = _userCodes[i];
                info.Describe = "";
                if (dal.CreateAccessUserInfo(info) == false) { trans.Rollback(); conn.Close(); return false; }
            }
            trans.Commit(); conn.Close();
            return true;
        }

        /// <summary> 检查账户是否存在。 </summary>
        public bool IsExists(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0) { ExceptionInfo = new ArgumentException(); return false; }
            // Existence is inferred from Read returning an item, so a failed connection and an
            // absent code both yield false.
            if (Read(strUserCode) != null) return true;
            return false;
        }
        #endregion
    }
}
