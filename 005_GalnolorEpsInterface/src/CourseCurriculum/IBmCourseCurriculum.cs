/*
 * Create, read, update and delete calls for TBrCourseCurriculum records, plus one extra bool call
 * keyed on a single code string.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseCurriculum
{
    public interface IBmCourseCurriculum
    {
        bool CreateCourseCurriculum(TBrCourseCurriculum info);
        TBrCourseCurriculumSet ReadCourseCurriculum(TBrCourseCurriculum info, TBrCourseCurriculumFields fields, TBrCourseCurriculumOrders orders, TCoPageObject page);

		TBrCourseCurriculumSet ReadCourseCurriculum(string[] codes, TBrCourseCurriculumFields fields);
        bool UpdateCourseCurriculum(TBrCourseCurriculum info, TBrCourseCurriculumFields fields);
        bool DeleteCourseCurriculum(TBrCourseCurriculum info);
		
		bool DeleteCourseCurriculum(string[] codes);
		/// <summary>
		/// Unlike the other members it takes one code string, not a record or an array.
		/// </summary>
		bool PutOut(string strCurriculumCode);
	}
}
