/*
 * Describes a single sort key, a BrWorkAccessUseApplicationField and a BoOrderEnum direction, kept
 * in the inherited OrderField and OrderType. It is built from a pair of values, from another order
 * or from serialization data.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessUseApplication
{
	///<summary>
	///TBrWorkAccessUseApplicationOrder
	///</summary>
	public class TBrWorkAccessUseApplicationOrder : TBoFieldOrder<BrWorkAccessUseApplicationField>
	{
		public TBrWorkAccessUseApplicationOrder() : base()
		{
		}

		/// <summary>
		/// Both values are assigned after this() has run the base constructor.
		/// </summary>
		public TBrWorkAccessUseApplicationOrder(BrWorkAccessUseApplicationField field, BoOrderEnum order) : this()
		{
			this.OrderField	= field;
			this.OrderType	= order;
		}

		public TBrWorkAccessUseApplicationOrder(TBrWorkAccessUseApplicationOrder reference) : this()
		{
			// Null is accepted and yields an order left at base defaults.
			if(reference != null)
			{
				this.OrderField	= reference.OrderField;
				this.OrderType	= reference.OrderType;
			}
		}

		protected TBrWorkAccessUseApplicationOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWorkAccessUseApplicationOrder
		///</summary>
		public override object Clone()
		{
			// Creates an independent order with the same field and direction.
			return new TBrWorkAccessUseApplicationOrder(this);
		}
	}
}
