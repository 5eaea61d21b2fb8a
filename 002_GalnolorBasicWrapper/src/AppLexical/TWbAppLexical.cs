/*
 * Wraps create, update, read and delete of lexica rows in the database, and keeps a static,
 * process-wide pool of lemmas in step with them. Each write runs on a pooled connection inside a
 * transaction, and the pool is changed only after a commit, between BeginWrite and EndWrite. The
 * string overloads trim and check their arguments, build a TBrLexica and hand it to the object
 * overloads. GetLexica and GetLemmaText answer from the pool and fill it from the database through
 * ReadLexicaPoolInfos when a type or lemma is not yet there. Failures return false or null, and
 * ExceptionInfo is set only when an argument is rejected.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Helper.Lexica;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.AppLexical
{
    /// <summary>
    /// 应用字典封装类
    /// </summary>
    public class TWbAppLexical : TWbDatabase
    {
        #region 定义

        /// <summary>
        /// One pool shared by every instance in the process, holding lemmas by type, sort and code;
        /// all instances see the same cached texts.
        /// </summary>
        private static TWbAppLexicalPool m_Pool;

        /// <summary>
        /// Types that GetLexica has read whole from the database; a lemma that GetLemmaText or
        /// Create puts in the pool does not make its type whole.
        /// </summary>
        private static ConcurrentDictionary<CoEnumerateInteger, bool> m_LoadedTypes;

        #endregion

        #region 构造函数

        /// <summary>
        /// Runs once before any member is used, so m_Pool and m_LoadedTypes are never null inside
        /// the instance methods.
        /// </summary>
        static TWbAppLexical()
        {
            m_Pool = new TWbAppLexicalPool();
            m_LoadedTypes = new ConcurrentDictionary<CoEnumerateInteger, bool>();
        }

        /// <summary>
        /// The parameter supplies the DatabasePool and InstanceFactory that every method below uses
        /// to open connections and build helpers.
        /// </summary>
        public TWbAppLexical(IWbBusinessParameter parameter) :
            base(parameter)
        {
        }

        #endregion

        #region 操作函数组

        /// <summary>
        /// Reads the rows the helper matches for info, with no field list, order or page, and adds
        /// each one to the pool. It returns false if no connection opens or ReadLexica returns
        /// null. An empty set still returns true and adds nothing. Both callers hold BeginWrite
        /// around it.
        /// </summary>
        private bool ReadLexicaPoolInfos(TBrLexica info)
        {
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return false;
            // A null transaction is passed, so this read runs outside any transaction.
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, null);
            TBrLexicaSet mySet = myHelper.ReadLexica(info, null, null, null);
            if (mySet == null)
            {
                myConn.Close();
                return false;
            }
            // Each row is added under its own type, sort and code, so one read filtered only by
            // type can fill many sorts at once.
            for (int n = 0; n < mySet.Count; n++)
            {
                m_Pool.AddLemma(mySet[n].LexicaType, mySet[n].LemmaSort, mySet[n].LemmaCode, mySet[n].LemmaText);
            }
            myConn.Close();
            return true;
        }

        #endregion

        #region 操作函数组

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="info">信息对象</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Create(TBrLexica info)
        {
            // A null info sets ExceptionInfo, but a missing connection just returns false and
            // leaves ExceptionInfo as it was.
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return false;
            // The insert runs in a transaction, so a failed CreateLexica is rolled back before
            // returning false.
            TCoOleDbTransaction myTran = myConn.BeginTransaction();
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, myTran);
            if (!myHelper.CreateLexica(info))
            {
                myTran.Rollback();
                myConn.Close();
                return false;
            }
            // The pool is touched only after the commit, so a failed insert never leaves a cached
            // lemma that the database lacks.
            myTran.Commit();
            myConn.Close();
            // Every pool change and lookup in this class except Reset sits inside this BeginWrite
            // and EndWrite pair.
            BeginWrite();
            m_Pool.AddLemma(info.LexicaType, info.LemmaSort, info.LemmaCode, info.LemmaText);
            EndWrite();
            return true;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info">信息对象</param>
        /// <param name="fields">字段集合</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Update(TBrLexica info, TBrLexicaFields fields)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return false;
            TCoOleDbTransaction myTran = myConn.BeginTransaction();
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, myTran);
            // fields chooses the columns that are written; the string overload passes only
            // LemmaState and LemmaText.
            if (!myHelper.UpdateLexica(info, fields))
            {
                myTran.Rollback();
                myConn.Close();
                return false;
            }
            myTran.Commit();
            myConn.Close();
            BeginWrite();
            // Unlike AddLemma in Create, ModifyLemma also receives LemmaState, so the cached state
            // follows the update.
            m_Pool.ModifyLemma(info.LexicaType, info.LemmaSort, info.LemmaCode, info.LemmaState, info.LemmaText);
            EndWrite();
            return true;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="info">信息对象</param>
        /// <param name="fields">字段集合</param>
        /// <param name="orders">排序集合</param>
        /// <param name="page">页对象</param>
        /// <returns>数据集合</returns>
        public TBrLexicaSet Read(
            TBrLexica info,
            TBrLexicaFields fields,
            TBrLexicaOrders orders,
            TCoPageObject page)
        {
            // Goes straight to the database and neither reads nor changes the pool, so its rows
            // reflect the table even for types that are cached.
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return null;
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, null);
            TBrLexicaSet mySet = myHelper.ReadLexica(info, fields, orders, page);
            myConn.Close();
            return mySet;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info">信息对象</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Delete(TBrLexica info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return false;
            TCoOleDbTransaction myTran = myConn.BeginTransaction();
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, myTran);
            // The matching rows are read first, inside the same transaction, so the exact type,
            // sort and code of each deleted row is known for pool eviction after the commit. A
            // null set rolls back before anything is deleted.
            TBrLexicaSet mySet = myHelper.ReadLexica(info, null, null, null);
            if (mySet == null)
            {
                myTran.Rollback();
                myConn.Close();
                return false;
            }
            if (!myHelper.DeleteLexica(info))
            {
                myTran.Rollback();
                myConn.Close();
                return false;
            }
            myTran.Commit();
            myConn.Close();
            BeginWrite();
            // Each row that was read is evicted. If the read matched nothing, the pool stays as it
            // was and the method still returns true.
            for (int n = 0; n < mySet.Count; n++)
            {
                m_Pool.RemoveLemma(mySet[n].LexicaType, mySet[n].LemmaSort, mySet[n].LemmaCode);
            }
            EndWrite();
            return true;
        }

        #endregion

        #region 服务函数组

        /// <summary>
        /// 创建应用词
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="strSort">分类</param>
        /// <param name="strCode">词条</param>
        /// <param name="state">状态</param>
        /// <param name="strText">摘要</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Create(
            CoEnumerateInteger type,
            string strSort,
            string strCode,
            CoEnumerateInteger state,
            string strText)
        {
            // Trimming before the check makes whitespace-only values count as empty. For example,
            // a sort of "  " becomes "" and fails with ArgumentException.
            strSort = TCoStringAffair.TrimString(strSort);
            strCode = TCoStringAffair.TrimString(strCode);
            strText = TCoStringAffair.TrimString(strText);
            if (type == CoEnumerateInteger.Unknown ||
                strSort.Length == 0 ||
                strCode.Length == 0 ||
                strText.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            TBrLexica info = new TBrLexica();
            info.LemmaCode = strCode;
            info.LemmaSort = strSort;
            info.LemmaState = state;
            info.LemmaText = strText;
            info.LexicaType = type;
            // A new unique number is drawn on each call, while the pool keys the lemma only by
            // type, sort and code.
            info.UniqueNo = TCoStringAffair.GetUniqueId();
            return Create(info);
        }

        /// <summary>
        /// 修改应用词
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="strSort">分类</param>
        /// <param name="strCode">词条</param>
        /// <param name="state">状态</param>
        /// <param name="strText">摘要</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Update(
            CoEnumerateInteger type,
            string strSort,
            string strCode,
            CoEnumerateInteger state,
            string strText)
        {
            strSort = TCoStringAffair.TrimString(strSort);
            strCode = TCoStringAffair.TrimString(strCode);
            strText = TCoStringAffair.TrimString(strText);
            if (type == CoEnumerateInteger.Unknown ||
                strSort.Length == 0 ||
                strCode.Length == 0 ||
                strText.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            TBrLexica info = new TBrLexica();
            info.LemmaCode = strCode;
            info.LemmaSort = strSort;
            info.LemmaState = state;
            info.LemmaText = strText;
            info.LexicaType = type;
            // Only the state and text columns are listed. Type, sort and code are set on info but
            // are not among the fields written.
            TBrLexicaFields fields = new TBrLexicaFields();
            fields.Add(BrLexicaField.LemmaState);
            fields.Add(BrLexicaField.LemmaText);
            return Update(info, fields);
        }

        /// <summary>
        /// 删除应用词
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="strSort">分类</param>
        /// <param name="strCode">词条</param>
        /// <returns>如果函数成功则返回真，否则为假</returns>
        public bool Delete(
            CoEnumerateInteger type,
            string strSort,
            string strCode)
        {
            strSort = TCoStringAffair.TrimString(strSort);
            strCode = TCoStringAffair.TrimString(strCode);
            if (type == CoEnumerateInteger.Unknown ||
                strSort.Length == 0 ||
                strCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            // State and text are left unset here, and only type, sort and code reach Delete.
            // Delete reads the matching rows and then removes them.
            TBrLexica info = new TBrLexica();
            info.LemmaCode = strCode;
            info.LemmaSort = strSort;
            info.LexicaType = type;
            return Delete(info);
        }

        /// <summary>
        /// 查询应用词
        /// </summary>
        /// <param name="type">类型</param>
        /// <returns>词条与摘要的字典，失败时为空</returns>
        public Dictionary<string, string> GetLexica(
            CoEnumerateInteger type)
        {
            // An Unknown type is rejected before the lock is taken, so no EndWrite is needed on
            // this path.
            if (type == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            Dictionary<string, string> infos = new Dictionary<string, string>();
            // The read lock of BeginWrite is held across the cache check, the database fill and
            // the copy, so another caller cannot fill or change the same type between the
            // loaded-type check and the read.
            BeginWrite();
            string[] strSorts = m_Pool.GetLemmaSorts(type);
            // The first call for a type loads the whole type from the database in one read; the
            // lemmas already cached are kept, since the pool skips a code it holds.
            if (!m_LoadedTypes.ContainsKey(type))
            {
                TBrLexica info = new TBrLexica();
                info.LexicaType = type;
                // On a failed read the type is not marked as loaded, so the next call tries the
                // whole load again.
                if (!ReadLexicaPoolInfos(info))
                {
                    EndWrite();
                    return null;
                }
                m_LoadedTypes[type] = true;
                // The sorts are fetched again after the fill, because the list taken before the
                // load lacks any sorts it added.
                strSorts = m_Pool.GetLemmaSorts(type);
            }
            foreach (string strSort in strSorts)
            {
                string[] strCodes = m_Pool.GetLemmaCodes(type, strSort);
                foreach (string strCode in strCodes)
                {
                    // Codes from different sorts share one dictionary; a code found under two
                    // sorts keeps the text of the later sort.
                    infos[strCode] = m_Pool.GetLemmaText(type, strSort, strCode);
                }
            }
            EndWrite();
            return infos;
        }

        /// <summary>
        /// 获取应用词文本
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="strSort">分类</param>
        /// <param name="strCode">词条</param>
        /// <returns>应用词文本，失败时为空</returns>
        public string GetLemmaText(CoEnumerateInteger type, string strSort, string strCode)
        {
            strSort = TCoStringAffair.TrimString(strSort);
            strCode = TCoStringAffair.TrimString(strCode);
            if (type == CoEnumerateInteger.Unknown ||
                strSort.Length == 0 ||
                strCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            BeginWrite();
            // On a cache miss, only this one lemma is read, filtered by type, sort and code. The
            // type is not marked as loaded, so a later GetLexica still loads the whole type.
            if (!m_Pool.IsExsitsLemma(type, strSort, strCode))
            {
                TBrLexica info = new TBrLexica();
                info.LexicaType = type;
                info.LemmaSort = strSort;
                info.LemmaCode = strCode;
                if (!ReadLexicaPoolInfos(info))
                {
                    EndWrite();
                    return null;
                }
            }
            // The pool is asked even when the database had no such row. What comes back for an
            // absent lemma then depends on m_Pool.GetLemmaText, not on this method.
            string strText = m_Pool.GetLemmaText(type, strSort, strCode);
            EndWrite();
            return strText;
        }

        /// <summary>
        /// Rebuilds the pool from the database through the helper, and closes the connection; the
        /// pool is not guarded by BeginWrite.
        /// </summary>
        public bool Reset()
        {
            TCoOleDbConnection myConn = Parameter.DatabasePool.CreateConnection();
            if (myConn == null)
                return false;
            IBmLexica myHelper = Parameter.InstanceFactory.CreateIBmLexica(myConn, null);
            // m_LoadedTypes is not changed here, so types marked as loaded stay marked after the
            // pool is rebuilt.
            bool bResult = m_Pool.Reset(myHelper);
            // The connection is closed once m_Pool.Reset returns, whether it returned true or
            // false.
            myConn.Close();
            return bResult;
        }

        #endregion
    }
}
