using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Department
{
	/// <summary>
	/// Implementation of TBrDepartmentInfoOrder.
	/// </summary>
	public class TBrDepartmentInfoOrder : TBoFieldOrder<BrDepartmentInfoField>
	{
		#region Construction/Destruction

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDepartmentInfoOrder"/> class.
		/// </summary>
		public TBrDepartmentInfoOrder()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDepartmentInfoOrder"/> class.
		/// </summary>
		/// <param name="field">Field to order.</param>
		/// <param name="order">Order type.</param>
		public TBrDepartmentInfoOrder(BrDepartmentInfoField field, BoOrderEnum order)
		{
			// Field and direction are set together, so the instance is complete once construction
			// returns.
			OrderField = field;
			OrderType = order;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TBrDepartmentInfoOrder"/> class.
		/// </summary>
		/// <param name="reference">The reference to initialize.</param>
		public TBrDepartmentInfoOrder(TBrDepartmentInfoOrder reference)
			: this()
		{
			// A null reference yields an order with the default field and direction.
			if (reference != null)
			{
				OrderField = reference.OrderField;
				OrderType = reference.OrderType;
			}
		}

		/// <summary>
		/// Serialization constructor; field and direction are restored by the base class.
		/// </summary>
		protected TBrDepartmentInfoOrder(SerializationInfo info, StreamingContext context)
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
			// Field and direction are copied into a new instance, so edits to the clone do not
			// affect this order.
			return new TBrDepartmentInfoOrder(this);
		}

		#endregion
	}
}
