/*
 * Defines one string constant per application code, so code that names an application compares or
 * passes these values instead of literals. Every constant but UNKNOWN holds its own name as
 * upper-case text, for example COURSE is "COURSE". The class holds no state and no methods, only
 * these values. A new application needs one more constant here.
 */
namespace Galnolor.BasicWrapper
{
	using System;

	/// <summary>
	/// 全部EPS应用缩写代码
	/// </summary>
	public class WbAppCode
	{
		/// <summary>
		/// The empty string stands for an unknown or unset application.
		/// </summary>
		public const String UNKNOWN = "";						// 未知应用
													
		public const String ASSET = "ASSET";					// 资源管理中心（原AMS，可与MEDIAASSET通用）
		public const String CONTEST = "CONTEST";				// 学科竞赛管理平台
		public const String COURSE = "COURSE";					// EPS课件制作平台
		public const String EPIDEMIC = "EPIDEMIC";				// 公共防疫管理应用
		public const String HOMEWORK = "HOMEWORK";				// EPS在线作业应用
		public const String INDEXATION = "INDEXATION";			// EPS教学档案管理系统（原为物料评核）
		public const String KNOWLEDGETEST = "KNOWLEDGETEST";	// EPS知识测试平台
		public const String LESSONPLAN = "LESSONPLAN";			// EPS教案应用
		public const String ONLINEEXAMINATION = "ONLINEEXAMINATION";	// 考场上平台（原TRANSCRIPT）
		public const String PERAPP = "PERAPP";					// (区域)个人应用平台APP
		public const String PLACEMENT = "PLACEMENT";			// 多功能教室预约平台
		public const String QUESTIONBANK = "QUESTIONBANK";		// EPS试题管理应用
		public const String RESOURCE = "RESOURCE";				// 教材民汉易班资源库
		public const String RESOURCESCHOOL = "RESOURCESCHOOL";	// 校本资源库平台
		public const String SCHOOLDISTRICTMAP = "SCHOOLDISTRICTMAP";	// 核心教室管理
		public const String OA = "OA";							// 协同办公应用(个人中心)
		public const String SCHOOLOA = "SCHOOLOA";				// 学校OA平台
		public const String SCHOOLROLL = "SCHOOLROLL";			// 学校学籍管理平台
		public const String SCORE = "SCORE";					// EPS成绩统计管理应用
		public const String STUDY = "STUDY";					// 学生学习应用
		public const String TEACHERINFO = "TEACHERINFO";		// 教师信息管理平台
		public const String TEACHERS = "TEACHERS";				// 学区教师辅助管理平台
		public const String TEACHINGAFFAIRS = "TEACHINGAFFAIRS";// 教学助手平台
		public const String WORKSPACE = "WORKSPACE";			// EPS工作空间应用（EPS交互式控制系统）
		public const String MEDIAASSET = "MEDIAASSET";			// 业态资源
		public const String ASK = "ASK";						// 资源反馈管理
		public const String BBS = "BBS";						// 学习平台论坛
		public const String QUESTIONSCHOOL = "QUESTIONSCHOOL";	// 学校试题管理
		public const String SCHOOLRESOURCEPLATFORM = "SCHOOLRESOURCEPLATFORM";	// 学校资源库平台V3
		public const String GANEDU = "GANEDU";					// 赣教e云
		public const String EPSSCHOOLEMERGENCYMANAGEMENT = "EPSSCHOOLEMERGENCYMANAGEMENT";	// 学校应急管理平台
		public const String THREEWAY = "THREEWAY";				// “三通两平台”学校端
		public const String CLOUDRECORDBROADCAST = "CLOUDRECORDBROADCAST";	// 网络录播系统
		public const String SCHOOLSAFE = "SCHOOLSAFE";			// 学校安全
		public const String EDUCATIONFUNCTIONPOOL = "EDUCATIONFUNCTIONPOOL";	// 教育职能池
		public const String SCHOOLFUNCTIONPOOL = "SCHOOLFUNCTIONPOOL";	// 学校职能池
	}
}
