/*
 * Whether a student record entry is a reward or a punishment.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbRewardPunishmentCategory
    {
         Unknown = -1  ,//枚举：unknown
         Reward = 0  ,//枚举：奖励
         Punishment = 1  ,//枚举：处罚
    }
}
