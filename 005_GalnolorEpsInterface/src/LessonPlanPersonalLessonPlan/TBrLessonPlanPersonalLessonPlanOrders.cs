/*
 * Typed collection of personal lesson-plan order entries over the generic field-order base; Clone
 * builds a new collection through the copying constructor.
 */
namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrLessonPlanPersonalLessonPlanOrders : TBoFieldOrders<BrLessonPlanPersonalLessonPlanField, TBrLessonPlanPersonalLessonPlanOrder>
	{
		public TBrLessonPlanPersonalLessonPlanOrders()
		{
		}

		/// <summary>
		/// Adds the given orders in array order; passing null, or no arguments at all, leaves the
		/// collection empty.
		/// </summary>
		public TBrLessonPlanPersonalLessonPlanOrders(params TBrLessonPlanPersonalLessonPlanOrder[] orders)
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

		public TBrLessonPlanPersonalLessonPlanOrders(TBrLessonPlanPersonalLessonPlanOrders reference)
			: this()
		{
			// A null source is tolerated and yields an empty collection rather than an exception.
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add((TBrLessonPlanPersonalLessonPlanOrder)reference[i].Clone());
				}
			}
		}

		public TBrLessonPlanPersonalLessonPlanOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrLessonPlanPersonalLessonPlanOrders(this);
		}
	}
}
