using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TemplateResource
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTemplateResource
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTemplateResource(TBrTemplateResource info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTemplateResourceSet ReadTemplateResource(TBrTemplateResource info, TBrTemplateResourceFields fields, TBrTemplateResourceOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTemplateResourceSet ReadTemplateResource(string[] codes, TBrTemplateResourceFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTemplateResource(TBrTemplateResource info, TBrTemplateResourceFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTemplateResource(TBrTemplateResource info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTemplateResource(string[] codes);
    }

    #region TBrTemplateResource
    /// <summary>
    /// Field names of a template resource. ResourceAddress is stored alongside the title.
    /// </summary>
    public enum BrTemplateResourceField
    {
        ResourceCode,
        ResourceAddress,
        Title,
        /// <summary>
        /// IsDelete and IsFail are separate flags.
        /// </summary>
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
