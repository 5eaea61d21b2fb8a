using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanClassVideo {
	/// <summary>
	/// 讲课视频集合<br />
	/// Note: 自动生成器产生
	/// </summary>
	public class TBrLessonPlanClassVideoOrders : TBoFieldOrders<BrLessonPlanClassVideoField, TBrLessonPlanClassVideoOrder> {
		/// <summary>
		/// [CONSTRUCTOR] 缺省构造函数
		/// </summary>
		public TBrLessonPlanClassVideoOrders() { }

		/// <summary>
		/// [CONSTRUCTOR] 带参数构造函数
		/// </summary>
		/// <param name="orders">字段排序数组</param>
		public TBrLessonPlanClassVideoOrders(params TBrLessonPlanClassVideoOrder[] orders) : this() {
			// Passing null, or no arguments at all, gives an empty order list.
			if (orders != null) {
				// The order of the array is kept, which matters here because it sets sort
				// priority.
				for (Int32 n = 0; n < orders.Length; n++) base.Add(orders[n]);
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 缺省复制构造函数
		/// </summary>
		/// <param name="reference">引用对象实例</param>
		public TBrLessonPlanClassVideoOrders(TBrLessonPlanClassVideoOrders reference) : this() {
			// A null reference gives an empty order list.
			if (reference != null) {
				// Each order entry is cloned, so changing a sort direction in the copy leaves the
				// source unchanged.
				for (Int32 n = 0; n < reference.Count; n++) base.Add((TBrLessonPlanClassVideoOrder)reference[n].Clone());
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 串行化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化环境</param>
		public TBrLessonPlanClassVideoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// [METHOD-IMPLEMENT] 克隆对象
		/// </summary>
		/// <returns>返回对象拷贝</returns>
		public override Object Clone() {
			// Goes through the copy constructor, so every order entry in the result is a clone.
			return new TBrLessonPlanClassVideoOrders(this);
		}
	}
}
