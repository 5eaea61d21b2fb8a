/*
 * Keeps a list of TBrCourseInfoOrder entries over BrCourseInfoField, built from a params array or
 * deep-copied from another list. Clone returns such a copy.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseInfo
{
	/// <summary>
	/// Summary description for TBrCourseInfoOrders.
	/// </summary>
	public class TBrCourseInfoOrders : TBoFieldOrders<BrCourseInfoField, TBrCourseInfoOrder>
	{
		#region constructor
		public TBrCourseInfoOrders()
		{
		}
		/// <summary>
		/// A null array leaves the list empty. Otherwise every entry is appended in the order
		/// given.
		/// </summary>
		public TBrCourseInfoOrders(params TBrCourseInfoOrder [] orders):this()
		{
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					this.Add( orders[i] );
			}
		}
		#endregion

		#region copy constructor
		/// <summary>
		/// Each order is cloned and then cast back to TBrCourseInfoOrder, so changing a copied
		/// entry's field or order type does not affect the source list.
		/// </summary>
		public TBrCourseInfoOrders(TBrCourseInfoOrders reference):this()
		{
			// copy values here
			if (reference != null)
			{
				for ( int i = 0 ; i < reference.Count ; i ++ )
					this.Add( (TBrCourseInfoOrder)reference[i].Clone() );
			}
		}
		#endregion

		public TBrCourseInfoOrders(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context) : base (info, context){}

		#region cloneable members implementation
		override public object Clone()
		{
			return new TBrCourseInfoOrders(this);
		}
		#endregion
	}
}
