/*
 * Holds an ordered list of exam school sort orders, built from a params array or as a copy of
 * another list. Clone goes through the copy constructor, which clones each element, so the new
 * list shares no order objects with the source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamSchool
{
	public class TBrExamSchoolOrders : TBoFieldOrders<BrExamSchoolField, TBrExamSchoolOrder>
	{
		public TBrExamSchoolOrders()
		{
		}
		#region ●初始化
		/// <summary>
		/// ●初始化
		/// </summary>
		public TBrExamSchoolOrders(params TBrExamSchoolOrder[] orders)
			: this()
		{
			// A null array yields an empty list, and elements are added in array order, so their
			// sequence is kept.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					this.Add(orders[i]);
			}
		}
		/// <summary>
		/// ●初始化
		/// </summary>
		/// <param name="reference"></param>
		public TBrExamSchoolOrders(TBrExamSchoolOrders reference)
			: this()
		{
			// A null reference yields an empty list rather than throwing.
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
					this.Add((TBrExamSchoolOrder)(reference[i].Clone()));
			}
		}
		#endregion
		/// <summary>
		/// 序列化用建構函數
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public TBrExamSchoolOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		public override object Clone()
		{
			return new TBrExamSchoolOrders(this);
		}
	}
}
