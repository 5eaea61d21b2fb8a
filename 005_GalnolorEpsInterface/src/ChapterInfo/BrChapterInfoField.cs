/*
 * Lists chapter field names, among them TeachingMaterialCode, RootChapterCode, ParentCharpterCode,
 * ChapterCode and SortOrder; values count from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ChapterInfo
{
    public enum BrChapterInfoField

    {

        ChapterId,

        TeachingMaterialCode,

        RootChapterCode,

        ParentCharpterCode,

        ChapterCode,

        ChapterName,

        ChapterContent,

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
