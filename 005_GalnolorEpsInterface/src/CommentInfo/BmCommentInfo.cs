/*
 * Declares the comment info member enum and the interface for comment create, read, update and
 * delete calls, leaving all behavior to implementers.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CommentInfo
{
    public enum BrCommentInfoField
    {
        /// <summary>
        /// There are twenty-two values, 0 to 21, including AuditStatus 9, AuditTime 10, AuditorCode
        /// 11, SchoolCode 15 and Remark 21.
        /// </summary>
        CommentId = 0, SourceId = 1, SourceType = 2, CommentTitle = 3, CommentContent = 4, CommentMark = 5, CommentLevel = 6, CommentUserCode = 7, CommentDate = 8, AuditStatus = 9, AuditTime = 10, AuditorCode = 11, SubjectCode = 12, TermCode = 13, SchoolYearCode = 14, SchoolCode = 15, IsFail = 16, MakeMan = 17, MakeTime = 18, EditMan = 19, EditTime = 20, Remark = 21 
    }

    public interface IBmCommentInfo
    {
        bool CreateCommentInfo(TBrCommentInfo info);
        TBrCommentInfoSet ReadCommentInfo(TBrCommentInfo info, TBrCommentInfoFields fields, TBrCommentInfoOrders orders, TCoPageObject page);
        TBrCommentInfoSet ReadCommentInfo(string[] codes, TBrCommentInfoFields fields);
        bool UpdateCommentInfo(TBrCommentInfo info, TBrCommentInfoFields fields);
        bool DeleteCommentInfo(TBrCommentInfo info);
        /// <summary>
        /// Deletes in bulk by string codes and returns bool.
        /// </summary>
        bool DeleteCommentInfo(string[] codes);
    }

}
