/*
 * Declares create, read, update and delete operations for TBrScorExamClass records, reading into a
 * TBrScorExamClassSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamClass
{
    public interface IBmScorExamClass
    {
        bool CreateScorExamClass(TBrScorExamClass info);

        /// <summary>
        /// Record-based read that also takes orders and a TCoPageObject.
        /// </summary>
        TBrScorExamClassSet ReadScorExamClass(TBrScorExamClass info, TBrScorExamClassFields fields, TBrScorExamClassOrders orders, TCoPageObject page);

        TBrScorExamClassSet ReadScorExamClass(string[] codes, TBrScorExamClassFields fields);

        bool UpdateScorExamClass(TBrScorExamClass info, TBrScorExamClassFields fields);

        bool DeleteScorExamClass(TBrScorExamClass info);

        bool DeleteScorExamClass(string[] codes);
    }
}
