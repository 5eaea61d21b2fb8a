using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamCourse
{
	/// <summary>
	/// 成绩单课程查询排序
	/// </summary>
	public class TBrScorExamCourseOrder : TBoFieldOrder<BrScorExamCourseField>
	{
		#region 构造函数

		/// <summary>
		/// 构造函数
		/// </summary>
		public TBrScorExamCourseOrder() : base() { }

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="field"></param>
		/// <param name="order"></param>
		public TBrScorExamCourseOrder(BrScorExamCourseField field, BoOrderEnum order)
		{
			// Sets both order values directly and does not chain to the parameterless constructor,
			// so anything that constructor adds is skipped here.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference"></param>
		public TBrScorExamCourseOrder(TBrScorExamCourseOrder reference) : this()
		{
			// A null reference gives an order left with the defaults from the parameterless
			// constructor, and no exception.
			if (reference == null) return;

			this.OrderField = reference.OrderField;
			this.OrderType = reference.OrderType;
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TBrScorExamCourseOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#endregion
		#region 重载方法

		/// <summary>
		/// 重载Clone方法
		/// </summary>
		/// <returns></returns>
		public override object Clone()
		{
			// The copy holds its own field and direction, so changing it leaves this instance
			// unchanged.
			return new TBrScorExamCourseOrder(this);
		}

		#endregion
	}
}
