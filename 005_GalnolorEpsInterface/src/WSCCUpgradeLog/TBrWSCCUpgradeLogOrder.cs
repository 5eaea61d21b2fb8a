/*
 * Represents one sort key for BrWSCCUpgradeLogField, a field together with a BoOrderEnum
 * direction, kept in OrderField and OrderType.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCUpgradeLog
{
	///<summary>
	///TBrWSCCUpgradeLogOrder
	///</summary>
	public class TBrWSCCUpgradeLogOrder : TBoFieldOrder<BrWSCCUpgradeLogField>
	{
		public TBrWSCCUpgradeLogOrder() : base()
		{
		}

		public TBrWSCCUpgradeLogOrder(BrWSCCUpgradeLogField field, BoOrderEnum order) : this()
		{
			this.OrderField	= field;
			this.OrderType	= order;
		}

		public TBrWSCCUpgradeLogOrder(TBrWSCCUpgradeLogOrder reference) : this()
		{
			// With a null reference the result keeps the defaults of the parameterless
			// constructor.
			if(reference != null)
			{
				this.OrderField	= reference.OrderField;
				this.OrderType	= reference.OrderType;
			}
		}

		protected TBrWSCCUpgradeLogOrder(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///CloneTBrWSCCUpgradeLogOrder
		///</summary>
		public override object Clone()
		{
			// Clone copies the field and the direction through the copy constructor.
			return new TBrWSCCUpgradeLogOrder(this);
		}
	}
}
