using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnotesForeExerInfo
{
    /// <summary>
    /// Contract for the KnotesForeExerInfo table: create, paged query, query by codes, update and
    /// delete. Every other contract here follows the same pattern. The two Read overloads differ
    /// only by their first parameter, so callers pick one by passing either a condition object or a
    /// code array.
    /// </summary>
    public interface IBmKnotesForeExerInfo
    {
        /***
         * 创建新的记录集
         * @param TBrKnotesForeExerInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnotesForeExerInfo(TBrKnotesForeExerInfo info);

        /***
         * 查询表记录
         * @param TBrKnotesForeExerInfo info 查询条件
         * @param TBrKnotesForeExerInfoFields fields 输出字段
         * @param TBrKnotesForeExerInfoOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnotesForeExerInfoSet 记录集
         */
        TBrKnotesForeExerInfoSet ReadKnotesForeExerInfo(TBrKnotesForeExerInfo info, TBrKnotesForeExerInfoFields fields, TBrKnotesForeExerInfoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnotesForeExerInfoSet 记录集
         */
        TBrKnotesForeExerInfoSet ReadKnotesForeExerInfo(string[] codes, TBrKnotesForeExerInfoFields fields);

        /***
         * 更新记录信息
         * @param TBrKnotesForeExerInfo info 对象信息
         * @param TBrKnotesForeExerInfoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnotesForeExerInfo(TBrKnotesForeExerInfo info, TBrKnotesForeExerInfoFields fields);

        /***
         * 删除一条记录
         * @param TBrKnotesForeExerInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeExerInfo(TBrKnotesForeExerInfo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeExerInfo(string[] codes);
    }
}
