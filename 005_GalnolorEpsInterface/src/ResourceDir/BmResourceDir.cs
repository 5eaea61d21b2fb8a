using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceDir
{
	/// <summary>
	/// ParentDirCode links a directory to its parent, so the directories form a tree. DisplayOrder
	/// sets the order among siblings.
	/// </summary>
	public enum BrResourceDirField : int
	{
		/// <summary>
		/// 分类编码
		/// </summary>
		DirCode = 0,

		/// <summary>
		/// 分类名称
		/// </summary>
		DirName = 1,

		/// <summary>
		/// 分类简称
		/// </summary>
		DirShortName = 2,

		/// <summary>
		/// 上级分类
		/// </summary>
		ParentDirCode = 3,

		/// <summary>
		/// 排序号
		/// </summary>
		DisplayOrder = 4,

		/// <summary>
		/// 创建人（录入人）
		/// </summary>
		MakeMan = 5,

		/// <summary>
		/// 创建时间（指数据插入的时间）
		/// </summary>
		MakeTime = 6,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 7,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 8,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 9,

		/// <summary>
		/// 删除标识
		/// </summary>
		IsDelete = 10,
	}

    /// <summary>
    /// Service contract for resource directories. It offers the standard create, read, update and
    /// delete operations.
    /// </summary>
    public interface IBmResourceDir
    {
        bool CreateResourceDir(TBrResourceDir info);

        TBrResourceDirSet ReadResourceDir(TBrResourceDir info, TBrResourceDirFields fields, TBrResourceDirOrders orders, TCoPageObject page);

        TBrResourceDirSet ReadResourceDir(string[] codes, TBrResourceDirFields fields);

        bool UpdateResourceDir(TBrResourceDir info, TBrResourceDirFields fields);

        bool DeleteResourceDir(TBrResourceDir info);

        bool DeleteResourceDir(string[] codes);

    }
}
