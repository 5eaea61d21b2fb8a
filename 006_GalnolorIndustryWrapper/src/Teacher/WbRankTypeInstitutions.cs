/*
 * Staff categories under the public-institution rank system, numbered from 0 for management
 * personnel; Unknown is -1.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbRankTypeInstitutions
    {
         Unknown = -1  ,//枚举：unknown
         ManagementPersonnel = 0  ,//枚举：管理人员
         ProfessionalTechnologyPersonnel = 1  ,//枚举：专业技术人员
         ThoseLogisticsPersonnel = 2  ,//枚举：工勤人员
    }
}
