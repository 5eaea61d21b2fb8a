/*
 * Lists Cbr class video field names, among them SchoolYearCode, SchoolTermCode, TeacherCode and
 * ClassVideoType; values start at 0.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CbrClassVideo
{
    public enum BrCbrClassVideoField

    {

        ClassVideoCode,

        SchoolYearCode,

        SchoolTermCode,

        TeacherCode,

        ClassCode,

        ClassVideoType,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
