/*
 * Lists category field names, including RootCategoryCode, ParentCategoryCode, SubCode and
 * SortOrder; values count from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CategoryInfo
{
    public enum BrCategoryInfoField

    {

        CategoryCode,

        RootCategoryCode,

        ParentCategoryCode,

        SubCode,

        CategoryName,

        CategoryDescribe,

        SortOrder,

        IsDelete,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
