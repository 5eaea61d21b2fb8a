/*
 * Wraps creating, reading, updating and deleting comment records around a pooled OLE DB
 * connection. Each public method gets a connection from the parameter's DatabasePool and asks the
 * parameter's CommentFactory for an IBmCommentInfo bound to that connection. It makes its call on
 * that object and closes the connection before returning. Create, Update and Delete run their call
 * inside a transaction, which is committed on success and rolled back on failure; the reads pass a
 * null transaction. Bad arguments set ExceptionInfo and return false or null without opening a
 * connection.
 */
using System;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.CommentInfo;
using Galnolor.EpsInterface.Wrapper;



namespace Galnolor.BasicWrapper.Comment
{
    public class TWbComment : TWbDatabase
    {
        /// <summary>
        /// Holds the same object that is passed to the base constructor, typed as
        /// IWbCommentParameter so the methods can reach DatabasePool and CommentFactory.
        /// </summary>
        private IWbCommentParameter m_Parameter;

        public TWbComment(IWbCommentParameter parameter)
            : base(parameter)
        {
            m_Parameter = parameter;
        }

        /// <summary>
        /// 公开方法：创建评论。
        /// </summary>
        /// <param name="info">评论信息。</param>
        public Boolean Create(TBrCommentInfo info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // A null connection returns false without setting ExceptionInfo in this method, unlike
            // the null-argument case above.
            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return false;

            // The transaction is opened before the factory call so that the IBmCommentInfo is
            // built with it and writes inside it.
            TCoOleDbTransaction affairIn = cnnIn1.BeginTransaction();

            /* 创建评论 */
            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, affairIn);
            if (!mark.CreateCommentInfo(info))
            {
                // Rollback runs before Close so the transaction is undone while its connection is
                // still open.
                affairIn.Rollback();
                cnnIn1.Close();
                return false;
            }

            // Commit must come before Close; otherwise the insert is not kept.
            affairIn.Commit();
            cnnIn1.Close();

            return true;
        }

        /// <summary>
        /// 公开方法：获取单个评论信息。
        /// </summary>
        /// <param name="strCommentId">评论标识</param>
        public TBrCommentInfo Read(string strCommentId)
        {
            // The id is passed through TrimString before the length test, and the same value is
            // used as the lookup key, so a rejected id never reaches the database.
            strCommentId = TCoStringAffair.TrimString(strCommentId);
            if (strCommentId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return null;

            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, null);
            // Builds a condition object with CommentId set and uses the conditional read with null
            // fields, orders and page; only the first row found is returned.
            TBrCommentInfo info = new TBrCommentInfo();
            info.CommentId = strCommentId;
            TBrCommentInfoSet infos = mark.ReadCommentInfo(info, null, null, null);
            cnnIn1.Close();

            // A failed read (null set) and a comment that was not found (empty set) both come back
            // as null.
            if (infos == null || infos.Count == 0)
                return null;

            return infos[0];
        }

        /// <summary>
        /// 公开方法：读取评论信息数据集。
        /// </summary>
        /// <param name="commendIds">评论标识的数组</param>
        /// <param name="fields">评论信息的字段范围。</param>
        public TBrCommentInfoSet Read(string[] commendIds, TBrCommentInfoFields fields)
        {
            if (commendIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // If no ids are left after RegulateCodes, an empty set is returned rather than null,
            // and no connection is opened.
            string[] strCodes = RegulateCodes(commendIds);
            if (strCodes.Length == 0)
                return new TBrCommentInfoSet();

            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return null;

            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, null);
            TBrCommentInfoSet infos = mark.ReadCommentInfo(strCodes, fields);
            cnnIn1.Close();

            return infos;
        }

        /// <summary>
        /// 公开方法：获取一定条件和分页限制的评论信息数据集。
        /// </summary>
        /// <param name="info">评论信息条件。</param>
        /// <param name="fields">评论信息的字段范围。</param>
        /// <param name="orders">评论信息的排序方式。</param>
        /// <param name="page">分页信息。</param>
        public TBrCommentInfoSet Read(TBrCommentInfo info, TBrCommentInfoFields fields,
            TBrCommentInfoOrders orders, TCoPageObject page)
        {
            // This overload makes no argument checks; info, fields, orders and page go to
            // ReadCommentInfo as given.
            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return null;

            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, null);
            TBrCommentInfoSet infos = mark.ReadCommentInfo(info, fields, orders, page);
            cnnIn1.Close();

            return infos;
        }

        /// <summary>
        /// 公开方法：修改评论信息。
        /// </summary>
        /// <param name="info">评论信息。</param>
        /// <param name="fields">评论名称字段范围。</param>
        public Boolean Update(TBrCommentInfo info, TBrCommentInfoFields fields)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return false;

            // The change is made inside this transaction, so a false result from UpdateCommentInfo
            // rolls back whatever it wrote.
            TCoOleDbTransaction affairIn = cnnIn1.BeginTransaction();

            /* 修改评论 */
            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, affairIn);
            if (!mark.UpdateCommentInfo(info, fields))
            {
                affairIn.Rollback();
                cnnIn1.Close();
                return false;
            }

            affairIn.Commit();
            cnnIn1.Close();

            return true;
        }

        /// <summary>
        /// 公开方法：根据评论标识删除评论信息。
        /// </summary>
        /// <param name="strCommentId">评论标识。</param>
        public Boolean Delete(string strCommentId)
        {
            strCommentId = TCoStringAffair.TrimString(strCommentId);
            if (strCommentId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            // Wraps the single id in a one-element array so that single and batch deletes share
            // one transactional path.
            return Delete(new string[] { strCommentId });
        }

        /// <summary>
        /// 公开方法：根据评论标识删除评论信息。
        /// </summary>
        /// <param name="commentIds">评论标识的数组。</param>
        public Boolean Delete(string[] commentIds)
        {
            if (commentIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] strCodes = RegulateCodes(commentIds);
            // Unlike the array Read, an id list that regulates to nothing returns false here, and
            // ExceptionInfo is not set.
            if (strCodes.Length == 0)
                return false;

            TCoOleDbConnection cnnIn1 = m_Parameter.DatabasePool.CreateConnection();
            if (cnnIn1 == null)
                return false;

            TCoOleDbTransaction affairIn = cnnIn1.BeginTransaction();
            IBmCommentInfo mark = m_Parameter.CommentFactory.CreateIBmCommentInfo(cnnIn1, affairIn);
            // All ids go to DeleteCommentInfo in one call under one transaction, so a failure
            // rolls back every deletion made through it.
            if (!mark.DeleteCommentInfo(strCodes))
            {
                affairIn.Rollback();
                cnnIn1.Close();
                return false;
            }

            affairIn.Commit();
            cnnIn1.Close();

            return true;
        }

    }
}
