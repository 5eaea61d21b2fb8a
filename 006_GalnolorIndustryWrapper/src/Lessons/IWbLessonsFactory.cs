/*
 * Declares a factory that creates teacher-lesson business objects on the caller's connection and
 * transaction.
 */
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.TeacherLessons;

namespace Galnolor.IndustryWrapper.Lessons
{
    public interface IWbLessonsFactory
    {
        IBmTeacherLessons CreateIBmTeacherLessons(TCoOleDbConnection con, TCoOleDbTransaction trans);
    }
}
