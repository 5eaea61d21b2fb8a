/*
 * Extends the business parameter contract so callers can reach the school-resource factory.
 */
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public  interface IWbResourceSchoolParameter:IWbBusinessParameter
    {
        IWbResourceSchoolFactory ResourceSchoolFactory { get;}
    }
}
