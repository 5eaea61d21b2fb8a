/*
 * Integer codes for the current module: -1 for No, and 1 through 6 for the named modules.
 */
using System;

namespace PostTrainingResourceClient.Enum
{
    /// <summary>
    /// 当前模块标志
    /// </summary>
    public enum ModuleEnum
    {
        No = -1,
        Home = 1,
        School = 2,
        SchoolApplyChange = 3,
        Feedback = 4,
        Notice = 5,
        Dynamics = 6,
    }
}
