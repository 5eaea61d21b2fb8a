/*
 * Maintains access-user purviews, user manage units and purview groups (their info, members,
 * purviews and manage units) through business objects from Parameter.InstanceFactory, and reads
 * them back. Each public method opens its own connection from Parameter.DatabasePool and closes it
 * on every exit path. Writes run inside one transaction that is committed only after every step
 * succeeds and rolled back at the first failure, while reads pass a null transaction. When a
 * TWbUserOperationSite is supplied, several write methods call IsPurview on the affected users,
 * still inside the transaction, and hand flag "0" or "1" entries to SaveUserOperationSite under
 * the stored site code. Failures come back as false or null, with ExceptionInfo set when an
 * argument is rejected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.User;
using Galnolor.EpsInterface.PurviewGroup;
using Galnolor.EpsInterface.AccessUserPurview;
using Galnolor.EpsInterface.AccessUserManageUnit;
using Galnolor.BasicWrapper.UserOperationSite;

namespace Galnolor.BasicWrapper.Purview
{
    /// <summary>
    /// Wrapper over the purview tables; it adds the optional operation-site bookkeeping on top of
    /// the database access that TWbDatabase provides through Parameter.
    /// </summary>
    public class TWbPurview : TWbDatabase
    {
        /// <summary>
        /// Optional operation-site recorder; when null, SaveUserOperationSite returns true at once,
        /// and every site-related block in the write methods is skipped.
        /// </summary>
        private TWbUserOperationSite m_UserOperationSite;
        /// <summary>
        /// Site code passed to TWbUserOperationSite.Save for every batch this instance sends.
        /// </summary>
        private string m_strSiteCode;
        /// <summary>
        /// Stores the collaborators and the site code; no connection is opened here, since each
        /// method opens and closes its own.
        /// </summary>
        public TWbPurview(IWbBusinessParameter parameter, TWbUserOperationSite useroperationsite, string strSiteCode)
            :
            base(parameter)
        {
            m_UserOperationSite = useroperationsite;
            // The site code is stored in the form returned by TrimString, so later Save calls use
            // that value and not the raw argument.
            m_strSiteCode = TCoStringAffair.TrimString(strSiteCode);
        }
        /// <summary>
        /// Turns two user lists into the item table expected by TWbUserOperationSite.Save. Codes
        /// from addusers become entries with FLAG "0" and codes from delusers become entries with
        /// FLAG "1". Either list may be null. Returns the result of Save, or true when nothing
        /// needs to be sent.
        /// </summary>
        private bool SaveUserOperationSite(string[] addusers, string[] delusers)
        {
            // Without a site object there is nothing to record, so this counts as success; callers
            // may therefore call it unconditionally.
            if (m_UserOperationSite == null)
                return true;

            // Running index used as the outer Hashtable key, so entries from both lists share one
            // sequence. For example, two add codes and one delete code produce keys 0 and 1 with
            // FLAG "0" and key 2 with FLAG "1", assuming PickStrings keeps all three.
            int count = 0;
            Hashtable usersiteupdateitems = new Hashtable();

            if (addusers != null)
            {
                // The raw array is filtered through PickStrings before use, so the entries sent
                // are whatever that helper returns, not necessarily the array as given.
                StringCollection saddusers = TCoStringSetAffair.PickStrings(addusers, true, true, true, true);
                for (int i = 0; i < saddusers.Count; i++)
                {
                    Hashtable useritem = new Hashtable();
                    useritem.Add("USERTYPE", "");
                    useritem.Add("USERCODE", saddusers[i]);
                    // FLAG "0" marks the codes that came through addusers; USERTYPE is always sent
                    // empty.
                    useritem.Add("FLAG", "0");
                    // Hashtable.Add throws on a duplicate key, but count only ever increases, so
                    // keys cannot collide.
                    usersiteupdateitems.Add(count, useritem);
                    count++;
                }
            }

            if (delusers != null)
            {
                StringCollection sdelusers = TCoStringSetAffair.PickStrings(delusers, true, true, true, true);
                for (int i = 0; i < sdelusers.Count; i++)
                {
                    Hashtable useritem = new Hashtable();
                    useritem.Add("USERTYPE", "");
                    useritem.Add("USERCODE", sdelusers[i]);
                    // FLAG "1" marks the codes that came through delusers; they follow the add
                    // entries in key order.
                    useritem.Add("FLAG", "1");
                    usersiteupdateitems.Add(count, useritem);
                    count++;
                }
            }

            // Save is not called at all when both lists are null or filter down to nothing.
            if (usersiteupdateitems.Count == 0)
                return true;

            // The whole batch goes to the site object in a single call. Its result is the method's
            // result, so a false here makes the calling write roll back its transaction.
            return m_UserOperationSite.Save(m_strSiteCode, usersiteupdateitems);
        }
        /// <summary>
        /// Replaces everything stored for info.GroupId: it reads the old members, deletes the
        /// group's info, member, purview and manage-unit rows, then writes the new ones. It runs on
        /// the caller's connection and transaction and never commits or rolls back itself. The
        /// caller does that according to the returned bool. Because it deletes before creating,
        /// calling it for an existing GroupId replaces that group, and calling it for a new one
        /// just creates it.
        /// </summary>
        private bool AddOrModifyPurviewGroup(TCoOleDbConnection con, TCoOleDbTransaction trans, TBrPurviewGroupInfo info, int propertytype, string[] purviews, string[] members, Dictionary<string, int> units)
        {
            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, trans);
            IBmAccessUserPurview borole = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);
            TBrPurviewGroupManageUnit manage = new TBrPurviewGroupManageUnit();
            manage.GroupID = info.GroupId;
            TBrPurviewGroupMember member = new TBrPurviewGroupMember();
            member.GroupId = info.GroupId;
            TBrPurviewGroupPurview purview = new TBrPurviewGroupPurview();
            purview.GroupId = info.GroupId;
            TBrPurviewGroupInfo condition = new TBrPurviewGroupInfo();
            condition.GroupId = info.GroupId;

            // The old members must be read before DeletePurviewGroup removes their rows; they are
            // needed later to find users who left the group. A null result means the read failed.
            string[] oldmembers = ReadMember(bo, info.GroupId);
            if (oldmembers == null)
                return false;
            // The group's existing rows are cleared first, so the calls below rebuild the group
            // from the arguments alone.
            if (!DeletePurviewGroup(bo, info.GroupId))
                return false;

            if (!bo.CreatePurviewGroupInfo(info))
                return false;

            if (members != null)
            {
                // Member codes are passed through RegulateCodes, and one member row is written per
                // returned code; a null members array leaves the group with no members.
                string[] mems = RegulateCodes(members);
                for (int i = 0; i < mems.Length; i++)
                {
                    member = new TBrPurviewGroupMember();
                    member.GroupId = info.GroupId;
                    member.UserCode = mems[i];
                    if (!bo.CreatePurviewGroupMember(member))
                        return false;
                }
            }

            if (purviews != null)
            {
                string[] ps = RegulateCodes(purviews);
                for (int i = 0; i < ps.Length; i++)
                {
                    purview = new TBrPurviewGroupPurview();
                    purview.GroupId = info.GroupId;
                    purview.PurviewCode = ps[i];
                    // Every purview row of the group gets the same propertytype. PropertyValue is
                    // written as an empty string, and each row gets a fresh id from GetUniqueId.
                    purview.PropertyType = new CoEnumerateInteger(propertytype);
                    purview.PropertyValue = "";
                    purview.UniqueNo = TCoStringAffair.GetUniqueId();
                    if (!bo.CreatePurviewGroupPurview(purview))
                        return false;
                }
            }

            if (units != null)
            {
                foreach (KeyValuePair<string, int> KeyValue in units)
                {
                    manage = new TBrPurviewGroupManageUnit();
                    manage.GroupID = info.GroupId;
                    manage.UnitCode = KeyValue.Key;
                    manage.UnitType = new CoEnumerateInteger(KeyValue.Value);
                    // Each manage unit gets a new ManageCode, is marked neither deleted nor
                    // failed, and is stamped with the current time. MakeTime and EditTime come
                    // from two separate DateTime.Now calls.
                    manage.ManageCode = TCoStringAffair.GetUniqueId();
                    manage.IsDelete = CoBooleanType.False;
                    manage.IsFail = CoBooleanType.False;
                    manage.MakeTime = DateTime.Now;
                    manage.EditTime = DateTime.Now;
                    if (!bo.CreatePurviewGroupManageUnit(manage))
                        return false;
                }
            }

            // Site reconciliation runs only after all rows are written. IsPurview below uses
            // business objects built on the same connection and transaction, so it checks against
            // the state these writes leave behind.
            if (m_UserOperationSite != null)
            {
                StringCollection Members = new StringCollection();
                if (members != null)
                    Members = TCoStringSetAffair.PickStrings(members, true, true, true, true);
                List<string> dels = new List<string>();
                // Users who were members before this call but are not in the new member list.
                for (int i = 0; i < oldmembers.Length; i++)
                {
                    if (!Members.Contains(oldmembers[i]))
                        dels.Add(oldmembers[i]);
                }

                List<string> adds = new List<string>();
                // A removed member who no longer holds any purview, directly or through another
                // group, goes into adds, which is later sent with FLAG "1". A removed member who
                // still holds one is left out of the batch.
                for (int i = 0; i < dels.Count; i++)
                {
                    switch (IsPurview(borole, bo, dels[i]))
                    {
                        case CoBooleanType.True: break;
                        case CoBooleanType.False: adds.Add(dels[i]); break;
                        // Unknown means one of the reads inside IsPurview failed; returning false
                        // makes the caller roll back everything written above.
                        default: return false;
                    }
                }

                List<string> news = new List<string>();
                // Each current member is classified as well. Those holding a purview go into news
                // and are sent with FLAG "0", and those holding none join adds and are sent with
                // FLAG "1". Example: old members {u1,u2}, new members {u2,u3}, and only u2 and u3
                // holding purviews. Then dels is {u1}, u1 lands in adds, and the batch sends u2
                // and u3 with "0" and u1 with "1".
                for (int i = 0; i < Members.Count; i++)
                {
                    switch (IsPurview(borole, bo, Members[i]))
                    {
                        case CoBooleanType.True: news.Add(Members[i]); break;
                        case CoBooleanType.False: adds.Add(Members[i]); break;
                        default: return false;
                    }
                }

                // news is passed as the addusers argument (FLAG "0") and adds as the delusers
                // argument (FLAG "1").
                if (!SaveUserOperationSite(news.ToArray(), adds.ToArray()))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Issues four deletes, each with a condition object that carries only the group id, in the
        /// order info, members, purviews, manage units. It stops at the first false, and an earlier
        /// delete is undone only when the caller rolls back the transaction.
        /// </summary>
        private bool DeletePurviewGroup(IBmPurviewGroup treat, string groupid)
        {
            TBrPurviewGroupMember member = new TBrPurviewGroupMember();
            member.GroupId = groupid;
            TBrPurviewGroupPurview purview = new TBrPurviewGroupPurview();
            purview.GroupId = groupid;
            TBrPurviewGroupInfo group = new TBrPurviewGroupInfo();
            group.GroupId = groupid;
            TBrPurviewGroupManageUnit manage = new TBrPurviewGroupManageUnit();
            manage.GroupID = groupid;

            if (!treat.DeletePurviewGroupInfo(group))
                return false;
            if (!treat.DeletePurviewGroupMember(member))
                return false;
            if (!treat.DeletePurviewGroupPurview(purview))
                return false;
            if (!treat.DeletePurviewGroupManageUnit(manage))
                return false;
            return true;
        }
        /// <summary>
        /// Reads every direct purview row whose condition is the given user code. A null result is
        /// how callers detect a failed read, and an empty set means the user has no direct
        /// purviews.
        /// </summary>
        private TBrAccessUserPurviewInfoSet ReadUserPurview(IBmAccessUserPurview treat, string strUserCode)
        {
            TBrAccessUserPurviewInfo cond = new TBrAccessUserPurviewInfo();
            cond.UserCode = strUserCode;
            TBrAccessUserPurviewInfoSet info = treat.ReadAccessUserPurviewInfo(cond, null, null, null);
            return info;
        }
        /// <summary>
        /// Collects the distinct group ids from the member rows of one user, or returns null when
        /// the read fails. An empty array means the user belongs to no group.
        /// </summary>
        private string[] GetPurviewGroupCodes(IBmPurviewGroup treat, string strUserCode)
        {
            TBrPurviewGroupMember cond = new TBrPurviewGroupMember();
            cond.UserCode = strUserCode;

            TBrPurviewGroupMemberSet info = treat.ReadPurviewGroupMember(cond, null, null, null);
            if (info == null)
                return null;

            List<string> groupids = new List<string>();
            for (int i = 0; i < info.Count; i++)
            {
                // Duplicate ids are dropped while first-seen order is kept. For example, rows with
                // group ids G1, G2, G1 yield {G1, G2}.
                if (!groupids.Contains(info[i].GroupId))
                    groupids.Add(info[i].GroupId);
            }

            return groupids.ToArray();
        }
        /// <summary>
        /// Collects the distinct user codes of one group's member rows, in first-seen order, or
        /// returns null when the read fails. Callers rely on null and an empty array being
        /// different outcomes.
        /// </summary>
        private string[] ReadMember(IBmPurviewGroup treat, string strGroupId)
        {
            TBrPurviewGroupMember cond = new TBrPurviewGroupMember();
            cond.GroupId = strGroupId;

            TBrPurviewGroupMemberSet info = treat.ReadPurviewGroupMember(cond, null, null, null);
            if (info == null)
                return null;

            List<string> members = new List<string>();
            for (int i = 0; i < info.Count; i++)
            {
                if (!members.Contains(info[i].UserCode))
                    members.Add(info[i].UserCode);
            }

            return members.ToArray();
        }
        /// <summary>
        /// Three-way check of whether a user still holds any purview. It returns True when at least
        /// one direct purview row exists, or when any group the user belongs to has at least one
        /// purview row. It returns False when neither holds, and Unknown as soon as any read
        /// returns null.
        /// </summary>
        private CoBooleanType IsPurview(IBmAccessUserPurview treatUser, IBmPurviewGroup treatGroup, string strUserCode)
        {
            TBrAccessUserPurviewInfoSet userpurviews = ReadUserPurview(treatUser, strUserCode);
            if (userpurviews == null)
                return CoBooleanType.Unknown;
            // A direct purview is enough, so the group reads are skipped in that case.
            if (userpurviews.Count > 0)
                return CoBooleanType.True;

            string[] groupids = GetPurviewGroupCodes(treatGroup, strUserCode);
            if (groupids == null)
                return CoBooleanType.Unknown;

            // Groups are checked one at a time; the first group with any purview row ends the
            // search with True.
            for (int i = 0; i < groupids.Length; i++)
            {
                TBrPurviewGroupPurview gp = new TBrPurviewGroupPurview();
                gp.GroupId = groupids[i];
                TBrPurviewGroupPurviewSet grouppurviews = treatGroup.ReadPurviewGroupPurview(gp, null, null, null);
                if (grouppurviews == null)
                    return CoBooleanType.Unknown;
                if (grouppurviews.Count > 0)
                    return CoBooleanType.True;
            }

            // Reached only when every read succeeded and found no purview rows, including when the
            // user belongs to no group.
            return CoBooleanType.False;
        }

        /// <summary>
        /// 增加一个授权用户
        /// </summary>
        /// <param name="info">包含授权用户固有属性的TBrAccessUserPurviewInfo对象</param>
        /// <returns></returns>
        public bool CreateUserPurview(TBrAccessUserPurviewInfo info)
        {
            // A null argument is rejected before any connection is opened.
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // A failed connection returns false without setting ExceptionInfo, unlike the argument
            // checks.
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserPurview bo = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);
            if (!bo.CreateAccessUserPurviewInfo(info))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            // After the row is created, the user is sent to the site with FLAG "0" without calling
            // IsPurview, because the new row already gives the user a direct purview.
            if (m_UserOperationSite != null)
            {
                if (!SaveUserOperationSite(new string[] { info.UserCode }, null))
                {
                    trans.Rollback();
                    con.Close();
                    return false;
                }
            }
            // Commit happens only after both the row insert and the site save succeeded; either
            // failure above rolls back the insert.
            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 修改一个授权用户
        /// </summary>
        /// <param name="info">包含授权用户固有属性的TBrAccessUserPurviewInfo对象</param>
        /// <returns></returns>
        public bool UpdateUserPurview(TBrAccessUserPurviewInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserPurview bo = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);
            // Only the purview row is changed here; this overload does no operation-site
            // bookkeeping.
            if (!bo.UpdateAccessUserPurviewInfo(info, null))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 删除一个授权用户
        /// </summary>
        /// <param name="info">包含授权用户标识的TBrAccessUserPurviewInfo对象</param>
        /// <returns></returns>
        public bool DeleteUserPurview(TBrAccessUserPurviewInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmPurviewGroup groupBo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, trans);
            IBmAccessUserPurview bo = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);
            // The rows matching info are read first. The user code for the site check is taken
            // from the first match, since info itself may not carry a user code.
            TBrAccessUserPurviewInfoSet usersets = bo.ReadAccessUserPurviewInfo(info, null, null, null);
            if (usersets == null)
            {
                trans.Rollback();
                con.Close();
                return false;
            }
            // When nothing matches, there is nothing to delete, so the empty transaction is
            // committed and the call counts as success.
            if (usersets.Count == 0)
            {
                trans.Commit();
                con.Close();
                return true;
            }
            // Deletes the rows matching info. IsPurview below then checks the user with those rows
            // already gone within this transaction.
            if (!bo.DeleteAccessUserPurviewInfo(info))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            if (m_UserOperationSite != null)
            {
                // Only the user of the first matched row is checked. If that user has no purview
                // left, directly or through a group, the user is sent with FLAG "1". If some
                // purview remains, nothing is sent.
                switch (IsPurview(bo, groupBo, usersets[0].UserCode))
                {
                    case CoBooleanType.True: break;
                    case CoBooleanType.False:
                        if (!SaveUserOperationSite(null, new string[] { usersets[0].UserCode }))
                        {
                            trans.Rollback();
                            con.Close();
                            return false;
                        }
                        break;
                    // A failed read inside IsPurview undoes the delete as well.
                    default: { trans.Rollback(); con.Close(); return false; }
                }
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 针对单个授权用户，获取授权用户信息
        /// </summary>
        /// <param name="info">包含授权用户属性的TBrAccessUserPurviewInfo对象</param>
        /// <param name="fields">包含返回授权用户属性结构的TBrAccessUserPurviewInfoFields对象</param>
        /// <param name="orders">包含返回授权用户结果集排列次序的TBrAccessUserPurviewInfoOrders对象</param>
        /// <param name="page">包含检索出授权用户属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrAccessUserPurviewInfoSet对象包含符合条件的授权用户信息</returns>
        public TBrAccessUserPurviewInfoSet ReadUserPurview(TBrAccessUserPurviewInfo info, TBrAccessUserPurviewInfoFields fields, TBrAccessUserPurviewInfoOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            // Plain reads pass a null transaction. The result set is returned as produced, and
            // null signals failure.
            IBmAccessUserPurview bo = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, null);
            TBrAccessUserPurviewInfoSet list = bo.ReadAccessUserPurviewInfo(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 针对单个授权用户，获取授权用户信息
        /// </summary>
        /// <param name="strUserCode">String型用户代码</param>
        /// <returns>成功时TBrAccessUserPurviewInfoSet对象包含符合条件的授权用户信息</returns>
        public TBrAccessUserPurviewInfoSet ReadUserPurview(string strUserCode)
        {
            // An empty code after trimming is rejected with ArgumentException and null, so null
            // covers both bad input and a failed read.
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmAccessUserPurview bo = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, null);
            // Delegates to the private overload, which queries with just the user code as the
            // condition.
            TBrAccessUserPurviewInfoSet list = ReadUserPurview(bo, strUserCode);

            con.Close();
            return list;
        }

        /// <summary>
        /// 增加一个授权用户的授权管理单位
        /// </summary>
        /// <param name="info">包含授权用户授权管理单位固有属性的TBrAccessUserManageUnit对象</param>
        /// <returns></returns>
        public bool CreateUserManageUnit(TBrAccessUserManageUnit info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserManageUnit bo = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, trans);
            // Manage-unit rows are created, updated and deleted without any operation-site
            // bookkeeping, since they do not affect IsPurview.
            if (!bo.CreateAccessUserManageUnit(info))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 修改一个授权用户的授权管理单位
        /// </summary>
        /// <param name="info">包含授权用户授权管理单位固有属性的TBrAccessUserManageUnit对象</param>
        /// <returns></returns>
        public bool UpdateUserManageUnit(TBrAccessUserManageUnit info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserManageUnit bo = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, trans);
            if (!bo.UpdateAccessUserManageUnit(info, null))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 删除一个授权用户的授权管理单位
        /// </summary>
        /// <param name="info">包含授权用户授权管理单位标识的TBrAccessUserManageUnit对象</param>
        /// <returns></returns>
        public bool DeleteUserManageUnit(TBrAccessUserManageUnit info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserManageUnit bo = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, trans);
            // The condition passed in decides which rows are deleted; nothing is read beforehand.
            if (!bo.DeleteAccessUserManageUnit(info))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 针对单个授权用户授权管理单位，获取授权用户授权管理单位信息
        /// </summary>
        /// <param name="info">包含授权用户授权管理单位属性的TBrAccessUserManageUnit对象</param>
        /// <param name="fields">包含返回授权用户授权管理单位属性结构的TBrAccessUserManageUnitFields对象</param>
        /// <param name="orders">包含返回授权用户授权管理单位结果集排列次序的TBrAccessUserManageUnitOrders对象</param>
        /// <param name="page">包含检索出授权用户授权管理单位属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrAccessUserManageUnitSet对象包含符合条件的授权用户授权管理单位信息</returns>
        public TBrAccessUserManageUnitSet ReadUserManageUnit(TBrAccessUserManageUnit info, TBrAccessUserManageUnitFields fields, TBrAccessUserManageUnitOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            // Read-only query with a null transaction; null on failure, possibly empty set on
            // success.
            IBmAccessUserManageUnit bo = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, null);
            TBrAccessUserManageUnitSet list = bo.ReadAccessUserManageUnit(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 针对单个授权用户授权管理单位，获取授权用户授权管理单位信息
        /// </summary>
        /// <param name="strUserCode">String型用户代码</param>
        /// <returns>成功时TBrAccessUserManageUnitSet对象包含符合条件的授权用户授权管理单位信息</returns>
        public TBrAccessUserManageUnitSet ReadUserManageUnit(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            // Builds a condition holding only the user code and reuses the four-argument read with
            // default fields, order and paging.
            TBrAccessUserManageUnit info = new TBrAccessUserManageUnit();
            info.UserCode = strUserCode;

            return ReadUserManageUnit(info, null, null, null);
        }

        /// <summary>
        /// 增加一个授权管理组
        /// </summary>
        /// <param name="info">包含授权管理组固有属性的TBrPurviewGroupInfo对象</param>
        /// <param name="propertytype">指出授权内容类型的数值</param>
        /// <param name="purviews">授权管理组包含的授权内容代码的一维数组集合，如果为null，表示不包含授权内容</param>
        /// <param name="members">授权管理组包含的授权用户代码的一维数组集合，如果为null，表示不包含授权成员</param>
        /// <param name="units">授权管理组包含的授权管理单位Key为授权管理单位代码,Value为授权管理单位类型</param>
        /// <returns></returns>
        public bool Create(TBrPurviewGroupInfo info, int propertytype, string[] purviews, string[] members, Dictionary<string, int> units)
        {
            // Both a null info and an empty GroupId are rejected, since AddOrModifyPurviewGroup
            // keys every row on that id.
            if (info == null || info.GroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            // The helper does all the writes inside this transaction; its result alone decides
            // between commit and rollback, and it is returned unchanged.
            bool bTrue = AddOrModifyPurviewGroup(con, trans, info, propertytype, purviews, members, units);
            if (!bTrue)
                trans.Rollback();
            else
                trans.Commit();

            con.Close();
            return bTrue;
        }

        /// <summary>
        /// 增加一个授权管理组
        /// </summary>
        /// <param name="info">包含授权管理组固有属性的TBrPurviewGroupInfo对象</param>
        /// <param name="propertytype">指出授权内容类型的数值</param>
        /// <param name="purviews">授权管理组包含的授权内容代码的一维数组集合，如果为null，表示不包含授权内容</param>
        /// <param name="members">授权管理组包含的授权用户代码的一维数组集合，如果为null，表示不包含授权成员</param>
        /// <returns></returns>
        public bool Create(TBrPurviewGroupInfo info, int propertytype, string[] purviews, string[] members)
        {
            // Same as the five-argument Create with no manage units, which leaves the group
            // without any after the replace.
            return Create(info, propertytype, purviews, members, null);
        }

        /// <summary>
        /// 修改一个授权管理组
        /// </summary>
        /// <param name="info">包含授权管理组固有属性的TBrPurviewGroupInfo对象</param>
        /// <param name="propertytype">指出授权内容类型的数值</param>
        /// <param name="purviews">授权管理组包含的授权内容代码的一维数组集合，如果为null，表示不包含授权内容</param>
        /// <param name="members">授权管理组包含的授权用户代码的一维数组集合，如果为null，表示不包含授权成员</param>
        /// <param name="units">授权管理组包含的授权管理单位Key为授权管理单位代码,Value为授权管理单位类型</param>
        /// <returns></returns>
        public bool Update(TBrPurviewGroupInfo info, int propertytype, string[] purviews, string[] members, Dictionary<string, int> units)
        {
            // Follows the same path as Create. Because AddOrModifyPurviewGroup deletes and
            // rebuilds, an Update with a GroupId not yet stored creates the group.
            if (info == null || info.GroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            bool bTrue = AddOrModifyPurviewGroup(con, trans, info, propertytype, purviews, members, units);
            if (!bTrue)
                trans.Rollback();
            else
                trans.Commit();

            con.Close();
            return bTrue;
        }

        /// <summary>
        /// 修改一个授权管理组
        /// </summary>
        /// <param name="info">包含授权管理组固有属性的TBrPurviewGroupInfo对象</param>
        /// <param name="propertytype">指出授权内容类型的数值</param>
        /// <param name="purviews">授权管理组包含的授权内容代码的一维数组集合，如果为null，表示不包含授权内容</param>
        /// <param name="members">授权管理组包含的授权用户代码的一维数组集合，如果为null，表示不包含授权成员</param>
        /// <returns></returns>
        public bool Update(TBrPurviewGroupInfo info, int propertytype, string[] purviews, string[] members)
        {
            if (info == null || info.GroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // Passing null units means the rebuilt group ends up with no manage units, because the
            // old ones were deleted.
            return Update(info, propertytype, purviews, members, null);
        }

        /// <summary>
        /// 删除特定授权管理组
        /// </summary>
        /// <param name="strGroupId">授权管理组编号</param>
        /// <returns></returns>
        public bool Delete(string strGroupId)
        {
            // Wraps a single trimmed id into the batch Delete, so both share one transaction path.
            strGroupId = TCoStringAffair.TrimString(strGroupId);
            if (strGroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            return Delete(new string[] { strGroupId });
        }

        /// <summary>
        /// 批量删除授权管理组
        /// </summary>
        /// <param name="groupIds">授权管理组编号一维数组集合</param>
        /// <returns></returns>
        public bool Delete(string[] groupIds)
        {
            // A null array is an argument error, whereas an array that regulates down to no ids is
            // treated as nothing to do and returns true without opening a connection.
            if (groupIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] ids = RegulateCodes(groupIds);
            if (ids.Length == 0)
                return true;

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, trans);
            IBmAccessUserPurview borole = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);

            // Members of all deleted groups are pooled so each user can be checked once after
            // every group is gone.
            List<string> users = new List<string>();
            for (int i = 0; i < ids.Length; i++)
            {
                // Members are read before each group's rows are deleted, because afterwards they
                // could no longer be found; a failed read rolls back all groups deleted so far.
                string[] mems = ReadMember(bo, ids[i]);
                if (mems == null)
                {
                    trans.Rollback();
                    con.Close();
                    return false;
                }
                users.AddRange(mems);
                if (!DeletePurviewGroup(bo, ids[i]))
                {
                    trans.Rollback();
                    con.Close();
                    return false;
                }
            }

            if (m_UserOperationSite != null)
            {
                // The pooled codes are filtered through PickStrings before the check. For example,
                // user u1 in both G1 and G2 appears twice in users, and is checked once if
                // PickStrings drops the duplicate.
                StringCollection sUsers = TCoStringSetAffair.PickStrings(users.ToArray(), true, true, true, true);
                List<string> dels = new List<string>();
                for (int i = 0; i < sUsers.Count; i++)
                {
                    // Users who still hold a purview through a direct row or another group stay
                    // untouched. Users with none left are collected for FLAG "1", and an Unknown
                    // result rolls everything back.
                    switch (IsPurview(borole, bo, sUsers[i]))
                    {
                        case CoBooleanType.True: break;
                        case CoBooleanType.False: dels.Add(sUsers[i]); break;
                        default: { trans.Rollback(); con.Close(); return false; }
                    }
                }
                // Called even when dels is empty; SaveUserOperationSite then returns true without
                // contacting the site.
                if (!SaveUserOperationSite(null, dels.ToArray()))
                {
                    trans.Rollback();
                    con.Close();
                    return false;
                }
            }
            trans.Commit();

            con.Close();
            return true;
        }

        /// <summary>
        /// 针对单个授权管理组，获取授权管理组信息
        /// </summary>
        /// <param name="strGroupId">授权管理组编号</param>
        /// <returns>成功时TBrPurviewGroupInfo对象包含指定的授权管理组，否则返回null</returns>
        public TBrPurviewGroupInfo Read(string strGroupId)
        {
            strGroupId = TCoStringAffair.TrimString(strGroupId);
            if (strGroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            // Reuses the batch read with default fields. Both a failed read and a missing group
            // give null.
            TBrPurviewGroupInfoSet list = Read(new string[] { strGroupId }, null);
            if (list == null || list.Count == 0)
                return null;
            return list[0];
        }

        /// <summary>
        /// 针对多个授权管理组，获取授权管理组信息
        /// </summary>
        /// <param name="groupIds">授权管理组编号的一维数组集合</param>
        /// <param name="fields">包含返回授权管理组属性结构的TBrPurviewGroupInfoFields对象</param>
        /// <returns>成功TBrPurviewGroupInfoSet对象包含数组指定的授权管理组</returns>
        public TBrPurviewGroupInfoSet Read(string[] groupIds, TBrPurviewGroupInfoFields fields)
        {
            if (groupIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] ids = RegulateCodes(groupIds);
            // An array that regulates down to no ids returns an empty set without opening a
            // connection, so null still means a null argument or a failed read.
            if (ids.Length == 0)
                return new TBrPurviewGroupInfoSet();

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            TBrPurviewGroupInfoSet list = bo.ReadPurviewGroupInfo(ids, fields);

            con.Close();
            return list;
        }

        /// <summary>
        /// 根据参数，获取授权管理组信息
        /// </summary>
        /// <param name="info">包含授权管理组属性的TBrPurviewGroupInfo对象</param>
        /// <param name="fields">包含返回授权管理组属性结构的TBrPurviewGroupInfoFields对象</param>
        /// <param name="orders">包含返回授权管理组结果集排列次序的TBrPurviewGroupInfoOrders对象</param>
        /// <param name="page">包含检索出授权管理组属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrPurviewGroupInfoSet对象包含符合条件的授权管理组信息</returns>
        public TBrPurviewGroupInfoSet Read(TBrPurviewGroupInfo info, TBrPurviewGroupInfoFields fields, TBrPurviewGroupInfoOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            TBrPurviewGroupInfoSet list = bo.ReadPurviewGroupInfo(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 获取所有的授权管理组信息
        /// </summary>
        /// <returns>成功时TBrPurviewGroupInfoSet对象包含符合条件的授权管理组信息</returns>
        public TBrPurviewGroupInfoSet Read()
        {
            // All-null arguments are passed on as they are; what rows come back is decided by
            // ReadPurviewGroupInfo.
            return Read(null, null, null, null);
        }

        /// <summary>
        /// 获取授权管理组所包含的授权用户代码
        /// </summary>
        /// <param name="strGroupId">授权管理组编号</param>
        /// <returns>成功时返回授权管理组所包含的授权用户代码的一维数组集合，失败返回null</returns>
        public string[] ReadMember(string strGroupId)
        {
            strGroupId = TCoStringAffair.TrimString(strGroupId);
            if (strGroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            // Returns the distinct member codes; an empty array means the group has no members,
            // and null means the read failed.
            string[] members = ReadMember(bo, strGroupId);

            con.Close();
            return members;
        }

        /// <summary>
        /// 根据参数，获取授权管理组成员信息
        /// </summary>
        /// <param name="info">包含授权管理组成员属性的TBrPurviewGroupMember对象</param>
        /// <param name="fields">包含返回授权管理组成员属性结构的TBrPurviewGroupMemberFields对象</param>
        /// <param name="orders">包含返回授权管理组成员属性结果集排列次序的TBrPurviewGroupMemberOrders对象</param>
        /// <param name="page">包含检索出授权管理组成员属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrPurviewGroupMemberSet对象包含符合条件的授权管理组成员信息</returns>
        public TBrPurviewGroupMemberSet ReadMember(TBrPurviewGroupMember info, TBrPurviewGroupMemberFields fields, TBrPurviewGroupMemberOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            TBrPurviewGroupMemberSet list = bo.ReadPurviewGroupMember(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 获取授权管理组所包含的授权信息
        /// </summary>
        /// <param name="strGroupId">授权管理组编号</param>
        /// <returns>成功时返回授权管理组所包含的授权信息集合，失败返回null</returns>
        public TBrPurviewGroupPurviewSet ReadPurview(string strGroupId)
        {
            strGroupId = TCoStringAffair.TrimString(strGroupId);
            if (strGroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            TBrPurviewGroupPurview info = new TBrPurviewGroupPurview();
            info.GroupId = strGroupId;
            // Condition with only the group id, so every purview row of that group is returned.
            return ReadPurview(info, null, null, null);
        }

        /// <summary>
        /// 根据参数，获取授权管理组授权信息
        /// </summary>
        /// <param name="info">包含授权管理组授权属性的TBrPurviewGroupPurview对象</param>
        /// <param name="fields">包含返回授权管理组授权属性结构的TBrPurviewGroupPurviewFields对象</param>
        /// <param name="orders">包含返回授权管理组授权结果集排列次序的TBrPurviewGroupPurviewOrders对象</param>
        /// <param name="page">包含检索出授权管理组授权属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrPurviewGroupPurviewSet对象包含符合条件的授权管理组授权信息</returns>
        public TBrPurviewGroupPurviewSet ReadPurview(TBrPurviewGroupPurview info, TBrPurviewGroupPurviewFields fields, TBrPurviewGroupPurviewOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            TBrPurviewGroupPurviewSet list = bo.ReadPurviewGroupPurview(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 根据参数，获取授权管理组管理单位信息
        /// </summary>
        /// <param name="info">包含授权管理组管理单位属性的TBrPurviewGroupManageUnit对象</param>
        /// <param name="fields">包含返回授权管理组管理单位属性结构的TBrPurviewGroupManageUnitFields对象</param>
        /// <param name="orders">包含返回授权管理组管理单位结果集排列次序的TBrPurviewGroupManageUnitOrders对象</param>
        /// <param name="page">包含检索出授权管理组管理单位属性数量､控制行起始位置和特定描述的TCoPageObject对象</param>
        /// <returns>成功时TBrPurviewGroupManageUnitSet对象包含符合条件的授权管理组管理单位信息</returns>
        public TBrPurviewGroupManageUnitSet ReadManageUnit(TBrPurviewGroupManageUnit info, TBrPurviewGroupManageUnitFields fields, TBrPurviewGroupManageUnitOrders orders, TCoPageObject page)
        {
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            TBrPurviewGroupManageUnitSet list = bo.ReadPurviewGroupManageUnit(info, fields, orders, page);

            con.Close();
            return list;
        }

        /// <summary>
        /// 获取授权管理组所包含的授权管理单位
        /// </summary>
        /// <param name="strGroupId">授权管理组编号</param>
        /// <returns>成功时返回授权管理组所包含的授权管理单位信息集合，失败返回null</returns>
        public TBrPurviewGroupManageUnitSet ReadManageUnit(string strGroupId)
        {
            strGroupId = TCoStringAffair.TrimString(strGroupId);
            if (strGroupId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TBrPurviewGroupManageUnit info = new TBrPurviewGroupManageUnit();
            info.GroupID = strGroupId;

            // Condition with only the group id, read with default fields, order and paging.
            return ReadManageUnit(info, null, null, null);
        }

        /// <summary>
        /// 获取用户所属的授权管理组
        /// </summary>
        /// <param name="strUserCode">用户代码</param>
        /// <returns>成功时返回用户所属授权管理组编号的一维数组集合，否则返回null</returns>
        public string[] GetPurviewGroupCodes(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bo = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            // Returns distinct group ids in first-seen order; an empty array means the user
            // belongs to no group.
            string[] list = GetPurviewGroupCodes(bo, strUserCode);

            con.Close();
            return list;
        }

        /// <summary>
        /// 获取用户权限信息
        /// </summary>
        /// <param name="strUserCode">用户代码</param>
        /// <returns></returns>
        public TBoPurviewSeries GetUserPurview(string strUserCode)
        {
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // The result merges the user's direct purview rows with the purview rows of every
            // group the user belongs to, adding them in that order.
            TBoPurviewSeries purviews = new TBoPurviewSeries();
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmAccessUserPurview borole = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, null);
            IBmPurviewGroup bogroup = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            // Any failed read along the way closes the connection and returns null, discarding the
            // partly filled series.
            TBrAccessUserPurviewInfoSet userpurviews = ReadUserPurview(borole, strUserCode);
            if (userpurviews == null)
            {
                con.Close();
                return null;
            }

            // Each direct row contributes its code, property type and value through
            // TBoPurviewSeries.Add.
            for (int i = 0; i < userpurviews.Count; i++)
                purviews.Add(userpurviews[i].PurviewCode, userpurviews[i].PropertyType, userpurviews[i].PropertyValue);

            string[] groupids = GetPurviewGroupCodes(bogroup, strUserCode);
            if (groupids == null)
            {
                con.Close();
                return null;
            }

            // One purview read per group. A user in groups G1 and G2 with two and three rows gets
            // five Add calls here, on top of the direct ones.
            for (int i = 0; i < groupids.Length; i++)
            {
                TBrPurviewGroupPurview gp = new TBrPurviewGroupPurview();
                gp.GroupId = groupids[i];
                TBrPurviewGroupPurviewSet grouppurviews = bogroup.ReadPurviewGroupPurview(gp, null, null, null);
                if (grouppurviews == null)
                {
                    con.Close();
                    return null;
                }

                for (int j = 0; j < grouppurviews.Count; j++)
                    purviews.Add(grouppurviews[j].PurviewCode, grouppurviews[j].PropertyType, grouppurviews[j].PropertyValue);
            }

            con.Close();
            return purviews;
        }

        /// <summary>
        /// 更新授权用户授权信息
        /// </summary>
        /// <param name="strUserCode">授权用户代码</param>
        /// <param name="propertytype">授权信息类型</param>
        /// <param name="purviews">授权信息权限代码一维数组集合</param>
        /// <param name="groups">关联授权管理组代码一维数组集合</param>
        /// <param name="units">授权管理单位, Key为授权管理单位代码,Value为授权管理单位类型</param>
        /// <returns></returns>
        public bool UpdateUserPurview(string strUserCode, int propertytype, string[] purviews, string[] groups, Dictionary<string, int> units)
        {
            // Replaces, inside one transaction, a user's direct purviews of one property type, all
            // of the user's group memberships and all of the user's manage units. It then tells
            // the site whether the user ends up holding any purview.
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return false;

            TCoOleDbTransaction trans = con.BeginTransaction();
            IBmAccessUserPurview borole = Parameter.InstanceFactory.CreateIBmAccessUserPurview(con, trans);
            IBmAccessUserManageUnit borolemanage = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, trans);
            IBmPurviewGroup bogroup = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, trans);

            // This delete condition carries both the user code and the property type, whereas the
            // member and manage-unit conditions below carry only the user code.
            TBrAccessUserPurviewInfo cond = new TBrAccessUserPurviewInfo();
            cond.UserCode = strUserCode;
            cond.PropertyType = new CoEnumerateInteger(propertytype);
            if (!borole.DeleteAccessUserPurviewInfo(cond))
            {
                trans.Rollback();
                con.Close();
                return false;
            }
            // The user is removed from every group before being re-added to exactly the groups
            // passed in, so null groups leaves the user in none.
            TBrPurviewGroupMember member = new TBrPurviewGroupMember();
            member.UserCode = strUserCode;
            if (!bogroup.DeletePurviewGroupMember(member))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            // Every manage unit of the user is cleared; null units therefore leaves the user with
            // none.
            TBrAccessUserManageUnit manage = new TBrAccessUserManageUnit();
            manage.UserCode = strUserCode;
            if (!borolemanage.DeleteAccessUserManageUnit(manage))
            {
                trans.Rollback();
                con.Close();
                return false;
            }

            // Each code becomes a direct purview row with the given property type, an empty
            // PropertyValue and a fresh id from GetUniqueId.
            if (purviews != null)
            {
                for (int i = 0; i < purviews.Length; i++)
                {
                    cond = new TBrAccessUserPurviewInfo();
                    cond.UserCode = strUserCode;
                    cond.PurviewCode = purviews[i];
                    cond.PropertyType = new CoEnumerateInteger(propertytype);
                    cond.PropertyValue = "";
                    cond.UniqueNo = TCoStringAffair.GetUniqueId();
                    if (!borole.CreateAccessUserPurviewInfo(cond))
                    {
                        trans.Rollback();
                        con.Close();
                        return false;
                    }
                }
            }

            // One member row is written per entry in groups, using the given group id.
            if (groups != null)
            {
                for (int i = 0; i < groups.Length; i++)
                {
                    member = new TBrPurviewGroupMember();
                    member.UserCode = strUserCode;
                    member.GroupId = groups[i];
                    if (!bogroup.CreatePurviewGroupMember(member))
                    {
                        trans.Rollback();
                        con.Close();
                        return false;
                    }
                }
            }

            // Unit rows are stamped the same way as group manage units: new ManageCode, neither
            // deleted nor failed, current time for both timestamps.
            if (units != null)
            {
                foreach (KeyValuePair<string, int> KeyValue in units)
                {
                    manage = new TBrAccessUserManageUnit();
                    manage.UserCode = strUserCode;
                    manage.UnitCode = KeyValue.Key;
                    manage.UnitType = new CoEnumerateInteger(KeyValue.Value);
                    manage.ManageCode = TCoStringAffair.GetUniqueId();
                    manage.IsDelete = CoBooleanType.False;
                    manage.IsFail = CoBooleanType.False;
                    manage.MakeTime = DateTime.Now;
                    manage.EditTime = DateTime.Now;
                    if (!borolemanage.CreateAccessUserManageUnit(manage))
                    {
                        trans.Rollback();
                        con.Close();
                        return false;
                    }
                }
            }

            if (m_UserOperationSite != null)
            {
                // The check runs after the rewrite. A user who still holds any purview, directly
                // or via a group, is sent with FLAG "0", a user who holds none with FLAG "1", and
                // an Unknown result rolls back the whole rewrite.
                switch (IsPurview(borole, bogroup, strUserCode))
                {
                    case CoBooleanType.True:
                        if (!SaveUserOperationSite(new string[] { strUserCode }, null))
                        {
                            trans.Rollback();
                            con.Close();
                            return false;
                        }
                        break;
                    case CoBooleanType.False:
                        if (!SaveUserOperationSite(null, new string[] { strUserCode }))
                        {
                            trans.Rollback();
                            con.Close();
                            return false;
                        }
                        break;
                    default: { trans.Rollback(); con.Close(); return false; }
                }
            }

            trans.Commit();
            con.Close();
            return true;
        }

        /// <summary>
        /// 更新授权用户授权信息
        /// </summary>
        /// <param name="strUserCode">授权用户代码</param>
        /// <param name="propertytype">授权信息类型</param>
        /// <param name="purviews">授权信息权限代码一维数组集合</param>
        /// <param name="groups">关联授权管理组代码一维数组集合</param>
        /// <returns></returns>
        public bool UpdateUserPurview(string strUserCode, int propertytype, string[] purviews, string[] groups)
        {
            // Same as the five-argument overload with null units, which also clears all of the
            // user's manage units.
            return UpdateUserPurview(strUserCode, propertytype, purviews, groups, null);
        }

        /// <summary>
        /// 获取授权用户和授权用户所属授权组的授权管理单位类型和授权管理单位代码
        /// </summary>
        /// <param name="strUserCode">用户代码</param>
        /// <returns></returns>
        public Hashtable GetUserManageUnit(string strUserCode)
        {
            // Empty user codes are rejected before anything is read.
            strUserCode = TCoStringAffair.TrimString(strUserCode);
            if (strUserCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // Result keyed by "type;code" strings. Each value is a one-entry Hashtable mapping
            // UnitCode to its UnitType object.
            Hashtable manage = new Hashtable();
            TCoOleDbConnection con = Parameter.DatabasePool.CreateConnection();
            if (con == null)
                return null;

            IBmPurviewGroup bogroup = Parameter.InstanceFactory.CreateIBmPurviewGroup(con, null);
            IBmAccessUserManageUnit busermanage = Parameter.InstanceFactory.CreateIBmAccessUserManageUnit(con, null);

            TBrAccessUserManageUnit usermanagecond = new TBrAccessUserManageUnit();
            usermanagecond.UserCode = strUserCode;
            // The user's own units are read first but merged last, so on a clash the entry from
            // the group units is kept; both carry the same code and type anyway.
            TBrAccessUserManageUnitSet usermanages = busermanage.ReadAccessUserManageUnit(usermanagecond, null, null, null);
            if (usermanages == null)
            {
                con.Close();
                return null;
            }

            string[] groupids = GetPurviewGroupCodes(bogroup, strUserCode);
            if (groupids == null)
            {
                con.Close();
                return null;
            }

            // Units of all the user's groups are fetched in one call with the id array; an empty
            // array is passed on as it is when the user belongs to no group.
            TBrPurviewGroupManageUnitSet groupmanages = bogroup.ReadPurviewGroupManageUnit(groupids, null);
            if (groupmanages == null)
            {
                con.Close();
                return null;
            }

            for (int i = 0; i < groupmanages.Count; i++)
            {
                // The key joins the numeric unit type and the unit code. For example, type 2 with
                // code U01 gives "2;U01", so the same code under different types stays as two
                // entries.
                string strKey = groupmanages[i].UnitType.Value.ToString() + ";" + groupmanages[i].UnitCode;
                if (!manage.Contains(strKey))
                {
                    Hashtable unitinfo = new Hashtable();
                    unitinfo.Add(groupmanages[i].UnitCode, groupmanages[i].UnitType);
                    manage.Add(strKey, unitinfo);
                }
            }

            // Same key format for the user's own units; a pair already added from a group is
            // skipped, keeping one entry per type and code.
            for (int i = 0; i < usermanages.Count; i++)
            {
                string strKey = usermanages[i].UnitType.Value.ToString() + ";" + usermanages[i].UnitCode;
                if (!manage.Contains(strKey))
                {
                    Hashtable unitinfo = new Hashtable();
                    unitinfo.Add(usermanages[i].UnitCode, usermanages[i].UnitType);
                    manage.Add(strKey, unitinfo);
                }
            }

            con.Close();
            // The table contains each distinct type and code pair from the user's own units and
            // the units of the user's groups.
            return manage;
        }
    }
}
