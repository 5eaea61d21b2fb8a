using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseStopLesson
{
    /// <summary>
    /// <b>功能：</b>调停 接口
    /// </summary>
    public interface IBmCourseStopLesson
    {
        /// <summary>
        /// <b>功能：</b>创建调停 接口
        /// </summary>
        /// <param name="info">调停实体类</param>
        bool CreateCourseStopLesson(TBrCourseStopLesson info);

        /// <summary>
        /// <b>功能：</b>查询调停 接口
        /// </summary>
        /// <param name="info">调停实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrCourseStopLessonSet ReadCourseStopLesson(TBrCourseStopLesson info, TBrCourseStopLessonFields fields, TBrCourseStopLessonOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询调停 接口
        /// </summary>
        TBrCourseStopLessonSet ReadCourseStopLesson(string[] codes, TBrCourseStopLessonFields fields);

        /// <summary>
        /// <b>功能：</b>更新调停 接口
        /// </summary>
        /// <param name="info">调停实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateCourseStopLesson(TBrCourseStopLesson info, TBrCourseStopLessonFields fields);

        /// <summary>
        /// <b>功能：</b>删除调停 接口
        /// </summary>
        /// <param name="info">调停实体类</param>
        bool DeleteCourseStopLesson(TBrCourseStopLesson info);

        /// <summary>
        /// <b>功能：</b>批量删除调停 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteCourseStopLesson(string[] codes);
    }
}
