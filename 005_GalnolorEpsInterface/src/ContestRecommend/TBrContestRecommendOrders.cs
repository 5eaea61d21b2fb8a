using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ContestRecommend
{
	/// <summary>
	/// TBrContestRecommendOrders is for sorting
	/// </summary>
	public class TBrContestRecommendOrders : TBoFieldOrders<BrContestRecommendField, TBrContestRecommendOrder>
	{
		#region Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrContestRecommendOrders() : base()
		{
		}

		/// <summary>
		/// Construct using orders given
		/// </summary>
		/// <param name="orders">array of order</param>
		public TBrContestRecommendOrders(params TBrContestRecommendOrder[] orders) : this()
		{
			// A null array, as from passing null explicitly to the params argument, gives an empty
			// list.
			if (orders!=null)
			{
				// Orders passed in are added as they are, not cloned, so the caller's order
				// objects become members of this list; order of the array is kept as sort priority
				// order.
				foreach (TBrContestRecommendOrder order in orders) 
					this.Add(order);
			}
		}			

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source orders</param>
		public TBrContestRecommendOrders(TBrContestRecommendOrders reference) : this()
		{
            // A null source leaves the list empty.
            if (reference!=null)
            {
			    // Unlike the params constructor, each order here is cloned, so the copy shares no
			    // order objects with the source.
			    for (int i=0; i < reference.Count; ++i)
				    this.Add((TBrContestRecommendOrder)((TCoExchangeable)reference[i]).Clone());
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrContestRecommendOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor

		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrContestRecommendOrders</returns>
		public override object Clone()
		{	
			// Clone is a deep copy of the orders through the copy constructor.
			return new TBrContestRecommendOrders(this);
		}

	} // TBrContestRecommendOrders

} // Namespace
