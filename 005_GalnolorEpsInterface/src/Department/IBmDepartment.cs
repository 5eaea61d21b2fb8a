using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Department
{
    /// <summary>
    /// <b>功能：</b>部门接口
    /// </summary>
    public interface IBmDepartment
    {
        #region 部门单位表

        /// <summary>
        /// <b>功能：</b>创建部门单位
        /// </summary>
        /// <param name="info">部门单位实体类</param>
        bool CreateDepartmentInfo(TBrDepartmentInfo info);

        /// <summary>
        /// <b>功能：</b>查询部门单位
        /// </summary>
        /// <param name="info">部门单位实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDepartmentInfoSet ReadDepartmentInfo(TBrDepartmentInfo info, TBrDepartmentInfoFields fields, TBrDepartmentInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询部门单位
        /// </summary>
        TBrDepartmentInfoSet ReadDepartmentInfo(string[] codes, TBrDepartmentInfoFields fields);

        /// <summary>
        /// <b>功能：</b>更新部门单位
        /// </summary>
        /// <param name="info">部门单位实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDepartmentInfo(TBrDepartmentInfo info, TBrDepartmentInfoFields fields);

        /// <summary>
        /// <b>功能：</b>删除部门单位
        /// </summary>
        /// <param name="info">部门单位实体类</param>
        bool DeleteDepartmentInfo(TBrDepartmentInfo info);

        /// <summary>
        /// <b>功能：</b>批量删除部门单位
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDepartmentInfo(string[] codes);
        #endregion

        #region 部门成员表

        /// <summary>
        /// <b>功能：</b>创建部门成员
        /// </summary>
        /// <param name="info">部门成员实体类</param>
        bool CreateDepartmentMember(TBrDepartmentMember info);

        /// <summary>
        /// <b>功能：</b>查询部门成员
        /// </summary>
        /// <param name="info">部门成员实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDepartmentMemberSet ReadDepartmentMember(TBrDepartmentMember info, TBrDepartmentMemberFields fields, TBrDepartmentMemberOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询部门成员
        /// </summary>
        TBrDepartmentMemberSet ReadDepartmentMember(string[] codes, TBrDepartmentMemberFields fields);

        /// <summary>
        /// <b>功能：</b>更新部门成员
        /// </summary>
        /// <param name="info">部门成员实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDepartmentMember(TBrDepartmentMember info, TBrDepartmentMemberFields fields);

        /// <summary>
        /// <b>功能：</b>删除部门成员
        /// </summary>
        /// <param name="info">部门成员实体类</param>
        bool DeleteDepartmentMember(TBrDepartmentMember info);

        /// <summary>
        /// <b>功能：</b>批量删除部门成员
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDepartmentMember(string[] codes);
        #endregion
    }
}
