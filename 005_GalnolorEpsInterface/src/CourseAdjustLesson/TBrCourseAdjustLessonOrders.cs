/*
 * Gathers sort orders for course lesson adjustment queries, keyed on BrCourseAdjustLessonField;
 * the copy constructor and Clone add each source order's Clone, so the copy holds those cloned
 * objects.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseAdjustLesson {
	public class TBrCourseAdjustLessonOrders : TBoFieldOrders<BrCourseAdjustLessonField, TBrCourseAdjustLessonOrder> {
		#region 构造方法
		public TBrCourseAdjustLessonOrders() : base() { }
		/// <summary>
		/// Orders passed here go to Add without cloning, so the list keeps the caller's objects;
		/// null adds nothing.
		/// </summary>
		public TBrCourseAdjustLessonOrders(params TBrCourseAdjustLessonOrder[] orders) : this() {
			if(orders != null) {
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		public TBrCourseAdjustLessonOrders(TBrCourseAdjustLessonOrders reference) : this() {
			if(reference != null) {
				for(int i = 0; i < reference.Count; i++) {
					// The cast fails with InvalidCastException if an order's Clone returns another
					// type.
					Add((TBrCourseAdjustLessonOrder)reference[i].Clone() );
				}
			}
		}

		/// <summary>
		/// Deserialization constructor; the stored orders come back through the base.
		/// </summary>
		public TBrCourseAdjustLessonOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrCourseAdjustLessonOrders(this);
		}
		#endregion
	}
}
