/*
 * Typed collection of guidance-feedback order entries built on the generic field-order collection;
 * it can be filled from loose orders, copied from another collection, or rebuilt by serialization.
 */
namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrLessonPlanGuidanceFeedbackOrders : TBoFieldOrders<BrLessonPlanGuidanceFeedbackField, TBrLessonPlanGuidanceFeedbackOrder>
	{
		public TBrLessonPlanGuidanceFeedbackOrders()
		{
		}

		/// <summary>
		/// A null array gives an empty collection; each element is passed to Add as given.
		/// </summary>
		public TBrLessonPlanGuidanceFeedbackOrders(params TBrLessonPlanGuidanceFeedbackOrder[] orders)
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

		public TBrLessonPlanGuidanceFeedbackOrders(TBrLessonPlanGuidanceFeedbackOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					// Clone on the collection relies on this per-entry clone; a null source leaves
					// the copy empty.
					this.Add((TBrLessonPlanGuidanceFeedbackOrder)reference[i].Clone());
				}
			}
		}

		public TBrLessonPlanGuidanceFeedbackOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrLessonPlanGuidanceFeedbackOrders(this);
		}
	}
}
