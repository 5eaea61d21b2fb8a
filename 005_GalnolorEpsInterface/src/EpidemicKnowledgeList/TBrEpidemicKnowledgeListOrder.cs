/*
 * Holds one sort key for epidemic knowledge list records: a field paired with a BoOrderEnum
 * direction, kept in the OrderField and OrderType properties inherited from TBoFieldOrder. Clone
 * works through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicKnowledgeList
{
	#region BrEpidemicKnowledgeListOrder

	/// <summary>
	/// Business Field Record Order
	/// </summary>
	public class TBrEpidemicKnowledgeListOrder : Galnolor.CoBusiness.TBoFieldOrder<BrEpidemicKnowledgeListField>
	{
		public TBrEpidemicKnowledgeListOrder()
			: base()
		{
		}

		public TBrEpidemicKnowledgeListOrder(BrEpidemicKnowledgeListField field, BoOrderEnum order)
			: base()
		{
			this.OrderField = field;
			this.OrderType = order;
		}

		public TBrEpidemicKnowledgeListOrder(TBrEpidemicKnowledgeListOrder reference)
			: this()
		{
			// A null reference is not an error; the order keeps the defaults from the
			// parameterless constructor.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		protected TBrEpidemicKnowledgeListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		
		public override object Clone()
		{
			// Builds a separate order object with the same field and order type.
			return new TBrEpidemicKnowledgeListOrder(this);
		}
	}
	#endregion
}
