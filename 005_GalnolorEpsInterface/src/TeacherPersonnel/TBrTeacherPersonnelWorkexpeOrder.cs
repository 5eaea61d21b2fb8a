#region Using Directives

using Galnolor.CoBusiness;
using System.Runtime.Serialization;

#endregion

namespace Galnolor.EpsInterface.TeacherPersonnel
{
	/// <summary>
	/// A single sort instruction: which work experience field to sort on and in which direction.
	/// </summary>
	public class TBrTeacherPersonnelWorkexpeOrder
		: TBoFieldOrder<BrTeacherPersonnelWorkexpeField>
	{
		#region Constructors

		///	<summary>
		///		Initializes a new instance of the TBrTeacherPersonnelWorkexpeOrder
		///		class.
		///	</summary>
		public TBrTeacherPersonnelWorkexpeOrder()
			: base()
		{	}

		///	<summary>
		///		Initializes a new instance of the TBrTeacherPersonnelWorkexpeOrder
		///		class with specified attributes.
		///	</summary>
		///	<param name="field">
		///		The record field to be ordered against.
		///	</param>
		///	<param name="order">
		///		The order type.
		///	</param>
		public TBrTeacherPersonnelWorkexpeOrder(
			BrTeacherPersonnelWorkexpeField field,
			BoOrderEnum order)
			: base()
		{
			// Field and direction are set after the base constructor, so they override any
			// defaults it sets.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Initializes a new instance of the TBrTeacherPersonnelWorkexpeOrder
		///	class with specified attributes.
		/// </summary>
		/// <param name="reference">
		/// The origin reference of new instance.
		/// </param>
		public TBrTeacherPersonnelWorkexpeOrder(
			TBrTeacherPersonnelWorkexpeOrder reference)
			: this()
		{
			// A null reference yields an order with the base defaults instead of throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}

		///	<summary>
		///	Deserializes a TBrTeacherPersonnelWorkexpeOrder with specified
		///	SerializationInfo and StreamingContext
		///	</summary>
		///	<param name="info">The SerializationInfo.</param>
		///	<param name="context">The StreamingContext.</param>
		protected TBrTeacherPersonnelWorkexpeOrder(
			SerializationInfo info,
			StreamingContext context)
			: base(info, context)
		{	}
		#endregion

		#region Clone Method

		/// <summary>
		/// Provides clone function.
		/// </summary>
		/// <returns>
		/// An instance of a copy of this instance.
		/// </returns>
		public override object Clone()
		{
			// Copies only the field and direction; any other state held by the base class is left
			// at its defaults.
			return new TBrTeacherPersonnelWorkexpeOrder(this);
		}

		#endregion
	}
}
