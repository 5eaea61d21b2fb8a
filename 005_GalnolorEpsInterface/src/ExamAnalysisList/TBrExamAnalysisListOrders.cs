/*
 * Builds a sort-order list of TBrExamAnalysisListOrder entries, either from a params array or by
 * cloning another list's entries. Clone runs through the copying constructor, so the new list
 * holds its own clones in the source's order.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamAnalysisList
{
	//按给出的所有BrExamAnalysisListField顺序对列表进行排序 
	public class TBrExamAnalysisListOrders : TBoFieldOrders<BrExamAnalysisListField, TBrExamAnalysisListOrder> 
	{
		public TBrExamAnalysisListOrders() : base() {}
		
		public TBrExamAnalysisListOrders(params TBrExamAnalysisListOrder[] orders) : this()
		{
			if (orders != null) 
			{
				// A null array adds nothing. Entries are added in array order, so the first one
				// passed stays first.
				for (int i=0; i<orders.Length; i++) Add(orders[i]);
			}
		}
		
		public TBrExamAnalysisListOrders(TBrExamAnalysisListOrders reference) : this()
		{
			if (reference!=null) 
			{
				for (int i=0; i<reference.Count; i++) Add((TBrExamAnalysisListOrder)((TCoExchangeable)reference[i]).Clone());
			}
		}

		//增加序列化函数
		public TBrExamAnalysisListOrders (SerializationInfo info, StreamingContext context) : base (info, context) {}

		public override object Clone()
		{
			return new TBrExamAnalysisListOrders(this);
		}
	}
}
