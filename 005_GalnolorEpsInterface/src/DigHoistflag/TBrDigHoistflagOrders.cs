using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigHoistflag
{
	/// <summary>
	/// Implementation of TBrDigHoistflagOrders.
	/// </summary>
	public class TBrDigHoistflagOrders : TBoFieldOrders<BrDigHoistflagField, TBrDigHoistflagOrder>
	{
		#region Construction/Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDigHoistflagOrders"/> class.
		/// </summary>
		public TBrDigHoistflagOrders()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDigHoistflagOrders"/> class.
		/// </summary>
		/// <param name="orders">TBrDigHoistflagOrder array.</param>
		public TBrDigHoistflagOrders(params TBrDigHoistflagOrder[] orders)
			: this()
		{
			// A null array, as passed by an explicit null argument, leaves the collection empty
			// instead of throwing.
			if (orders == null)
			{
				return;
			}

			for (int i = 0; i < orders.Length; i++)
			{
				Add(orders[i]);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDigHoistflagOrders"/> class.
		/// </summary>
		/// <param name="reference">The reference to initialize.</param>
		public TBrDigHoistflagOrders(TBrDigHoistflagOrders reference)
			: this()
		{
			if (reference == null)
			{
				return;
			}

			for (int i = 0; i < reference.Count; i++)
			{
				// Each order is cloned, so changing an entry in the copy leaves the source
				// collection untouched.
				Add((TBrDigHoistflagOrder)reference[i].Clone());
			}
		}

		/// <summary>
		/// Serialization constructor; the base class restores the stored orders.
		/// </summary>
		public TBrDigHoistflagOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Clone the instance.
		/// </summary>
		/// <returns>Clone instance.</returns>
		public override object Clone()
		{
			// The result is a deep copy: a new collection holding clones of every order.
			return new TBrDigHoistflagOrders(this);
		}

		#endregion
	}
}
