#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceStatistics
{
    /// <summary>
    /// 资源统计表-枚举字段
    /// </summary>
    public enum BrResourceStatisticsField
    {
        /// <summary>
        /// 统计ID
        /// </summary>
        StatisticsId,
        /// <summary>
        /// 资源索引码
        /// </summary>
        ResourceCode,
        /// <summary>
        /// 点击量
        /// </summary>
        ClickCounts,
        /// <summary>
        /// 下载量
        /// </summary>
        DownLoadCounts,
        /// <summary>
        /// 收藏量
        /// </summary>
        FavoriteCounts,
        /// <summary>
        /// 评论量
        /// </summary>
        CommentCounts,
        /// <summary>
        /// 评分平均值
        /// </summary>
        AvgMarks,
    }
}
