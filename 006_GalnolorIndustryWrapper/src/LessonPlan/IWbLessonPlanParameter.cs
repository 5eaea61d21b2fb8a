/*
 * Extends the business parameter contract with access to the lesson-plan factory.
 */
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.LessonPlan
{
    public interface IWbLessonPlanParameter : IWbBusinessParameter
    {
        IWbLessonPlanFactory LessonPlanFactory { get; }
    }
}
