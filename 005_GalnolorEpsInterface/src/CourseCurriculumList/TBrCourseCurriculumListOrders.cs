/*
 * Gathers sort orders keyed on BrCourseCurriculumListField; copying or Clone puts each source
 * order's Clone into the new list, while the params constructor adds the passed orders unchanged.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CourseCurriculumList {
	public class TBrCourseCurriculumListOrders : TBoFieldOrders<BrCourseCurriculumListField, TBrCourseCurriculumListOrder>
	{
		#region 构造方法
		public TBrCourseCurriculumListOrders() : base() { }
		/// <summary>
		/// The array is read front to back, so the first order passed is added first; a null array
		/// is skipped.
		/// </summary>
		public TBrCourseCurriculumListOrders(params TBrCourseCurriculumListOrder[] orders) : this() {
			if(orders != null) {
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		public TBrCourseCurriculumListOrders(TBrCourseCurriculumListOrders reference) : this() {
			if(reference != null) {
				for(int i = 0; i < reference.Count; i++) {
					// Each source order is cloned and cast back; a Clone of another type throws
					// InvalidCastException.
					Add((TBrCourseCurriculumListOrder)reference[i].Clone() );
				}
			}
		}

		public TBrCourseCurriculumListOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrCourseCurriculumListOrders(this);
		}
		#endregion
	}
}
