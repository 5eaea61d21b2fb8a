/*
 * Declares create, read, update and delete methods for user space-comparison records, with each
 * read and delete offered by record or by string code array.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserSpaceComparison
{
    /// <summary>
    /// IsDelete comes last, after Remark, so it holds the implicit value 10; adding a member before
    /// it would renumber it.
    /// </summary>
    public enum BrUserSpaceComparisonField
    {
        CorrespondID,
        UserCode,
        UserType,
        SpaceType,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        IsDelete
    }
    public interface IBmUserSpaceComparison
    {
        bool CreateUserSpaceComparison(TBrUserSpaceComparison info);
        TBrUserSpaceComparisonSet ReadUserSpaceComparison(TBrUserSpaceComparison info, TBrUserSpaceComparisonFields fields,
            TBrUserSpaceComparisonOrders orders, TCoPageObject page);
        TBrUserSpaceComparisonSet ReadUserSpaceComparison(string[] codes, TBrUserSpaceComparisonFields fields);
        bool UpdateUserSpaceComparison(TBrUserSpaceComparison info, TBrUserSpaceComparisonFields fields);
        bool DeleteUserSpaceComparison(TBrUserSpaceComparison info);
        bool DeleteUserSpaceComparison(string[] codes);
    }
}
