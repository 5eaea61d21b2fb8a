#region Using Directives

using Galnolor.CoBusiness;
using System.Runtime.Serialization;

#endregion

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	/// <summary>
	/// Ordered list of sort orders for work experience records; the sequence of entries is kept as
	/// given, so earlier entries take priority only as far as the base class applies them in list
	/// order.
	/// </summary>
	public class TBrTeacherPersonnelWorkexpeOrders
		: TBoFieldOrders<BrTeacherPersonnelWorkexpeField,
		TBrTeacherPersonnelWorkexpeOrder>
	{
		#region Constructors

		///	<summary>
		///	Initialize a new instance of the TBrTeacherPersonnelWorkexpeOrders class.	
		///	</summary>
		public TBrTeacherPersonnelWorkexpeOrders() : base()
		{
		}

		///	<summary>
		///	Initialize a new instance of the TBrTeacherPersonnelWorkexpeOrders class.
		///	</summary>
		///	<param name="orders">
		///		The TBrTeacherPersonnelWorkexpeOrders that contains a set of initializing 
		///		elements.
		///	</param>
		public TBrTeacherPersonnelWorkexpeOrders(
			params TBrTeacherPersonnelWorkexpeOrder[] orders)
			: this()
		{
			// A null params array leaves the list empty rather than failing; individual null
			// entries are added as they are.
			if (orders != null)
				for (int index = 0; index < orders.Length; index++)
					base.Add(orders[index]);
		}

		///	<summary>
		///	Initialize a new instance of the TBrTeacherPersonnelWorkexpeOrders class.
		///	</summary>
		///	<param name="reference">
		///		The TBrTeacherPersonnelWorkexpeOrders that contains a set of initializing 
		///		elements.
		///	</param>
		public TBrTeacherPersonnelWorkexpeOrders(TBrTeacherPersonnelWorkexpeOrders reference)
			: this()
		{
			// Each order is cloned so later edits to the source list's orders do not affect this
			// copy.
			if (reference !=null)
				for (int index = 0; index < reference.Count; index++)
					base.Add((TBrTeacherPersonnelWorkexpeOrder)reference[index].Clone());
		}

		///	<summary>
		///	Deserializes a TBrTeacherPersonnelWorkexpeOrders with SerializationInfo and StreamingContext
		///	</summary>
		///	<param name="info">SerializationInfo</param>
		///	<param name="context">StreamingContext</param>
		public TBrTeacherPersonnelWorkexpeOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Clone Method

		///	<summary>
		///		Provides clone function.
		///	</summary>
		///	<returns>
		///		An instance of a copy of this instance.
		///	</returns>
		public override object Clone()
		{
			// Cloning goes through the copying constructor, so the result holds cloned orders, not
			// shared ones.
			return new TBrTeacherPersonnelWorkexpeOrders(this);
		}
		#endregion

	}
}
