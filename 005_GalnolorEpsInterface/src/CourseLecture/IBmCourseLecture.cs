/*
 * Declares create, read, update and delete calls for TBrCourseLecture records; reads and deletes
 * each accept either a record or an array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseLecture
{
    public interface IBmCourseLecture
    {
        bool CreateCourseLecture(TBrCourseLecture info);
        TBrCourseLectureSet ReadCourseLecture(TBrCourseLecture info, TBrCourseLectureFields fields, TBrCourseLectureOrders orders, TCoPageObject page);

		TBrCourseLectureSet ReadCourseLecture(string[] codes, TBrCourseLectureFields fields);
        bool UpdateCourseLecture(TBrCourseLecture info, TBrCourseLectureFields fields);
        bool DeleteCourseLecture(TBrCourseLecture info);
		
		bool DeleteCourseLecture(string[] codes);
	}
}
