/*
 * Declares create, read, update and delete calls for TBrCourseCurriculumList records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseCurriculumList
{
    public interface IBmCourseCurriculumList
    {
        bool CreateCourseCurriculumList(TBrCourseCurriculumList info);
        TBrCourseCurriculumListSet ReadCourseCurriculumList(TBrCourseCurriculumList info, TBrCourseCurriculumListFields fields, TBrCourseCurriculumListOrders orders, TCoPageObject page);

		/// <summary>
		/// Reads by an array of codes with a fields argument, returning the same
		/// TBrCourseCurriculumListSet as the paged read but without orders or paging.
		/// </summary>
		TBrCourseCurriculumListSet ReadCourseCurriculumList(string[] codes, TBrCourseCurriculumListFields fields);
        bool UpdateCourseCurriculumList(TBrCourseCurriculumList info, TBrCourseCurriculumListFields fields);
        bool DeleteCourseCurriculumList(TBrCourseCurriculumList info);
		
		bool DeleteCourseCurriculumList(string[] codes);
	}
}
