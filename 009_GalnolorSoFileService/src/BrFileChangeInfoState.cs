namespace Galnolor.SoFileService
{
	/// <summary>
	/// 文件修改（异构转换）结果状态: the values a file change record's ChangeState takes once the
	/// change is done.
	/// </summary>
	public enum BrFileChangeInfoState
	{
		Success = 1,
		Failure = 2
	}
}
