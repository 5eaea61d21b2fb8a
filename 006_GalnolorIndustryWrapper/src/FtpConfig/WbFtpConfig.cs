/*
 * Kinds of FTP configuration; Unknown (-1) is the value for no kind chosen.
 */
namespace Galnolor.IndustryWrapper.FtpConfig
{
    public enum WbFtpConfig
    {
        Unknown = -1,  //枚举：null
        EducationalVideo = 0,  //枚举：教育视频
        FileViewOnline = 1,  //枚举：文件在线浏览
        TeacherLesson = 2  //枚举：备课
    }
}
