using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
	/// <summary>
	/// TBrCombinationPaperTypeListOrders is for sorting
	/// </summary>
	public class TBrCombinationPaperTypeListOrders : TBoFieldOrders<BrCombinationPaperTypeListField, TBrCombinationPaperTypeListOrder>
	{
		#region Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrCombinationPaperTypeListOrders() : base()
		{
		}

		/// <summary>
		/// Construct using orders given
		/// </summary>
		/// <param name="orders">array of order</param>
		public TBrCombinationPaperTypeListOrders(params TBrCombinationPaperTypeListOrder[] orders) : this()
		{
			// Passing null gives an empty list instead of an exception.
			if (orders!=null)
			{
				// Orders are added by reference in array order; later changes to those objects
				// show in this list because nothing is cloned here.
				foreach (TBrCombinationPaperTypeListOrder order in orders) 
					this.Add(order);
			}
		}			

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source orders</param>
		public TBrCombinationPaperTypeListOrders(TBrCombinationPaperTypeListOrders reference) : this()
		{
            // A null source leaves the new list empty.
            if (reference!=null)
            {
			    // Every order is cloned through TCoExchangeable, so the copied list can be changed
			    // without touching the source orders.
			    for (int i=0; i < reference.Count; ++i)
				    this.Add((TBrCombinationPaperTypeListOrder)((TCoExchangeable)reference[i]).Clone());
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrCombinationPaperTypeListOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor

		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrCombinationPaperTypeListOrders</returns>
		public override object Clone()
		{	
			// Clone is a deep copy made by the copy constructor, keeping the same sort priority
			// order.
			return new TBrCombinationPaperTypeListOrders(this);
		}

	} // TBrCombinationPaperTypeListOrders

} // Namespace
