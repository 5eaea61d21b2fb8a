/*
 * Declares the delegate types the view layer uses for its events: a single upload finishing, a
 * single upload's progress changing, an exception in the view, and an upload task being added.
 * Each delegate takes one arguments object.
 */
using PostTrainingResourceClient.Model;
namespace PostTrainingResourceClient.AppEventHandler
{
    public class ViewDelegateDefine
    {
        //单文件上传完毕后触发
        public delegate void OnSingleFinishedEventHandler(ViewSingleFinishedEventArgs args);
        //单文件上传进度汇报时触发
        public delegate void OnSingleProgressChangedEventHandler(ViewSingleProgressChangedEventArgs args);

        /// <summary>
        /// 视图层发生异常时触发
        /// </summary>
        public delegate void OnViewExceptionAppearEventHandler(ViewExceptionAppearEventArgs args);

        /// <summary>
        /// 上传任务增加时触发
        /// </summary>
        public delegate void OnUploadTaskAddEventHandler(ViewUploadTaskAddEventArgs args);
    } 
}
