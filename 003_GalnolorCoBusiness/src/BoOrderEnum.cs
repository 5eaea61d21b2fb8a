namespace Galnolor.CoBusiness
{
	/// <summary> 排序方向。 </summary>
	public enum BoOrderEnum
	{
		/// <summary> 升序。 </summary>
		Asc,
		
		/// <summary> 降序。 </summary>
		Desc
	}
}
