/*
 * Declares two members: HostCode is 0 and IP is 1.
 */
namespace Galnolor.EpsInterface.DataCenter.DataIPConfig
{
    /// <summary>
    /// 客户端IP配置类
    /// </summary>
    public enum BrDataIPConfigField
    {
		HostCode,
		IP,
    }
}
