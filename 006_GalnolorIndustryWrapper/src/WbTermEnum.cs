namespace Galnolor.IndustryWrapper
{
    /// <summary>
    /// Values climb by stage from 0 to 3, so comparisons by number follow school order; Unknown is
    /// -1 for a missing stage.
    /// </summary>
    public enum WbTermEnum
    {
        Unknown = -1,   //枚举：null
        PreSchool = 0,  //枚举：学前教育
        PrimarySchool = 1,  //枚举：小学
        JuniorMiddleSchool = 2,   //枚举：初中
        MiddleSchool = 3    //枚举：高中
    }
}
