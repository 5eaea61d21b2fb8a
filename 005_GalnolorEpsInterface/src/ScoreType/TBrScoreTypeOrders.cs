/*
 * Builds an ordered list of TBrScoreTypeOrder sort entries, either from given entries or by
 * deep-copying another list, which Clone relies on.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScoreType
{
	public class TBrScoreTypeOrders : TBoFieldOrders<BrScoreTypeField, TBrScoreTypeOrder>
	{

		public TBrScoreTypeOrders():base()
		{
		}

		public TBrScoreTypeOrders(params TBrScoreTypeOrder[] orders):this()
		{
			// A null params array leaves the list empty; entries are added by reference in the
			// given order.
			if (orders != null)
			{
				for (int iIndex = 0; iIndex < orders.Length; iIndex++)
				{
					this.Add(orders[iIndex]);
				}
			}
		}

		public TBrScoreTypeOrders(TBrScoreTypeOrders reference) : this()
		{
			if(reference == null)
				return;
			for(int iIndex=0;iIndex<reference.Count; iIndex++)
			{
				this.Add((TBrScoreTypeOrder)reference[iIndex].Clone());
			}
		}
		
		public TBrScoreTypeOrders(SerializationInfo info, StreamingContext context):base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrScoreTypeOrders(this);
		}
	}
}
