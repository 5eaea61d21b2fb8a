/*
 * Holds TBrExamScoreTypeOrder entries taken from a params array or cloned one by one from another
 * list. Clone calls the copy constructor, so the result keeps the source's order with its own
 * clones.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamScoreType
{
	//按给出的所有BrExamScoreTypeField顺序对列表进行排序 
	public class TBrExamScoreTypeOrders : TBoFieldOrders<BrExamScoreTypeField, TBrExamScoreTypeOrder> 
	{
		public TBrExamScoreTypeOrders() : base() {}
		
		public TBrExamScoreTypeOrders(params TBrExamScoreTypeOrder[] orders) : this()
		{
			if (orders != null) 
			{
				for (int i=0; i<orders.Length; i++) Add(orders[i]);
			}
		}
		
		public TBrExamScoreTypeOrders(TBrExamScoreTypeOrders reference) : this()
		{
			if (reference!=null) 
			{
				// Each entry is cast to TCoExchangeable to reach Clone, then cast back to
				// TBrExamScoreTypeOrder before Add.
				for (int i=0; i<reference.Count; i++) Add((TBrExamScoreTypeOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		//增加序列化函数
		public TBrExamScoreTypeOrders (SerializationInfo info, StreamingContext context) : base (info, context) {}

		public override object Clone()
		{
			return new TBrExamScoreTypeOrders(this);
		}
	}
}
