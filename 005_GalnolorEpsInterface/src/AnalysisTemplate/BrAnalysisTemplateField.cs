/*
 * Names the twelve AnalysisTemplate record fields with explicit int values 0 through 11, with
 * IsDelete placed before IsFail.
 */
namespace Galnolor.EpsInterface.AnalysisTemplate
{
	/// <summary>
	/// AnalysisTemplate数据字段
	/// </summary>
	public enum BrAnalysisTemplateField : int
	{
		TemplateCode = 0,
		Title = 1,
		GradeID = 2,
		CourseCode = 3,
		SubjectCode = 4,
		IsDelete = 5,
		IsFail = 6,
		MakeMan = 7,
		MakeTime = 8,
		EditMan = 9,
		EditTime = 10,
		Remark = 11,
	}
}
