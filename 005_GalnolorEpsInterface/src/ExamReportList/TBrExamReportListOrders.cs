/*
 * Keeps TBrExamReportListOrder entries for BrExamReportListField on top of TBoFieldOrders. The
 * params constructor adds the given orders themselves, while the copy constructor and Clone add a
 * clone of each order.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ExamReportList
{
	/// <summary>
	/// ⑥DigExamReportList_报告列表排序顺序集合
	/// </summary>
	public class TBrExamReportListOrders : TBoFieldOrders<BrExamReportListField,TBrExamReportListOrder>
	{
		#region 构造函数
		// --- 构造函数
		public TBrExamReportListOrders() : base() {}
		public TBrExamReportListOrders(params TBrExamReportListOrder[] orders) : this()
		{
			// A null array, or a call with no arguments, leaves the collection empty. The given
			// order objects are added directly.
			if (orders != null)
			{
				for (int i = 0;  i < orders.Length; i++)
					this.Add(orders[i]);
			}
		}
		public TBrExamReportListOrders(TBrExamReportListOrders reference) : this()
		{
			// A null source yields an empty collection.
			if (reference == null)
				return;
			// Each order is cloned and cast back to TBrExamReportListOrder before it is added, so
			// the copy does not share order objects with the source.
			for (int i = 0;  i < reference.Count; i++)
				this.Add((TBrExamReportListOrder)reference[i].Clone());
		}
		#endregion
		
		/// <summary>
		/// 序列化方式的构造函数的实现
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrExamReportListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#region 克隆
		// --- 克隆
		public override object Clone()
		{
			return new TBrExamReportListOrders(this);
		}
		#endregion
	}
}
