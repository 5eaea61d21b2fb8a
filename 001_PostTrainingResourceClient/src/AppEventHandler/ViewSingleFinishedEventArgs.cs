using PostTrainingResourceClient.Model;

namespace PostTrainingResourceClient.AppEventHandler
{
    /// <summary>
    /// 查看类型页面完成关闭事件(视频/图片/...)
    /// </summary>
    public class ViewSingleFinishedEventArgs
    {
        /// <summary>
        /// 操作结果传递的文件数据
        /// </summary>
        public TLocalFileInfo File { set; get; }
       
    }
}
