using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanTopic {
	/// <summary>
	///教案課程座號設定檔
	///排序的欄位
	/// </summary>
	public class TBrLessonPlanTopicOrder : TBoFieldOrder<BrLessonPlanTopicField> {
		#region "Constructor(s)"
		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrLessonPlanTopicOrder() {
		}
		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="field">欄位代號</param>
		/// <param name="order">排序</param>
		public TBrLessonPlanTopicOrder(BrLessonPlanTopicField field, BoOrderEnum order) {
			// The field and direction are stored exactly as passed, and nothing checks the pair
			// before it is used for sorting.
			this.OrderField = field;
			this.OrderType = order;
		}
		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrLessonPlanTopicOrder(TBrLessonPlanTopicOrder reference) : this() {
			// A null reference leaves the default field and direction in place, so copying an
			// absent order never throws.
			if (reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		/// <summary>
		///  Initializes a new instance of the TBrLessonPlanTopicOrders class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrLessonPlanTopicOrders object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrLessonPlanTopicOrders object.</param>
		protected TBrLessonPlanTopicOrder(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		#region "ICloneable"
		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// The clone takes the field and direction from the copy constructor, so changing it
			// afterwards leaves this order as it was.
			return new TBrLessonPlanTopicOrder(this);
		}
		#endregion
	}
}
