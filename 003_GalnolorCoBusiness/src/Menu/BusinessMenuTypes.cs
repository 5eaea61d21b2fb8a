namespace Galnolor.CoBusiness.Menu
{
/// <summary> 菜单项的类型。 </summary>
	public enum BoMenuItemType
	{
		/// <summary> 子菜单组。 </summary>
		Submenu,
		
		/// <summary> 模块。 </summary>
		Module
	}
	
/// <summary> 菜单对象中可能出现的异常类型。 </summary>
	public enum BoMenuExceptionType
	{
		/// <summary> 某个参数需要是非空引用，但却是空引用。 </summary>
		NullArgument,
		
		/// <summary> 根节点的名字无效。其有效值为"configuration"。 </summary>
		InvalidRoot,
		
		/// <summary> 未知区段。 </summary>
		UnknownSection,
		
		/// <summary> 未知菜单项。 </summary>
		UnknownMenuItem,
		
		/// <summary> 无效的子菜单组代码。长度必须是1~32，但只能大写。 </summary>
		InvalidSubmenuCode,
		
		/// <summary> 无效的子菜单组名字。长度必须是1~32。 </summary>
		InvalidSubmenuName,
		
		/// <summary> 重复的子菜单组代码。 </summary>
		ReduplicateSubmenuCode,
		
		/// <summary> 子菜单组代码超长。长度必须<=32。 </summary>
		TooLongSubmenuCode,
		
		/// <summary> 无效的模块代码。长度必须是1~32，但只能大写。 </summary>
		InvalidModuleCode,
		
		/// <summary> 无效的模块名字。长度必须是1~32。 </summary>
		InvalidModuleName,
		
		/// <summary> 重复的模块代码。 </summary>
		ReduplicateModuleCode,
		
		/// <summary> 模块代码超长。长度必须<=32。 </summary>
		TooLongModuleCode,
		
		/// <summary> 模块授权表达式超长。长度必须<=256。 </summary>
		TooLongModulePurview
	}
	
/// <summary> 对菜单项的操作反馈。 </summary>
/// <remarks>
/// <p> Withdraw为撤销查找请求而继续查找。</p>
/// <p> WithHold为截获查找请求而放弃查找。</p>
/// <p> Replace为替换丢失的菜单项为新菜单项。</p>
/// <p> InsertBefore为在丢失的菜单项前方插入。</p>
/// <p> InsertAfter为在丢失的菜单项后方插入。</p>
/// <p> InsertPrior为在丢失的菜单项之前插入（即此前，不含此前）。</p>
/// <p> InsertPosterior为在丢失的菜单项之后插入（即此后，不含此后）。</p>
/// </remarks>
	public enum BoMenuFeedback
	{
		/// <summary> 撤销查找请求而继续查找。 </summary>
		Withdraw,
		
		/// <summary> 截获查找请求而放弃查找。 </summary>
		WithHold,
		
		/// <summary> 替换丢失的菜单项为新菜单项。 </summary>
		Replace,
		
		/// <summary> 在丢失的菜单项前方插入。 </summary>
		InsertBefore,
		
		/// <summary> 在丢失的菜单项后方插入。 </summary>
		InsertAfter,
		
		/// <summary> 在丢失的菜单项之前插入（即此前，不含此前）。 </summary>
		InsertPrior,
		
		/// <summary> 在丢失的菜单项之后插入（即此后，不含此后）。 </summary>
		InsertPosterior
	}
}
