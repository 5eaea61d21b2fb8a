#region Using Directives

using Galnolor.CoBusiness;
using System.Runtime.Serialization;

#endregion

namespace Galnolor.EpsInterface.SystemApplicationConfig
{
	/// <summary>
	/// A single sort instruction for application settings records: the field to sort on and the
	/// direction.
	/// </summary>
	public class TBrSystemApplicationConfigOrder
		: TBoFieldOrder<BrSystemApplicationConfigField>
	{
		#region Constructors

		///	<summary>
		///		Initializes a new instance of the TBrSystemApplicationConfigOrder class.
		///	</summary>
		public TBrSystemApplicationConfigOrder()
			: base()
		{	}

		///	<summary>
		///		Initializes a new instance of the TBrSystemApplicationConfigOrder class
		///		with specified attributes.
		///	</summary>
		///	<param name="field">
		///		The record field to be ordered against.
		///	</param>
		///	<param name="order">
		///		The order type.
		///	</param>
		public TBrSystemApplicationConfigOrder(
			BrSystemApplicationConfigField field,
			BoOrderEnum order)
			: base()
		{
			// Assigned after the base constructor so these values replace any defaults it sets.
			this.OrderField = field;
			this.OrderType = order;
		}

		/// <summary>
		/// Initializes a new instance of the TBrSystemApplicationConfigOrder
		///	class with specified attributes.
		/// </summary>
		/// <param name="reference">
		/// The origin TBrSystemApplicationConfigOrder instance.
		/// </param>
		public TBrSystemApplicationConfigOrder(
			TBrSystemApplicationConfigOrder reference)
			: this()
		{
			// A null reference gives an order with the base defaults instead of throwing.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
        
		///<summary>
		///Deserializes a TBrSystemApplicationConfigOrder with SerializationInfo and StreamingContext
		///</summary>
		///<param name="info">SerializationInfo</param>
		///<param name="context">StreamingContext</param>
		protected TBrSystemApplicationConfigOrder(
			SerializationInfo info,
			StreamingContext context)
			: base(info, context)
		{	}
		#endregion

		#region Public Methods

		/// <summary>
		/// Provides clone function.
		/// </summary>
		/// <returns>
		/// An instance of a copy of this instance.
		/// </returns>
		public override object Clone()
		{
			// Only field and direction are carried over to the copy.
			return new TBrSystemApplicationConfigOrder(this);
		}
		#endregion
	}
}
