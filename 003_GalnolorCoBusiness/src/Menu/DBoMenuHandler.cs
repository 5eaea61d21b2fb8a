namespace Galnolor.CoBusiness.Menu
{
/// <summary> 操作菜单项的委托。 </summary>
	public delegate TBoMenuResult DBoMenuHandler (TBoMenuItem menuItem);
}
