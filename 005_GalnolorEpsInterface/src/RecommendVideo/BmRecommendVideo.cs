using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.RecommendVideo
{
	/// <summary>
	/// The field numbers are fixed positions from 0 to 13. IsExport is documented as 0 or 1, and
	/// IsFail as 0 for normal or 8 for deleted.
	/// </summary>
	public enum BrRecommendVideoField : int
	{
		/// <summary>
		/// 推荐编码
		/// </summary>
		RecommendCode = 0,

		/// <summary>
		/// 授课记录编码
		/// </summary>
		ClassrecordCode = 1,

		/// <summary>
		/// 开始时间
		/// </summary>
		BeginTime = 2,

		/// <summary>
		/// 结束时间
		/// </summary>
		EndTime = 3,

		/// <summary>
		/// 推荐人
		/// </summary>
		RecommendMan = 4,

		/// <summary>
		/// 推荐时间
		/// </summary>
		RecommendTime = 5,

		/// <summary>
		/// 视频下载是否导出（0、非导出，1、导出）
		/// </summary>
		IsExport = 6,

		/// <summary>
		/// 排序
		/// </summary>
		NumOrder = 7,

		/// <summary>
		/// 删除标识（0 正常 8  删除）
		/// </summary>
		IsFail = 8,

		/// <summary>
		/// 创建人（指录入人）
		/// </summary>
		MakeMan = 9,

		/// <summary>
		/// 创建时间（指数据添加时间）
		/// </summary>
		MakeTime = 10,

		/// <summary>
		/// 最后更新人
		/// </summary>
		EditMan = 11,

		/// <summary>
		/// 最后更新时间
		/// </summary>
		EditTime = 12,

		/// <summary>
		/// 备注
		/// </summary>
		Remark = 13,
	}

    /// <summary>
    /// Service contract for recommended lesson videos. A recommendation points at a lesson record
    /// and may hold a begin and end time.
    /// </summary>
    public interface IBmRecommendVideo
    {
        bool CreateRecommendVideo(TBrRecommendVideo info);

        TBrRecommendVideoSet ReadRecommendVideo(TBrRecommendVideo info, TBrRecommendVideoFields fields, TBrRecommendVideoOrders orders, TCoPageObject page);

        TBrRecommendVideoSet ReadRecommendVideo(string[] codes, TBrRecommendVideoFields fields);

        /// <summary>
        /// Only the fields listed in fields are written on update.
        /// </summary>
        bool UpdateRecommendVideo(TBrRecommendVideo info, TBrRecommendVideoFields fields);

        bool DeleteRecommendVideo(TBrRecommendVideo info);

        bool DeleteRecommendVideo(string[] codes);

    }
}
