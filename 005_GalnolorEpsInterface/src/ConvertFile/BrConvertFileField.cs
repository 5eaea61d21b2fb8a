namespace Galnolor.EpsInterface.ConvertFile
{
   /// <summary>
   /// Selector for file conversion columns. Unlike most enums here it has no IsFail or audit
   /// members and ends at ConValidity, so its implicit values differ from the common layout.
   /// </summary>
   public enum BrConvertFileField
    {
		/// <summary>
		/// 文件编码
		/// </summary>
		FileCode,
		/// <summary>
		/// 记录编号
		/// </summary>
		RecCode,
		/// <summary>
		/// 文件名
		/// </summary>
		FileName,
		/// <summary>
		/// 文件类型
		/// </summary>
		FileType,
		/// <summary>
		/// 文件存放路径
		/// </summary>
		FileAddress,
		/// <summary>
		/// 转换状态
		/// </summary>
		FileState,
		/// <summary>
		/// 转换人员
		/// </summary>
		ConName,
		/// <summary>
		/// 文件大小
		/// </summary>
		ConSize,
		/// <summary>
		/// 转换路径
		/// </summary>
		ConAddress,
		/// <summary>
		/// 转换开始时间
		/// </summary>
		ConStartTime,
		/// <summary>
		/// 转换完成时间
		/// </summary>
		ConEndTime,
		/// <summary>
		/// 文件有效期
		/// </summary>
		ConValidity,		
	}
}
