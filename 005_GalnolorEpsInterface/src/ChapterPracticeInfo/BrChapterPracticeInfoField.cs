/*
 * Lists chapter practice field names, among them CourseCode, MaterialCode and ChapterCode; values
 * start at 0.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ChapterPracticeInfo
{
    public enum BrChapterPracticeInfoField

    {

        PracticeCode,

        CourseCode,

        MaterialCode,

        ChapterCode,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
