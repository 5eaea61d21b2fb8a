/*
 * Typed collection of paper-answer-info order entries over the generic field-order base; the
 * public serialization constructor hands rebuilding to the base.
 */
namespace Galnolor.EpsInterface.PaperAnswerInfo
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrPaperAnswerInfoOrders : TBoFieldOrders<BrPaperAnswerInfoField, TBrPaperAnswerInfoOrder>
	{
		public TBrPaperAnswerInfoOrders()
		{
		}

		/// <summary>
		/// A null array leaves it empty; elements are added in sequence without cloning.
		/// </summary>
		public TBrPaperAnswerInfoOrders(params TBrPaperAnswerInfoOrder[] orders)
			: this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
				{
					this.Add(orders[i]);
				}
			}
		}

		public TBrPaperAnswerInfoOrders(TBrPaperAnswerInfoOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add((TBrPaperAnswerInfoOrder)reference[i].Clone());
				}
			}
		}

		public TBrPaperAnswerInfoOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Produces a new collection holding clones of every entry.
		/// </summary>
		public override object Clone()
		{
			return new TBrPaperAnswerInfoOrders(this);
		}
	}
}
