/*
 * Holds the sort orders for staff lecture records: the field and direction pairs in the order they
 * were added. The collection can be built empty, from an array, by copying, or by deserialization.
 * Clone goes through the copy constructor, which clones each order entry instead of sharing the
 * source's entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
namespace Galnolor.EpsInterface.CourseResearchStaffLecture
{
	/// <summary>
	/// TBrCourseResearchStaffLectureOrders 提供 按屬性值之排序方向部份之功能。
	///<para>功能項目：</para>
	///<para>１、取得指定屬性值之排序方向設定。</para>
	///	<para>２、其他功能由父類別提供。</para>
	public class TBrCourseResearchStaffLectureOrders : TBoFieldOrders<BrCourseResearchStaffLectureField, TBrCourseResearchStaffLectureOrder>
	{
		/// <summary>
		/// new
		/// </summary>
		public TBrCourseResearchStaffLectureOrders() : base()
		{}

		/// <summary>
		/// A null array gives an empty collection; otherwise orders are added in array order.
		/// </summary>
		public TBrCourseResearchStaffLectureOrders(params TBrCourseResearchStaffLectureOrder[] orders) : this()
		{
			if(orders!=null)
			{
				for(int i = 0; i < orders.Length; i++) this.Add(orders[i]);
			}
		}

		/// <summary>
		/// clone
		/// </summary>
		/// <param name="reference"></param>
		public TBrCourseResearchStaffLectureOrders(TBrCourseResearchStaffLectureOrders reference) : this()
		{
			if(reference == null) return;
			for(int i = 0; i < reference.Count; i++)
			{
				// A Clone result that is not a TBrCourseResearchStaffLectureOrder makes this cast
				// throw InvalidCastException.
				this.Add((TBrCourseResearchStaffLectureOrder)reference[i].Clone());
			}
		}
		#region  .Net Framework 自動產生的程式碼
	    public TBrCourseResearchStaffLectureOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	    {
	    }
		#endregion
		public override object Clone()
		{
			return new TBrCourseResearchStaffLectureOrders(this);
		}
	}
}
