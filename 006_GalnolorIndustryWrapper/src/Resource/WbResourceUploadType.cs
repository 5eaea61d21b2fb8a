/*
 * Kinds of resource upload; lesson-preparation upload is the only kind besides Unknown.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    public enum WbResourceUploadType
    {
         Unknown = -1  ,//枚举：unknown
         TeacherLesson = 0  ,//枚举：备课资源上传
    }
}
