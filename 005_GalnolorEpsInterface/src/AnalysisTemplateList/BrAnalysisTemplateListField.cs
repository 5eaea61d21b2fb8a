/*
 * Names the eighteen AnalysisTemplateList record fields with explicit int values 0 through 17,
 * starting at ListCode and TemplateCode and ending at Remark.
 */
namespace Galnolor.EpsInterface.AnalysisTemplateList
{
	/// <summary>
	/// AnalysisTemplateList数据字段
	/// </summary>
	public enum BrAnalysisTemplateListField : int
	{
		ListCode = 0,
		TemplateCode = 1,
		TemplateNumber = 2,
		Title = 3,
		Type = 4,
		ResourceCode = 5,
		ResourceTitle = 6,
		ResourceAddress = 7,
		GradeID = 8,
		CourseCode = 9,
		SubjectCode = 10,
		IsDelete = 11,
		IsFail = 12,
		MakeMan = 13,
		MakeTime = 14,
		EditMan = 15,
		EditTime = 16,
		Remark = 17,
	}
}
