using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
	/// <summary>
	/// TBrClassWebsiteInteractScreenOrders is for sorting
	/// </summary>
	public class TBrClassWebsiteInteractScreenOrders : TBoFieldOrders<BrClassWebsiteInteractScreenField, TBrClassWebsiteInteractScreenOrder>
	{
		#region Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrClassWebsiteInteractScreenOrders() : base()
		{
		}

		/// <summary>
		/// Construct using orders given
		/// </summary>
		/// <param name="orders">array of order</param>
		public TBrClassWebsiteInteractScreenOrders(params TBrClassWebsiteInteractScreenOrder[] orders) : this()
		{
			// A null array leaves this list empty.
			if (orders!=null)
			{
				// The given order objects themselves are added, in array order, so the caller and
				// this list share them.
				foreach (TBrClassWebsiteInteractScreenOrder order in orders) 
					this.Add(order);
			}
		}			

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source orders</param>
		public TBrClassWebsiteInteractScreenOrders(TBrClassWebsiteInteractScreenOrders reference) : this()
		{
            // A null source leaves the list empty instead of failing.
            if (reference!=null)
            {
			    // Each order is cloned through TCoExchangeable; editing an order in the copy does
			    // not change the source, and the source's sequence is kept.
			    for (int i=0; i < reference.Count; ++i)
				    this.Add((TBrClassWebsiteInteractScreenOrder)((TCoExchangeable)reference[i]).Clone());
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrClassWebsiteInteractScreenOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor

		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrClassWebsiteInteractScreenOrders</returns>
		public override object Clone()
		{	
			// Clone deep-copies the orders by way of the copy constructor.
			return new TBrClassWebsiteInteractScreenOrders(this);
		}

	} // TBrClassWebsiteInteractScreenOrders

} // Namespace
