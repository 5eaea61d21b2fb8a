/*
 * Extends the business parameter contract with access to the lessons factory.
 */
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.Lessons
{
    public interface IWbLessonsParameter : IWbBusinessParameter
    {
        IWbLessonsFactory LessonsFactory { get; }
    }
}
