using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceData
{
	/// <summary>
	/// The fixed field numbers run from 0 to 22. IsDelete comes last at 22 and is documented as 0
	/// for not deleted or 8 for deleted. StartValidity and EndValidity form the validity window,
	/// even though both summaries describe an end time.
	/// </summary>
	public enum BrResourceDataField : int
	{
		/// <summary>
		/// 资源编码
		/// </summary>
		ResourceCode = 0,

		/// <summary>
		/// 分类编码
		/// </summary>
		DirCode = 1,

		/// <summary>
		/// 资源编号
		/// </summary>
		ResourceNumber = 2,

		/// <summary>
		/// 资源名称
		/// </summary>
		ResourceName = 3,

		/// <summary>
		/// 资源摘要
		/// </summary>
		ResourceSummary = 4,

		/// <summary>
		/// 资源详细
		/// </summary>
		ResourceDetail = 5,

		/// <summary>
		/// 关键词
		/// </summary>
		ResourceKeyWord = 6,

		/// <summary>
		/// 资源格式
		/// </summary>
		ResourceFormat = 7,

		/// <summary>
		/// 资源存放路径
		/// </summary>
		ResourceContent = 8,

		/// <summary>
		/// 资源来源
		/// </summary>
		ResourceSource = 9,

		/// <summary>
		/// 有效截至时间
		/// </summary>
		StartValidity = 10,

		/// <summary>
		/// 有效结束时间
		/// </summary>
		EndValidity = 11,

		/// <summary>
		/// 使用范围
		/// </summary>
		ResourceRange = 12,

		/// <summary>
		/// 系统编码
		/// </summary>
		SystemCode = 13,

		/// <summary>
		/// 资源属性
		/// </summary>
		ResourceProperty = 14,

		/// <summary>
		/// 密级
		/// </summary>
		SecrecyLevel = 15,

		/// <summary>
		/// 更新周期
		/// </summary>
		UpdateCycle = 16,

		/// <summary>
		/// 创建人（录入人）
		/// </summary>
		MakeMan = 17,

		/// <summary>
		/// 创建时间（指数据插入的时间）
		/// </summary>
		MakeTime = 18,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 19,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 20,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 21,

		/// <summary>
		/// 删除标识（0未删除 8 删除）
		/// </summary>
		IsDelete = 22,
	}

    /// <summary>
    /// Service contract for resource data rows. Each row is filed under a DirCode from the resource
    /// directory.
    /// </summary>
    public interface IBmResourceData
    {
        bool CreateResourceData(TBrResourceData info);

        TBrResourceDataSet ReadResourceData(TBrResourceData info, TBrResourceDataFields fields, TBrResourceDataOrders orders, TCoPageObject page);

        TBrResourceDataSet ReadResourceData(string[] codes, TBrResourceDataFields fields);

        /// <summary>
        /// Writes only the listed fields.
        /// </summary>
        bool UpdateResourceData(TBrResourceData info, TBrResourceDataFields fields);

        bool DeleteResourceData(TBrResourceData info);

        bool DeleteResourceData(string[] codes);

    }
}
