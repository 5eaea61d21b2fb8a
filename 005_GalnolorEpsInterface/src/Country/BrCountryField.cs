namespace Galnolor.EpsInterface.Country
{
   /// <summary>
   /// Selector for country columns. IsDelete comes after Remark, so it takes the last implicit
   /// value. New members placed before it would renumber it.
   /// </summary>
   public enum BrCountryField
    {
		/// <summary>
		/// 国家编码
		/// </summary>
		CountryCode,
		/// <summary>
		/// 国家名称
		/// </summary>
		CountryName,
		/// <summary>
		/// 国家英文名
		/// </summary>
		EnglishName,
		/// <summary>
		/// 国家代码
		/// </summary>
		ShortName,
		/// <summary>
		/// 是否作废
		/// </summary>
		IsFail,
		/// <summary>
		/// 制单人
		/// </summary>
		MakeMan,
		/// <summary>
		/// 制单时间
		/// </summary>
		MakeTime,
		/// <summary>
		/// 修改人
		/// </summary>
		EditMan,
		/// <summary>
		/// 修改时间
		/// </summary>
		EditTime,
		/// <summary>
		/// 备注
		/// </summary>
		Remark,		
		/// <summary>
		/// 是否删除
		/// </summary>
		IsDelete,		
	}
}
