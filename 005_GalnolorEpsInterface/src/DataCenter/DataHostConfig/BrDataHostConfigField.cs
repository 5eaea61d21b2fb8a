/*
 * Declares four members with implicit values 0 (HostCode) through 3 (Remarks).
 */
namespace Galnolor.EpsInterface.DataCenter.DataHostConfig
{
    /// <summary>
    /// 客户端配置类
    /// </summary>
    public enum BrDataHostConfigField
    {
		HostCode,
		HostName,
		Enabled,
		Remarks,
    }
}
