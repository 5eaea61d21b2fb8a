namespace Galnolor.EpsBasic.Common
{
    /// <summary>
    /// 服务文件类型
    /// </summary>
    public enum EpsFileServiceType
    {
        /// <summary>
        /// -1 means not set. These values line up one to one with EpsFileType below, so a value can
        /// be carried from one enum to the other by number.
        /// </summary>
        Unknown = -1,   //未知
        
        //应用层
        Appendix = 0,   //教学资源附件服务
        //系统层
        RegionVideo = 1,    //区级视频流服务
        SchoolVideo = 2,    //校级视频流服务
    }

    /// <summary>
    /// 文件类型
    /// </summary>
    public enum EpsFileType
    {
        Unknown = -1,   //未知
        //以下是具体的文件类型
        
        //应用层
        Appendix = 0,   //教学资源附件服务

        //系统层
        RegionVideo = 1,    //区级视频流服务
        SchoolVideo = 2,    //校级视频流服务
    }

    /// <summary>
    /// 主机状态
    /// </summary>
    public enum EpsHostState
    {
        Unknown = -1,   //未知
        Disabled = 0,   //禁用
        Enabled = 1     //可用
    }

    /// <summary>
    /// 应用站点状态
    /// </summary>
    public enum EpsSiteState
    {
        /// <summary>
        /// Only Disabled and Enabled are real states; Unknown is used as "no filter" when querying
        /// sites.
        /// </summary>
        Unknown = -1,	//未知
        Disabled = 0,   //禁用
        Enabled = 1     //可用
    }
}
