using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
    /// <summary>
    /// <b>功能：</b>课堂教学_听评课登记 接口
    /// </summary>
    public interface IBmCourseResearchStaffLecture
    {
        /// <summary>
        /// <b>功能：</b>创建课堂教学_听评课登记 接口
        /// </summary>
        /// <param name="info">课堂教学_听评课登记实体类</param>
        bool CreateCourseResearchStaffLecture(TBrCourseResearchStaffLecture info);

        /// <summary>
        /// <b>功能：</b>查询课堂教学_听评课登记 接口
        /// </summary>
        /// <param name="info">课堂教学_听评课登记实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrCourseResearchStaffLectureSet ReadCourseResearchStaffLecture(TBrCourseResearchStaffLecture info, TBrCourseResearchStaffLectureFields fields, TBrCourseResearchStaffLectureOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询课堂教学_听评课登记 接口
        /// </summary>
        TBrCourseResearchStaffLectureSet ReadCourseResearchStaffLecture(string[] codes, TBrCourseResearchStaffLectureFields fields);

        /// <summary>
        /// <b>功能：</b>更新课堂教学_听评课登记 接口
        /// </summary>
        /// <param name="info">课堂教学_听评课登记实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateCourseResearchStaffLecture(TBrCourseResearchStaffLecture info, TBrCourseResearchStaffLectureFields fields);

        /// <summary>
        /// <b>功能：</b>删除课堂教学_听评课登记 接口
        /// </summary>
        /// <param name="info">课堂教学_听评课登记实体类</param>
        bool DeleteCourseResearchStaffLecture(TBrCourseResearchStaffLecture info);

        /// <summary>
        /// <b>功能：</b>批量删除课堂教学_听评课登记 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteCourseResearchStaffLecture(string[] codes);
    }
}
