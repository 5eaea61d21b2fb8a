using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigTeacherHandbook
{
    /// <summary>
    /// <b>功能：</b>数字校园班主任手册 接口
    /// </summary>
    public interface IBmDigTeacherHandbook
    {
        /// <summary>
        /// <b>功能：</b>创建数字校园班主任手册 接口
        /// </summary>
        /// <param name="info">数字校园班主任手册实体类</param>
        bool CreateDigTeacherHandbook(TBrDigTeacherHandbook info);

        /// <summary>
        /// <b>功能：</b>查询数字校园班主任手册 接口
        /// </summary>
        /// <param name="info">数字校园班主任手册实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDigTeacherHandbookSet ReadDigTeacherHandbook(TBrDigTeacherHandbook info, TBrDigTeacherHandbookFields fields, TBrDigTeacherHandbookOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询数字校园班主任手册 接口
        /// </summary>
        TBrDigTeacherHandbookSet ReadDigTeacherHandbook(string[] codes, TBrDigTeacherHandbookFields fields);

        /// <summary>
        /// <b>功能：</b>更新数字校园班主任手册 接口
        /// </summary>
        /// <param name="info">数字校园班主任手册实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDigTeacherHandbook(TBrDigTeacherHandbook info, TBrDigTeacherHandbookFields fields);

        /// <summary>
        /// <b>功能：</b>删除数字校园班主任手册 接口
        /// </summary>
        /// <param name="info">数字校园班主任手册实体类</param>
        bool DeleteDigTeacherHandbook(TBrDigTeacherHandbook info);

        /// <summary>
        /// <b>功能：</b>批量删除数字校园班主任手册 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDigTeacherHandbook(string[] codes);
    }
}
