using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessSign
{
    /// <summary>
    /// The integer value of each member follows its position, with SignCode first at zero. The
    /// trailing comma after Remark changes nothing. Any new member should be appended after Remark,
    /// so that values already stored or exchanged for the existing members stay the same. Inserting
    /// a member earlier would shift the value of every member that follows it.
    /// </summary>
    public enum BrWorkAccessSignField
    {
        /// <summary>
        /// 编码      
        /// </summary>
        SignCode,
        /// <summary>
        /// 登录人      
        /// </summary>
        SignMan,
        /// <summary>
        /// 登录账户类型
        /// </summary>
        UnitType,
        /// <summary>
        /// 单位编码        
        /// </summary>
        UnitCode,
        /// <summary>
        /// 登录时间       
        /// </summary>
        SignTime,
        /// <summary>
        /// 伪删除字段      
        /// </summary>
        IsFail,
        /// <summary>
        /// 添加人       
        /// </summary>
        MakeMan,
        /// <summary>
        /// 添加时间      
        /// </summary>
        MakeTime,
        /// <summary>
        /// 编辑人      
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间       
        /// </summary>
        EditTime,
        /// <summary>
        /// 备用字段       
        /// </summary>
        Remark,

    }

    /// <summary>
    /// 应用登录记录表
    /// </summary>
    public interface IBmWorkAccessSign
    {
        /// <summary>
        /// 创建
        /// </summary>
        bool CreateWorkAccessSign(TBrWorkAccessSign info);
        /// <summary>
        /// 读取
        /// </summary>
        TBrWorkAccessSignSet ReadWorkAccessSign(TBrWorkAccessSign info, TBrWorkAccessSignFields fields, TBrWorkAccessSignOrders orders, TCoPageObject page);

        /// <summary>
        ///  根据ID数组批量读取
        /// </summary>
        TBrWorkAccessSignSet ReadWorkAccessSign(string[] codes, TBrWorkAccessSignFields fields);
        /// <summary>
        /// 更新
        /// </summary>
        bool UpdateWorkAccessSign(TBrWorkAccessSign info, TBrWorkAccessSignFields fields);
        /// <summary> 
        /// 删除
        /// </summary>
        bool DeleteWorkAccessSign(TBrWorkAccessSign info);

        /// <summary>
        /// 根据ID数组批量删除
        /// </summary>
        bool DeleteWorkAccessSign(string[] codes);


    }
}
