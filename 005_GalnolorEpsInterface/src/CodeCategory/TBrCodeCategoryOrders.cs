using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CodeCategory
{
	/// <summary>
	/// TBrCodeCategoryOrders is for sorting
	/// </summary>
	public class TBrCodeCategoryOrders : TBoFieldOrders<BrCodeCategoryField, TBrCodeCategoryOrder>
	{
		#region Constructor

		/// <summary>
		///  Constructor
		/// </summary>
		public TBrCodeCategoryOrders() : base()
		{
		}

		/// <summary>
		/// Construct using orders given
		/// </summary>
		/// <param name="orders">array of order</param>
		public TBrCodeCategoryOrders(params TBrCodeCategoryOrder[] orders) : this()
		{
			// A null array gives an empty list rather than throwing.
			if (orders!=null)
			{
				// Orders are stored as given, without cloning, and their array position keeps
				// their sort priority.
				foreach (TBrCodeCategoryOrder order in orders) 
					this.Add(order);
			}
		}			

		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="reference">Source orders</param>
		public TBrCodeCategoryOrders(TBrCodeCategoryOrders reference) : this()
		{
            // With a null source the list is left empty.
            if (reference!=null)
            {
			    // Each order is cloned, so this copy holds its own order objects, unlike the
			    // params constructor.
			    for (int i=0; i < reference.Count; ++i)
				    this.Add((TBrCodeCategoryOrder)((TCoExchangeable)reference[i]).Clone());
            }
		}

		/// <summary>                                                                                                       
		/// This constructor is for serialization. NEVER call this constructor explicit.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public TBrCodeCategoryOrders(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion Constructor

		/// <summary>
		///  Clone this object.
		/// </summary>
		/// <returns>new TBrCodeCategoryOrders</returns>
		public override object Clone()
		{	
			// Clone reuses the copy constructor and so deep-copies the orders.
			return new TBrCodeCategoryOrders(this);
		}

	} // TBrCodeCategoryOrders

} // Namespace
