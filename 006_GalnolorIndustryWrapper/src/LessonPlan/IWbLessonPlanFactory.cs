/*
 * Declares a factory that creates lesson-plan group and member business objects. Both objects run
 * on the OleDb connection and transaction the caller passes in, so they can join one unit of work.
 */
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.LessonPlanGroup;
using Galnolor.EpsInterface.LessonPlanMember;

namespace Galnolor.IndustryWrapper.LessonPlan
{
    public interface IWbLessonPlanFactory
    {
        IBmLessonPlanGroup CreateIBmLessonPlanGroup(TCoOleDbConnection con, TCoOleDbTransaction trans);
        IBmLessonPlanMember CreateIBmLessonPlanMember(TCoOleDbConnection con, TCoOleDbTransaction trans);
    }
}
