/*
 * Pairs one BrCourseCurriculumField with a BoOrderEnum direction, and Clone copies both through
 * the copy constructor.
 */
namespace Galnolor.EpsInterface.CourseCurriculum {
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Newtonsoft.Json;

	/// <summary>
	/// 课程表定义排序对象
	/// </summary>
	public class TBrCourseCurriculumOrder : TBoFieldOrder<BrCourseCurriculumField> {
		public TBrCourseCurriculumOrder() {
        }

		public TBrCourseCurriculumOrder(BrCourseCurriculumField field, BoOrderEnum order) {
			// Set through the base properties after the implicit base constructor has run; this()
			// is not chained.
			base.OrderField = field;
            base.OrderType = order;
        }

		public TBrCourseCurriculumOrder(TBrCourseCurriculumOrder reference) : this() {
			// A null reference leaves the field and direction at the base constructor's values.
			if(reference != null) {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

		protected TBrCourseCurriculumOrder(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrCourseCurriculumOrder(this);			
		}
	}
}
