/*
 * Represents a single ordering entry over BrDigtalCampusField, pairing a field with a BoOrderEnum
 * value, and supports cloning through its copy constructor.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigtalCampus
{
	/// <summary>
	/// Summary description for TBrDigtalCampusOrder.
	/// </summary>
	public class TBrDigtalCampusOrder : TBoFieldOrder<BrDigtalCampusField>
	{
		#region constructor
		public TBrDigtalCampusOrder()
		{
		}
		public TBrDigtalCampusOrder(BrDigtalCampusField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}
		#endregion

        #region copy constructor
		/// <summary>
		/// With a null reference the new entry keeps the defaults from the parameterless
		/// constructor. Otherwise the field and order type are copied, and Clone relies on this to
		/// produce a separate entry.
		/// </summary>
		public TBrDigtalCampusOrder(TBrDigtalCampusOrder reference):this()
		{
			// copy values here
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;;
			}
		}
		#endregion

		protected TBrDigtalCampusOrder(System.Runtime.Serialization.SerializationInfo info, 
	        System.Runtime.Serialization.StreamingContext context) : base (info, context){}

        #region cloneable members implementation
		override public Object Clone()
		{
			return new TBrDigtalCampusOrder(this);
		}
		#endregion
	}
}
