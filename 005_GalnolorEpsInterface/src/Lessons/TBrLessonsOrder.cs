using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Lessons {
	/// <summary>
	///學年度課程檔
	///排序的欄位
	/// </summary>
	public class TBrLessonsOrder : TBoFieldOrder<BrLessonsField> {
		#region "Constructor(s)"
		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrLessonsOrder() {
		}
		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="field">欄位代號</param>
		/// <param name="order">排序</param>
		public TBrLessonsOrder(BrLessonsField field, BoOrderEnum order) {
			// The field and direction are set on their own; nothing checks that the field is one
			// of the lesson fields that can be sorted on.
			this.OrderField = field;
			this.OrderType = order;
		}
		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrLessonsOrder(TBrLessonsOrder reference) : this() {
			// A null reference leaves the defaults from the parameterless constructor, so no
			// exception is raised for a missing source.
			if (reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		/// <summary>
		///  Initializes a new instance of the TBrLessonsOrders class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrLessonsOrders object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrLessonsOrders object.</param>
		protected TBrLessonsOrder(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		#endregion

		#region "ICloneable"
		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// Only the field and direction are copied, which is all the copy constructor carries
			// across to the new instance.
			return new TBrLessonsOrder(this);
		}
		#endregion
	}
}
