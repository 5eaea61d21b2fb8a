/*
 * Holds an ordered list of sort orders over question integral info fields. The list can start
 * empty, be filled from a params array, copy another list by cloning each order, or be restored
 * from serialized data. Clone reuses the copying constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.QuestionIntegralInfo
{
	public class TBrQuestionIntegralInfoOrders : TBoFieldOrders<BrQuestionIntegralInfoField, TBrQuestionIntegralInfoOrder>
	{
		public TBrQuestionIntegralInfoOrders() : base()
		{
		}

		public TBrQuestionIntegralInfoOrders(params TBrQuestionIntegralInfoOrder[] orders) : this()
		{
			// Both an empty argument list and an explicit null leave the list empty.
			if (orders == null)
				return;
			for (int i = 0; i < orders.Length; i++)
				Add(orders[i]);
		}

		public TBrQuestionIntegralInfoOrders(TBrQuestionIntegralInfoOrders reference)
			: this()
		{
			if (reference == null)
				return;
			// Cloning each element keeps the new list's orders apart from the source's.
			for (int i = 0; i < reference.Count; i++)
				Add((TBrQuestionIntegralInfoOrder)reference[i].Clone());
		}
		public TBrQuestionIntegralInfoOrders(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrQuestionIntegralInfoOrders(this);
		}
	}
}
