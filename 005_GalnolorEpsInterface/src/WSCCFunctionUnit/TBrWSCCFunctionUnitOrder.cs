/*
 * Stores one sort key, a BrWSCCFunctionUnitField plus a BoOrderEnum direction, in the inherited
 * OrderField and OrderType.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCFunctionUnit
{
	///<summary>
	///TBrWSCCFunctionUnitOrder
	///</summary>
	public class TBrWSCCFunctionUnitOrder : TBoFieldOrder<BrWSCCFunctionUnitField>
	{
		public TBrWSCCFunctionUnitOrder() : base()
		{
		}

		public TBrWSCCFunctionUnitOrder(BrWSCCFunctionUnitField field, BoOrderEnum order) : this()
		{
			// Field and direction are set after the base constructor has run, so they replace its
			// defaults.
			this.OrderField	= field;
			this.OrderType	= order;
		}

		public TBrWSCCFunctionUnitOrder(TBrWSCCFunctionUnitOrder reference) : this()
		{
			// A null reference gives an order left at the base defaults.
			if(reference != null)
			{
				this.OrderField	= reference.OrderField;
				this.OrderType	= reference.OrderType;
			}
		}

		protected TBrWSCCFunctionUnitOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWSCCFunctionUnitOrder
		///</summary>
		public override object Clone()
		{
			// Copies both properties into a fresh object.
			return new TBrWSCCFunctionUnitOrder(this);
		}
	}
}
