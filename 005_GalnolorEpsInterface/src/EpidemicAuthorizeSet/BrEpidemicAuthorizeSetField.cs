/*
 * Declares nine members numbered implicitly, from AuthorizeMan at 0 to Remark at 8.
 */
namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
    /// <summary>
    /// 医务管理_设置授权可上报范围与权限
    /// </summary>
    public enum BrEpidemicAuthorizeSetField
    {
		AuthorizeMan,
		AuthorizeRange,
		AuthorizeType,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
