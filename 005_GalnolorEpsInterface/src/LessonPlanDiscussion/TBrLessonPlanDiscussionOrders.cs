/*
 * Typed collection of discussion order entries; Clone goes through the copying constructor, so a
 * clone holds cloned entries.
 */
namespace Galnolor.EpsInterface.LessonPlanDiscussion
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrLessonPlanDiscussionOrders : TBoFieldOrders<BrLessonPlanDiscussionField, TBrLessonPlanDiscussionOrder>
	{
		public TBrLessonPlanDiscussionOrders()
		{
		}

		/// <summary>
		/// A null array gives an empty collection; elements go to Add as given, not cloned.
		/// </summary>
		public TBrLessonPlanDiscussionOrders(params TBrLessonPlanDiscussionOrder[] orders)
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

		/// <summary>
		/// Adds a clone of every source order, cast back to the order type; a null source gives an
		/// empty collection.
		/// </summary>
		public TBrLessonPlanDiscussionOrders(TBrLessonPlanDiscussionOrders reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add((TBrLessonPlanDiscussionOrder)reference[i].Clone());
				}
			}
		}

		public TBrLessonPlanDiscussionOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrLessonPlanDiscussionOrders(this);
		}
	}
}
