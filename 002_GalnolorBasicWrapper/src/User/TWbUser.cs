/*
 * Stores and reads user records, the organisation units each user manages, and each user's purview
 * records. Every public operation takes a fresh connection from Parameter.DatabasePool, gets
 * business objects from Parameter.InstanceFactory bound to that connection, and closes the
 * connection before returning. Writes bind those objects to one transaction, commit only after
 * every step succeeds, and roll back and return false as soon as any step fails. Reads pass a null
 * transaction. Bad arguments are reported by setting ExceptionInfo and returning false or null
 * instead of throwing.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.User.User;
using Galnolor.EpsInterface.User.UserPurview;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.User
{
    /// <summary>
    /// Parameter and ExceptionInfo are not declared in this class, so they come from TWbDatabase;
    /// every method relies on Parameter for its connection pool and business-object factory.
    /// </summary>
    public class TWbUser : TWbDatabase
    {
        /// <summary>
        /// Hands the business parameter to the base type, which is where Parameter is held for the
        /// methods below.
        /// </summary>
        public TWbUser(IWbBusinessParameter parameter) : base(parameter)
        {
        }

        /// <summary>
        /// treat must already be bound to the caller's connection and transaction, so this insert
        /// commits or rolls back together with the caller's other steps; the business object's
        /// result is returned unchanged.
        /// </summary>
        private bool CreateUserManageUnit(IBmUserPurview treat, string usercode, string unitcode)
        {
            TBrUserManageUnit stuct = new TBrUserManageUnit();

            stuct.UserId = usercode;
            stuct.UnitCode = unitcode;
            if (!treat.CreateUserManageUnit(stuct)) return false;
            return true;
        }
        /// <summary>
        /// Only UserId is filled in, so the user code is the sole value handed to the business
        /// object to pick which unit links to remove.
        /// </summary>
        private bool DeleteUserManageUnit(IBmUserPurview treat, string usercode)
        {
            TBrUserManageUnit stuct = new TBrUserManageUnit();

            stuct.UserId = usercode;

            if (!treat.DeleteUserManageUnit(stuct)) return false;
            return true;
        }
        /// <summary>
        /// Same pattern as the unit-link delete: a record carrying only UserId is passed to the
        /// business object, inside the caller's transaction.
        /// </summary>
        private bool DeleteUserPurview(IBmUserPurview treat, string usercode)
        {
            TBrUserPurviewInfo stuct = new TBrUserPurviewInfo();

            stuct.UserId = usercode;
            if (!treat.DeleteUserPurviewInfo(stuct)) return false;
            return true;
        }

        /// <summary>
        /// 创建用户信息。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="unitcodes"></param>
        /// <returns></returns>
        public bool CreateUserInfo(TBrUserInfo info, string[] unitcodes)
        {
            // A null record is rejected before any connection is taken, with ExceptionInfo
            // recording why.
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // A null connection returns false without setting ExceptionInfo, so callers cannot
            // tell this case apart from a failed write by that field alone.
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            // Both business objects share this transaction, so the user row and its unit links are
            // committed together or not at all.
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, trans);
            IBmUserPurview treat = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);

            // The user row is inserted first; the unit links that follow are keyed by info.UserId.
            if (!bmuser.CreateUserInfo(info))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            // A null unitcodes array is allowed and simply creates the user with no managed units.
            if (unitcodes != null)
            {
                for (int i = 0; i < unitcodes.Length; i++)
                {
                    // Codes are trimmed and blank ones skipped, so {" A01 ", "", "B02"} creates
                    // exactly two links, "A01" and "B02"; repeated codes are not filtered out and
                    // are each passed on.
                    string strUnitCode = TCoStringAffair.TrimString(unitcodes[i]);
                    if (strUnitCode.Length == 0) continue;

				    if (!CreateUserManageUnit(treat, info.UserId, strUnitCode))
				    {
                        trans.Rollback();
					    conn.Close();
					    return false;
                    }
                }
            }

            // Reached only when the user insert and every link insert succeeded.
            trans.Commit();
            conn.Close();
            return true;
        }

        /// <summary>
        /// 更新用户信息。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="unitcodes"></param>
        /// <returns></returns>
        public bool UpdateUserInfo(TBrUserInfo info, string[] unitcodes)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, trans);
            IBmUserPurview treat = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);

            if (!bmuser.UpdateUserInfo(info, null))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            // Existing unit links are removed before the new ones are inserted, so the array
            // replaces the user's units; passing null or an all-blank array leaves the user with
            // no managed units after the commit.
            if (!DeleteUserManageUnit(treat, info.UserId))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            if (unitcodes != null)
            {
                for (int i = 0; i < unitcodes.Length; i++)
                {
                    string strUnitCode = TCoStringAffair.TrimString(unitcodes[i]);
                    if (strUnitCode.Length == 0) continue;

                    if (!CreateUserManageUnit(treat, info.UserId, strUnitCode))
                    {
                        trans.Rollback();
                        conn.Close();
                        return false;
                    }
                }
            }

            trans.Commit();
            conn.Close();
            return true;
        }

        /// <summary>
        /// 根据用户编码删除用户信息。
        /// </summary>
        /// <param name="strUserCode"></param>
        /// <returns></returns>
        public bool DeleteUserInfo(string strUserCode)
        {
            // The code is trimmed first, so an input of only spaces counts as blank and is
            // rejected with ArgumentException.
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            // Wrapping the code in a one-element array lets the single delete reuse the batch path
            // and its transaction handling.
            string[] codes = new string[1];
            codes[0] = strUserCode;
            return DeleteUserInfo(codes);
        }

        /// <summary>
        /// 批量删除用户信息。
        /// </summary>
        /// <param name="usercodes"></param>
        /// <returns></returns>
        public bool DeleteUserInfo(string[] usercodes)
        {
            if (usercodes == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, trans);
            IBmUserPurview treat = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);

            // The whole batch runs in one transaction: if the third user fails, the deletions
            // already done for the first two are rolled back as well.
            for (int i = 0; i < usercodes.Length; i++)
            {
                // Blank entries are skipped, so an array holding only blanks commits an empty
                // transaction and returns true.
                string strUserCode = TCoStringAffair.TrimString(usercodes[i]);
                if (strUserCode.Length == 0) continue;

                // For each user, unit links and purview records are removed before the user row
                // itself.
                if (!DeleteUserManageUnit(treat, strUserCode))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
                if (!DeleteUserPurview(treat, strUserCode))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }

                TBrUserInfo info = new TBrUserInfo();
                info.UserId = strUserCode;

                if (!bmuser.DeleteUserInfo(info))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
            }

            trans.Commit();
            conn.Close();
            return true;
        }

        /// <summary>
        /// 根据填充值删除用户信息。
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool DeleteUserInfo(TBrUserInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, trans);
            IBmUserPurview treat = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);

            // Matching users are read inside the same transaction first, to learn the UserIds
            // whose links and purviews must be removed before the user rows go.
            TBrUserInfoSet set = bmuser.ReadUserInfo(info, null, null, null);
            if (set == null)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
            // No matching user counts as success: the empty transaction is committed and true is
            // returned.
            if (set.Count == 0)
            {
                trans.Commit();
                conn.Close();
                return true;
            }

            for (int i = 0; i < set.Count; i++)
            {
                if (!DeleteUserManageUnit(treat, set[i].UserId))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
                if (!DeleteUserPurview(treat, set[i].UserId))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
            }

            // The user rows are deleted with the original filter record, not one by one by the
            // UserIds read above.
            if (!bmuser.DeleteUserInfo(info))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            trans.Commit();
            conn.Close();
            return true;
        }

        /// <summary>
        /// 根据用户编码查询用户信息。
        /// </summary>
        /// <param name="strUserCode"></param>
        /// <returns></returns>
		public TBrUserInfo ReadUserInfo(string strUserCode)
		{
			strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
			
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            // A read needs no transaction, so the business object is created with null.
            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, null);

            TBrUserInfo info = new TBrUserInfo();

			info.UserId = strUserCode;
			
			TBrUserInfoSet set = bmuser.ReadUserInfo(info, null, null, null);

            // The connection is closed before the result is examined; the set is used only after
            // this point.
            conn.Close();

            // A null set signals a failed read, while a missing user yields a new empty
            // TBrUserInfo, so callers must check its contents rather than test for null; when
            // several rows match only the first is returned.
            if (set == null) return null;
			if (set.Count == 0) return new TBrUserInfo();
			return set[0];
        }

        /// <summary>
        /// 查询用户信息。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public TBrUserInfoSet ReadUserInfo(TBrUserInfo info, TBrUserInfoFields fields, TBrUserInfoOrders orders, TCoPageObject page)
        {
            // Pass-through read: the filter, field, order and page arguments go to the business
            // object as given, and its set, null or not, is returned.
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            IBmUser bmuser = Parameter.InstanceFactory.CreateIBmUser(conn, null);
            TBrUserInfoSet set = bmuser.ReadUserInfo(info, fields, orders, page);

            conn.Close();

            return set;
        }

        /// <summary>
        /// 根据用户编码查询其管理的组织。
        /// </summary>
        /// <param name="strUserCode"></param>
        /// <returns></returns>
		public string[] ReadUserManageUnit(string strUserCode)
		{
			strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
			if(conn == null) return null;
			
			IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, null);
			TBrUserManageUnit info = new TBrUserManageUnit();
			
			info.UserId = strUserCode;

			// All unit-link rows for the user are read with no field list, ordering or paging.
			TBrUserManageUnitSet set = bm.ReadUserManageUnit(info, null, null, null);
			// On a failed read the connection is closed here, since the normal close further down
			// is skipped by this early return.
			if (set == null) 
			{
				conn.Close();
				return null;
			}

            List<string> list = new List<string>();
			
			// Duplicate unit codes are dropped while first-seen order is kept: rows A01, B02, A01
			// give {"A01", "B02"}; a user with no links gets an empty array, not null.
			for (int i=0; i<set.Count; i++) if (!list.Contains(set[i].UnitCode)) list.Add(set[i].UnitCode);

            conn.Close();
            return list.ToArray();
        }

        /// <summary>
        /// 读用户管理机构。
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        public TBrUserManageUnitSet ReadUserManageUnit(TBrUserManageUnit info,
            TBrUserManageUnitFields fields, TBrUserManageUnitOrders orders, TCoPageObject page)
        {
		    // Pass-through read of unit links, returning whatever set the business object
		    // produces.
		    TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;
            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, null);
			TBrUserManageUnitSet set = bm.ReadUserManageUnit(info,fields,orders,page);

            conn.Close();

            return set;
        }

        /// <summary>
        /// Inserts one purview record in its own transaction, committing only if the business
        /// object reports success.
        /// </summary>
        public bool CreateUserPurview(TBrUserPurviewInfo info)
		{
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);
			if (!bm.CreateUserPurviewInfo(info))
			{
                trans.Rollback();
                conn.Close();
                return false;
			}

            trans.Commit();
            conn.Close();

            return true;
		}

        /// <summary>
        /// Updates one purview record in its own transaction; the second argument to the business
        /// object is always null here.
        /// </summary>
        public bool UpdateUserPurview(TBrUserPurviewInfo info)
		{
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);
            if (!bm.UpdateUserPurviewInfo(info, null))
			{
                trans.Rollback();
                conn.Close();
                return false;
			}

            trans.Commit();
            conn.Close();

            return true;

		}

        /// <summary>
        /// Public counterpart to the private helper of the same name: it takes a full record and
        /// opens its own connection and transaction instead of joining a caller's.
        /// </summary>
        public bool DeleteUserPurview(TBrUserPurviewInfo info)
		{
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;

            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, trans);

			if (!bm.DeleteUserPurviewInfo(info))
			{
                trans.Rollback();
                conn.Close();
                return false;
			}

            trans.Commit();
            conn.Close();

            return true;
		}
		
        /// <summary>
        /// Pass-through read of purview records with no transaction; the result, possibly null, is
        /// returned unchanged.
        /// </summary>
        public TBrUserPurviewInfoSet ReadUserPurview(TBrUserPurviewInfo info, TBrUserPurviewInfoFields fields, TBrUserPurviewInfoOrders orders, TCoPageObject page)
		{
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, null);
            TBrUserPurviewInfoSet set = bm.ReadUserPurviewInfo(info, fields, orders, page);

            conn.Close();

            return set;
		}

        /// <summary>
        /// Trims the code and reads every purview record for that user, returning the set as is, so
        /// a user without purviews gives an empty set and a failed read gives null.
        /// </summary>
        public TBrUserPurviewInfoSet ReadUserPurview(string strUserCode)
		{
			strUserCode = TCoStringAffair.TrimString(strUserCode);
			if(strUserCode.Length == 0)
			{
                ExceptionInfo = new ArgumentException();
				return null;
			}
			
            TCoOleDbConnection conn = Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            IBmUserPurview bm = Parameter.InstanceFactory.CreateIBmUserPurview(conn, null);

            TBrUserPurviewInfo info = new TBrUserPurviewInfo();
			info.UserId = strUserCode;
			
            TBrUserPurviewInfoSet set = bm.ReadUserPurviewInfo(info, null, null, null);

            conn.Close();

            return set;
		}
    }
}
