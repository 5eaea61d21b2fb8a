namespace Galnolor.IndustryWrapper.TeachResearchStaff
{
    /// <summary>
    /// Ranges a staff member may manage, numbered from subject 0 to school 3.
    /// </summary>
    public enum WbManagementScopeLevel
    {
        Unknown = -1  ,//枚举：unknown
        Subject = 0  ,//枚举：学科
        Term = 1  ,//枚举：学段
        Grade = 2  ,//枚举：年级
        School = 3  ,//枚举：学校
    }
}
