/*
 * Holds applicable school stages as distinct powers of two, so stages combine bitwise, e.g. 2 | 8
 * = 10.
 */
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.IndustryWrapper.Resource {
	public class WbResourceApplicableTerm {
		#region  类型常量
		public const int PRESCHOOL = 1;
		public const int ELEMENTARY_SCHOOL = 2;
		public const int JUNIOR_HIGH_SCHOOL = 4;
		public const int HIGH_SCHOOL = 8;
		#endregion
	}
}
